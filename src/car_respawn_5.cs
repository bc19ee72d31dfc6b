/*
 * Places the chosen car back at its last checkpoint on this level. Start maps PlayerPrefs "car"
 * values 1 to 3 to the objects tagged cr1 to cr3. respawn() reads spawnCK5 and ckpos5 from that
 * car's car_collider_lvl_5 component, moves the car there, and sets a yaw for that count. For
 * example, a count of 2 gives a heading of 350 degrees.
 */
using UnityEngine;

public class car_respawn_5 : MonoBehaviour
{
    /// <summary>
    /// Replaced in Start only when the saved choice is 1, 2 or 3.
    /// </summary>
    public GameObject car;
    // Start is called before the first frame update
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
        // The lookup runs on each call, so the latest checkpoint data is used.
        var carcollider = car.GetComponent<car_collider_lvl_5>();
        // Only counts 1 to 8 are handled. A count of 0 (no checkpoint yet) leaves the car in
        // place.
        if (carcollider.spawnCK5 == 1)
        {
            car.transform.position = carcollider.ckpos5;
            car.transform.eulerAngles = new Vector3(0, 60, 0);
        }
        if (carcollider.spawnCK5 == 2)
        {
            car.transform.position = carcollider.ckpos5;
            car.transform.eulerAngles = new Vector3(0, 350, 0);
        }
        if (carcollider.spawnCK5 == 3)
        {
            car.transform.position = carcollider.ckpos5;
            car.transform.eulerAngles = new Vector3(0, 314, 0);
        }
        if (carcollider.spawnCK5 == 4)
        {
            car.transform.position = carcollider.ckpos5;
            car.transform.eulerAngles = new Vector3(0, 72, 0);
        }
        if (carcollider.spawnCK5 == 5)
        {
            car.transform.position = carcollider.ckpos5;
            car.transform.eulerAngles = new Vector3(0, 50, 0);
        }
        if (carcollider.spawnCK5 == 6)
        {
            car.transform.position = carcollider.ckpos5;
            car.transform.eulerAngles = new Vector3(0, 107, 0);
        }
        if (carcollider.spawnCK5 == 7)
        {
            car.transform.position = carcollider.ckpos5;
            car.transform.eulerAngles = new Vector3(0, 109, 0);
        }
        if(carcollider.spawnCK5 ==8)
        {
            car.transform.position = carcollider.ckpos5;
            car.transform.eulerAngles = new Vector3(0, 248, 0);
        }
    }
}
