/*
 * Puts the player's car back at its last checkpoint on this level. Start finds the car through the
 * PlayerPrefs "car" choice, where 1 to 3 map to tags cr1 to cr3. respawn() reads spawnCK7 and
 * ckpos7 from the car's Car_collider_lvl_7 component. It moves the car to that position and sets a
 * yaw for that count, for example 128 degrees after the fifth checkpoint.
 */
using UnityEngine;

public class car_respawn_7 : MonoBehaviour
{
    /// <summary>
    /// Assigned in Start when the saved choice is 1, 2 or 3. Otherwise the inspector value is kept.
    /// </summary>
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
        // Unlike the other levels, this component type's name starts with a capital C.
        var carcollider = car.GetComponent<Car_collider_lvl_7>();
        // Only counts 1 to 10 are handled. At 0 the car stays where it is.
        if (carcollider.spawnCK7 == 1)
        {
            car.transform.position = carcollider.ckpos7;
            // A yaw of 0 faces the car along world +Z.
            car.transform.eulerAngles = new Vector3(0, 0, 0);
        }
        if (carcollider.spawnCK7 == 2)
        {
            car.transform.position = carcollider.ckpos7;
            car.transform.eulerAngles = new Vector3(0, 340, 0);
        }
        if (carcollider.spawnCK7 == 3)
        {
            car.transform.position = carcollider.ckpos7;
            car.transform.eulerAngles = new Vector3(0, 30, 0);
        }
        if (carcollider.spawnCK7 == 4)
        {
            car.transform.position = carcollider.ckpos7;
            car.transform.eulerAngles = new Vector3(0, 50, 0);
        }
        if (carcollider.spawnCK7 == 5)
        {
            car.transform.position = carcollider.ckpos7;
            car.transform.eulerAngles = new Vector3(0, 128, 0);
        }
        if (carcollider.spawnCK7 == 6)
        {
            car.transform.position = carcollider.ckpos7;
            car.transform.eulerAngles = new Vector3(0, 105, 0);
        }
        if (carcollider.spawnCK7 == 7)
        {
            car.transform.position = carcollider.ckpos7;
            car.transform.eulerAngles = new Vector3(0, 84, 0);
        }
        if (carcollider.spawnCK7 == 8)
        {
            car.transform.position = carcollider.ckpos7;
            car.transform.eulerAngles = new Vector3(0, 60, 0);
        }
        if (carcollider.spawnCK7 == 9)
        {
            car.transform.position = carcollider.ckpos7;
            car.transform.eulerAngles = new Vector3(0, 290, 0);
        }
        // Counts 9 and 10 use the same 290 degree heading.
        if (carcollider.spawnCK7 == 10)
        {
            car.transform.position = carcollider.ckpos7;
            car.transform.eulerAngles = new Vector3(0, 290, 0);
        }
    }
}
