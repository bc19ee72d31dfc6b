/*
 * Moves the player's chosen car back to the last checkpoint it reached in a fifteen-checkpoint
 * level. Start picks the car by the tag that matches the stored "car" choice. respawn then reads
 * the checkpoint counter and position held by the car's car_collider_lvl_14 component, places the
 * car there and turns it to a heading fixed for that checkpoint. Start must have run before
 * respawn is called.
 */
using UnityEngine;
using UnityEngine.UI;
public class Car_respawn_14 : MonoBehaviour
{
    /// <summary>
    /// Set by Start from the "car" preference. If that value is not 1, 2 or 3 (a missing key reads
    /// as 0), the object assigned in the Inspector is kept.
    /// </summary>
    public GameObject car;

    void Start()
    {
        if (PlayerPrefs.GetInt("car") == 1)
        {
            // FindGameObjectWithTag returns only active objects, so the chosen car must be active
            // when this Start runs.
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
        // The component is fetched on each call, so the counter and position are read as they
        // stand at the moment of respawn.
        car_collider_lvl_14 carcollider = car.GetComponent<car_collider_lvl_14>();
        // Every branch copies the same stored checkpoint position and differs only in yaw. A
        // counter of 0 (no checkpoint yet) or above 15 leaves the car where it is. For example,
        // counter 3 places the car at the third checkpoint's position, facing 275°.
        if (carcollider.spawnCK14 == 1)
        {

            car.transform.position = carcollider.ckpos14;
            car.transform.eulerAngles = new Vector3(0f, 60f, 0f);
        }
        if (carcollider.spawnCK14 == 2)
        {
            car.transform.position = carcollider.ckpos14;
            car.transform.eulerAngles = new Vector3(0f, 43f, 0f);
        }
        if (carcollider.spawnCK14 == 3)
        {
            car.transform.position = carcollider.ckpos14;
            car.transform.eulerAngles = new Vector3(0f, 275f, 0f);
        }
        if (carcollider.spawnCK14 == 4)
        {
            car.transform.position = carcollider.ckpos14;
            car.transform.eulerAngles = new Vector3(0f, 344f, 0f);
        }
        if (carcollider.spawnCK14 == 5)
        {
            car.transform.position = carcollider.ckpos14;
            car.transform.eulerAngles = new Vector3(0f, 60f, 0f);
        }
        if (carcollider.spawnCK14 == 6)
        {
            car.transform.position = carcollider.ckpos14;
            car.transform.eulerAngles = new Vector3(0f, 358f, 0f);
        }
        if (carcollider.spawnCK14 == 7)
        {
            car.transform.position = carcollider.ckpos14;
            // 385° is past a full turn, so the car faces the same way as at 25°.
            car.transform.eulerAngles = new Vector3(0f, 385f, 0f);
        }
        if (carcollider.spawnCK14 == 8)
        {
            car.transform.position = carcollider.ckpos14;
            car.transform.eulerAngles = new Vector3(0f, 304f, 0f);
        }
        if (carcollider.spawnCK14 == 9)
        {
            car.transform.position = carcollider.ckpos14;
            car.transform.eulerAngles = new Vector3(0f, 230f, 0f);
        }
        if (carcollider.spawnCK14 == 10)
        {
            car.transform.position = carcollider.ckpos14;
            car.transform.eulerAngles = new Vector3(0f, 307f, 0f);
        }
        if (carcollider.spawnCK14 == 11)
        {
            car.transform.position = carcollider.ckpos14;
            car.transform.eulerAngles = new Vector3(0f, 350f, 0f);
        }
        if (carcollider.spawnCK14 == 12)
        {
            car.transform.position = carcollider.ckpos14;
            car.transform.eulerAngles = new Vector3(0f, 212f, 0f);
        }
        if (carcollider.spawnCK14 == 13)
        {
            car.transform.position = carcollider.ckpos14;
            car.transform.eulerAngles = new Vector3(0f, 200f, 0f);
        }
        if (carcollider.spawnCK14 == 14)
        {
            car.transform.position = carcollider.ckpos14;
            car.transform.eulerAngles = new Vector3(0f, 200f, 0f);
        }
        if (carcollider.spawnCK14 == 15)
        {
            car.transform.position = carcollider.ckpos14;
            car.transform.eulerAngles = new Vector3(0f, 160f, 0f);
        }
    }
}
