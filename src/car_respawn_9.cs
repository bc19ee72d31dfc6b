/*
 * Puts the chosen car back at the last checkpoint on this level. Start turns PlayerPrefs "car"
 * values 1 to 3 into the objects tagged cr1 to cr3. respawn() reads spawnCK9 and ckpos9 from the
 * car_collider_lvl_09 component, which tracks the checkpoints passed. It moves the car to that
 * point and applies the yaw chosen for that count. For example, a count of 4 places the car at the
 * fourth checkpoint, facing 145 degrees. Counts 1 to 13 are handled.
 */
using UnityEngine;

public class car_respawn_9 : MonoBehaviour
{
    /// <summary>
    /// Replaced in Start when the saved choice is 1 to 3. Otherwise the inspector value stays.
    /// </summary>
    public GameObject car;
    // Start is called before the first frame update
    void Start()
    {
        // This is the same key that garageScreen writes when the player selects a car.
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
        // The component name has a leading zero, but the fields it exposes are spawnCK9 and
        // ckpos9.
        var carcollider = car.GetComponent<car_collider_lvl_09>();
        // A count of 0 or above 13 matches no branch, and the car is not moved.
        if (carcollider.spawnCK9 == 1)
        {
            // Euler angles set the full rotation, clearing any tilt left from a crash before the
            // respawn.
            car.transform.position = carcollider.ckpos9;
            car.transform.eulerAngles = new Vector3(0, 60, 0);
        }
        if (carcollider.spawnCK9 == 2)
        {
            car.transform.position = carcollider.ckpos9;
            car.transform.eulerAngles = new Vector3(0, 0, 0);
        }
        if (carcollider.spawnCK9 == 3)
        {
            car.transform.position = carcollider.ckpos9;
            car.transform.eulerAngles = new Vector3(0, 70, 0);
        }
        if (carcollider.spawnCK9 == 4)
        {
            car.transform.position = carcollider.ckpos9;
            car.transform.eulerAngles = new Vector3(0, 145, 0);
        }
        if (carcollider.spawnCK9 == 5)
        {
            car.transform.position = carcollider.ckpos9;
            car.transform.eulerAngles = new Vector3(0, 266, 0);
        }
        if (carcollider.spawnCK9 == 6)
        {
            car.transform.position = carcollider.ckpos9;
            car.transform.eulerAngles = new Vector3(0, 175, 0);
        }
        if (carcollider.spawnCK9 == 7)
        {
            car.transform.position = carcollider.ckpos9;
            car.transform.eulerAngles = new Vector3(0, 213, 0);
        }
        if (carcollider.spawnCK9 == 8)
        {
            car.transform.position = carcollider.ckpos9;
            car.transform.eulerAngles = new Vector3(0, 260, 0);
        }
        if (carcollider.spawnCK9 == 9)
        {
            car.transform.position = carcollider.ckpos9;
            car.transform.eulerAngles = new Vector3(0, 340, 0);
        }
        if (carcollider.spawnCK9 == 10)
        {
            car.transform.position = carcollider.ckpos9;
            car.transform.eulerAngles = new Vector3(0, 328, 0);
        }
        if (carcollider.spawnCK9 == 11)
        {
            car.transform.position = carcollider.ckpos9;
            car.transform.eulerAngles = new Vector3(0, 334, 0);
        }
        if (carcollider.spawnCK9 == 12)
        {
            car.transform.position = carcollider.ckpos9;
            car.transform.eulerAngles = new Vector3(0, 308, 0);
        }
        if (carcollider.spawnCK9 == 13)
        {
            car.transform.position = carcollider.ckpos9;
            car.transform.eulerAngles = new Vector3(0, 313, 0);
        }
    }
}
