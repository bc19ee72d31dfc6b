/*
 * Resets the chosen car to its last checkpoint in a nine-checkpoint level. Start looks up the car
 * by the tag for the stored "car" choice. respawn reads spawnCK4 and ckpos4 from that car's
 * car_collider_lvl_4 component and applies the position together with a yaw chosen per checkpoint.
 */
using UnityEngine;
using UnityEngine.UI;
public class Car_respawn_4 : MonoBehaviour
{
    public GameObject car;

    void Start()
    {
        // The three checks are independent and test the same value, so at most one of them assigns
        // car.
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
        // The position is the same stored point in every branch; only the yaw depends on the
        // counter. For example, counter 4 faces the car at 16°. Counters 5 and 6 both use 315°,
        // and values outside 1 to 9 do nothing.
        car_collider_lvl_4 carcollider = car.GetComponent<car_collider_lvl_4>();
        if (carcollider.spawnCK4 == 1)
        {
           
            car.transform.position = carcollider.ckpos4;
            car.transform.eulerAngles = new Vector3(0f, 60f, 0f);
        }
        if (carcollider.spawnCK4 == 2)
        {
            car.transform.position = carcollider.ckpos4;
            car.transform.eulerAngles = new Vector3(0f, 350f, 0f);
        }
        if (carcollider.spawnCK4 == 3)
        {
            car.transform.position = carcollider.ckpos4;
            car.transform.eulerAngles = new Vector3(0f, 314f, 0f);
        }
        if (carcollider.spawnCK4 == 4)
        {
            car.transform.position = carcollider.ckpos4;
            car.transform.eulerAngles = new Vector3(0f, 16f, 0f);
        }
        if (carcollider.spawnCK4 == 5)
        {
            car.transform.position = carcollider.ckpos4;
            car.transform.eulerAngles = new Vector3(0f, 315f, 0f);
        }
        if (carcollider.spawnCK4 == 6)
        {
            car.transform.position = carcollider.ckpos4;
            car.transform.eulerAngles = new Vector3(0f, 315f, 0f);
        }
        if (carcollider.spawnCK4 == 7)
        {
            car.transform.position = carcollider.ckpos4;
            car.transform.eulerAngles = new Vector3(0f, 241f, 0f);
        }
        if (carcollider.spawnCK4 == 8)
        {
            car.transform.position = carcollider.ckpos4;
            car.transform.eulerAngles = new Vector3(0f, 197f, 0f);
        }
        if (carcollider.spawnCK4 == 9)
        {
            car.transform.position = carcollider.ckpos4;
            car.transform.eulerAngles = new Vector3(0f, 150f, 0f);
        }
    }
}
