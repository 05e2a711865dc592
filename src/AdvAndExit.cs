/*
 * Quits the app when Escape is pressed, shows a banner ad on start, then shows one rewarded video
 * after a random delay.
 */
using UnityEngine;
using System.Collections;
using Advertising;

public class AdvAndExit : MonoBehaviour {

    private void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape)) Application.Quit();
    }

    IEnumerator AdverTimer()
    {
        // The integer overload of Random.Range excludes its maximum, so the wait is 20 to 29
        // seconds.
        yield return new WaitForSeconds(20f + Random.Range(0, 10));
        AdCernel.ShowRewardedVideo();
    }

    void Awake()
    {
    }

    void Start () {
        AdCernel.ShowBanner(AdType.Banner);
        StartCoroutine(AdverTimer());
    }

}
