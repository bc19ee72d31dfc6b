/*
 * Puts the selected car back at its last checkpoint in a ten-checkpoint level. The car is found in
 * Start by the tag that matches the "car" preference. respawn takes spawnCK8 and ckpos8 from the
 * car's car_collider_lvl_08 component and sets a yaw fixed for each checkpoint.
 */
using UnityEngine;
using UnityEngine.UI;
public class Car_respawn_8: MonoBehaviour
{
    public GameObject car;

    void Start()
    {
        if (PlayerPrefs.GetInt("car") == 1)
        {
            car = GameObject.FindGameObjectWithTag("cr1");

        }

        if (PlayerPrefs.GetInt("car") == 2)
        {
            car = GameObject.FindGameObjectWithTag("cr2");

        }

        if (PlayerPrefs.GetInt("car") == 3)
        {
            car = GameObject.FindGameObjectWithTag("cr3");

        }
    }

    public void respawn()
    {
        // Counters 1 to 10 each move the car to the stored checkpoint position. A counter of 0,
        // meaning no checkpoint reached yet, or any higher value leaves the car as it is. For
        // example, counter 5 turns it to 195°.
        car_collider_lvl_08 carcollider = car.GetComponent<car_collider_lvl_08>();
        if (carcollider.spawnCK8 == 1)
        {
            car.transform.position = carcollider.ckpos8;
            car.transform.eulerAngles = new Vector3(0f, 234f, 0f);
        }
        if (carcollider.spawnCK8 == 2)
        {
            car.transform.position = carcollider.ckpos8;
            car.transform.eulerAngles = new Vector3(0f, 340f, 0f);
        }
        if (carcollider.spawnCK8 == 3)
        {
            car.transform.position = carcollider.ckpos8;
            car.transform.eulerAngles = new Vector3(0f, 167f, 0f);
        }
        if (carcollider.spawnCK8 == 4)
        {
            car.transform.position = carcollider.ckpos8;
            car.transform.eulerAngles = new Vector3(0f, 169f, 0f);
        }
        if (carcollider.spawnCK8 == 5)
        {
            car.transform.position = carcollider.ckpos8;
            car.transform.eulerAngles = new Vector3(0f, 195f, 0f);
        }
        if (carcollider.spawnCK8 == 6)
        {
            car.transform.position = carcollider.ckpos8;
            car.transform.eulerAngles = new Vector3(0f, 175f, 0f);
        }
        if (carcollider.spawnCK8 == 7)
        {
            car.transform.position = carcollider.ckpos8;
            car.transform.eulerAngles = new Vector3(0f, 145f, 0f);
        }
        if (carcollider.spawnCK8 == 8)
        {
            car.transform.position = carcollider.ckpos8;
            car.transform.eulerAngles = new Vector3(0f, 150f, 0f);
        }
        if (carcollider.spawnCK8 == 9)
        {
            car.transform.position = carcollider.ckpos8;
            car.transform.eulerAngles = new Vector3(0f, 150f, 0f);
        }
        if (carcollider.spawnCK8 == 10)
        {
            car.transform.position = carcollider.ckpos8;
            // 500° is more than a full turn, so the resulting heading equals 140°.
            car.transform.eulerAngles = new Vector3(0f, 500f, 0f);
        }
    }

}
