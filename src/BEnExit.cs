/*
 * Toggles the player between walking and driving. Each call to ExecuteRelocation either enters a
 * car found by a short forward raycast or leaves the current one. It swaps the visible control
 * widgets to match. The field thatAuto holds the current car; null means the player is on foot.
 */
using UnityEngine;
using UnityEngine.UI;
using Advertising;

public class BEnExit : MonoBehaviour {

    public GameObject bJump, conJoy, bRide, bUnride, bTurnR, bTurnL, bStop, sSpeed, sMotor;
    public static System.Action Into = null, Outto = null;
    private RCCEnterExitCar thatAuto;
    public static bool inCar;
    public GameObject plGameObj;
    public Text bText;
    public static BEnExit Itself;

    void Awake() {
        SeeButtons (true);
    }

    /// <summary>
    /// When walking, only the joystick shows; when driving, the joystick hides and the car controls
    /// appear.
    /// </summary>
    void SeeButtons(bool walking)
    {
        bTurnL.SetActive(!walking);
        bTurnR.SetActive(!walking);
        conJoy.SetActive(walking);
        bRide.SetActive(!walking);
        bStop.SetActive(!walking);
        bUnride.SetActive(!walking);
        sSpeed.SetActive(!walking);
        sMotor.SetActive(!walking);
    }


    public void ExecuteRelocation ()
    {
        if (thatAuto == null)
        {
            Vector3 fwd = plGameObj.transform.TransformDirection(Vector3.forward);
            RaycastHit hit;
            // The ray starts one unit above the player's position and reaches at most 3 units
            // forward.
            if (Physics.Raycast(plGameObj.transform.position + Vector3.up, fwd, out hit, 3))
            {
                // Using the root lets a hit on any child collider find the car component.
                GameObject checkCar = hit.collider.transform.root.gameObject;
                // If the root has no such component, thatAuto stays null and the player remains on
                // foot.
                if (thatAuto = checkCar.GetComponent<RCCEnterExitCar>())
                {
                    thatAuto.player = plGameObj;
                    SeeButtons (false);
                    thatAuto.GetIntoCar();
                }
            }
        }
        else
        {
            // An interstitial ad is requested each time the player leaves a car.
            AdCernel.ShowInterstitial();
            thatAuto.GetOutOfCar ();
            thatAuto = null;
            SeeButtons(true);
        }
    }


    
}
