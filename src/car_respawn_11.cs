/*
 * Finds the car the player chose, where PlayerPrefs "car" values 1, 2 and 3 map to tags cr1, cr2
 * and cr3. respawn() then moves that car to the last checkpoint recorded by its
 * car_collider_lvl_11 component. Each checkpoint count has its own fixed yaw, so the car faces a
 * set direction after it is placed. respawn() relies on Start having found the car first.
 */
using UnityEngine;

public class car_respawn_11 : MonoBehaviour
{
    /// <summary>
    /// Replaced in Start when "car" holds 1 to 3. Otherwise it keeps whatever the inspector
    /// assigned.
    /// </summary>
    public GameObject car;
    // Start is called before the first frame update
    void Start()
    {
        // The tag search runs once, so a car created after Start is not found.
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
        // The component is looked up on every call, so it reflects the count at the moment of the
        // respawn.
        var carcollider = car.GetComponent<car_collider_lvl_11>();
        // Only counts 1 to 12 are handled. At 0 or above 12 the car is not moved.
        if (carcollider.spawnCK11 == 1)
        {
            car.transform.position = carcollider.ckpos11;
            // Euler angles replace the whole rotation, which also clears any roll or pitch from a
            // crash.
            car.transform.eulerAngles = new Vector3(0, 230, 0);
        }
        if (carcollider.spawnCK11 == 2)
        {
            car.transform.position = carcollider.ckpos11;
            car.transform.eulerAngles = new Vector3(0, 260, 0);
        }
        if (carcollider.spawnCK11 == 3)
        {
            car.transform.position = carcollider.ckpos11;
            car.transform.eulerAngles = new Vector3(0, 7, 0);
        }
        if (carcollider.spawnCK11 == 4)
        {
            car.transform.position = carcollider.ckpos11;
            car.transform.eulerAngles = new Vector3(0, 1, 0);
        }
        // Counts 4, 5 and 6 all use the same yaw of 1 degree.
        if (carcollider.spawnCK11 == 5)
        {
            car.transform.position = carcollider.ckpos11;
            car.transform.eulerAngles = new Vector3(0, 1, 0);
        }
        if (carcollider.spawnCK11 == 6)
        {
            car.transform.position = carcollider.ckpos11;
            car.transform.eulerAngles = new Vector3(0, 1, 0);
        }
        if (carcollider.spawnCK11 == 7)
        {
            car.transform.position = carcollider.ckpos11;
            car.transform.eulerAngles = new Vector3(0, 82, 0);
        }
        if (carcollider.spawnCK11 == 8)
        {
            car.transform.position = carcollider.ckpos11;
            car.transform.eulerAngles = new Vector3(0, 113, 0);
        }
        if (carcollider.spawnCK11 == 9)
        {
            car.transform.position = carcollider.ckpos11;
            car.transform.eulerAngles = new Vector3(0, 75, 0);
        }
        if (carcollider.spawnCK11 == 10)
        {
            car.transform.position = carcollider.ckpos11;
            car.transform.eulerAngles = new Vector3(0, 160, 0);
        }
        if (carcollider.spawnCK11 == 11)
        {
            car.transform.position = carcollider.ckpos11;
            car.transform.eulerAngles = new Vector3(0, 200, 0);
        }
        if (carcollider.spawnCK11 == 12)
        {
            car.transform.position = carcollider.ckpos11;
            car.transform.eulerAngles = new Vector3(0, 232, 0);
        }

    }
}
