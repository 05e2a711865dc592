// Stand-in for the car controller's enter/exit part: the driver rides hidden in the car.
using UnityEngine;

public class RCCEnterExitCar : MonoBehaviour
{
	public GameObject player;
	public void GetIntoCar() => player.SetActive(false);
	public void GetOutOfCar() => player.SetActive(true);
}
