/*
 * Shows only the car and camera that match the stored "car" choice and sets the steering input
 * mode from the stored "controller" choice. Start first looks up all three cars and three cameras
 * by tag. It then enables the chosen pair and disables the rest. Finally it writes the steering
 * flags on every car's RCCCarControllerV2, inactive ones included.
 */
using UnityEngine;
using UnityEngine.UI;
public class GameManager : MonoBehaviour
{
    public GameObject car1;
    public GameObject car2;
    public GameObject car3;
    public GameObject cam1;
    public GameObject cam2;
    public GameObject cam3;

    void Start()
    {
        // FindGameObjectWithTag skips inactive objects, so all six tagged objects must be active
        // when Start runs. Otherwise a field is null and the calls below fail.
        car1 = GameObject.FindGameObjectWithTag("cr1");
        car2 = GameObject.FindGameObjectWithTag("cr2");
        car3 = GameObject.FindGameObjectWithTag("cr3");
        cam1 = GameObject.FindGameObjectWithTag("c1");
        cam2 = GameObject.FindGameObjectWithTag("c2");
        cam3 = GameObject.FindGameObjectWithTag("c3");
        // A missing "car" key reads as 0 and matches no branch, so every car and camera keeps its
        // scene state.
        if (PlayerPrefs.GetInt("car") == 1)
        {
            car1.SetActive(true);
            cam1.SetActive(true);
            car2.SetActive(false);
            car3.SetActive(false);
            cam2.SetActive(false);
            cam3.SetActive(false);
        }
        if (PlayerPrefs.GetInt("car") == 2)
        {
            car1.SetActive(false);
            cam1.SetActive(false);
            car2.SetActive(true);
            car3.SetActive(false);
            cam2.SetActive(true);
            cam3.SetActive(false);
        }
        if (PlayerPrefs.GetInt("car") == 3)
        {
            car1.SetActive(false);
            cam1.SetActive(false);
            car2.SetActive(false);
            car3.SetActive(true);
            cam2.SetActive(false);
            cam3.SetActive(true);
        }
        // canvasSettings writes these values: 1 from OnArrows, 2 from Onsteering and 3 from
        // OnTilt. Mode 1 turns off both wheel and tilt steering.
        if (PlayerPrefs.GetInt("controller") == 1)
        {
            car1.GetComponent<RCCCarControllerV2>().steeringWheelControl = false;
            car1.GetComponent<RCCCarControllerV2>().useAccelerometerForSteer = false;
            car2.GetComponent<RCCCarControllerV2>().steeringWheelControl = false;
            car2.GetComponent<RCCCarControllerV2>().useAccelerometerForSteer = false;
            car3.GetComponent<RCCCarControllerV2>().steeringWheelControl = false;
            car3.GetComponent<RCCCarControllerV2>().useAccelerometerForSteer = false;
        }
        // Mode 2 only switches the wheel on; useAccelerometerForSteer keeps whatever value the
        // component already had.
        if (PlayerPrefs.GetInt("controller") == 2)
        {
            car1.GetComponent<RCCCarControllerV2>().steeringWheelControl = true;
            car2.GetComponent<RCCCarControllerV2>().steeringWheelControl = true;
            car3.GetComponent<RCCCarControllerV2>().steeringWheelControl = true;
        }
        if (PlayerPrefs.GetInt("controller") == 3)
        {
            car1.GetComponent<RCCCarControllerV2>().steeringWheelControl = false;
            car1.GetComponent<RCCCarControllerV2>().useAccelerometerForSteer = true;
            car2.GetComponent<RCCCarControllerV2>().steeringWheelControl = false;
            car2.GetComponent<RCCCarControllerV2>().useAccelerometerForSteer = true;
            car3.GetComponent<RCCCarControllerV2>().steeringWheelControl = false;
            car3.GetComponent<RCCCarControllerV2>().useAccelerometerForSteer = true;
        }
    }


    // Update is called once per frame
    void Update()
    {
    }
}
