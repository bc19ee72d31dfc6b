/*
 * Works the same way as the other respawn scripts, here for car_collider_lvl_12. Start reads
 * PlayerPrefs "car" (1 to 3) and finds the matching object tagged cr1 to cr3. respawn() moves that
 * car to ckpos12, the position of the last checkpoint touched, and picks a yaw from spawnCK12. For
 * example, a count of 3 puts the car at the third checkpoint turned to 15 degrees. Counts 1 to 13
 * are handled, and any other count leaves the car where it is.
 */
using UnityEngine;

public class car_respawn_12 : MonoBehaviour
{

    /// <summary>
    /// Set in Start from the saved car choice. If the choice is not 1, 2 or 3, the inspector value
    /// stays.
    /// </summary>
    public GameObject car;
    // Start is called before the first frame update
    void Start()
    {
        // The key is read again for each comparison. Only one of the three values can match.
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
        // respawn must not run before Start has set car.
        var carcollider = car.GetComponent<car_collider_lvl_12>();
        // Setting the position before the rotation makes the car appear at the checkpoint already
        // facing the chosen direction, with any previous roll or pitch gone.
        if (carcollider.spawnCK12 == 1)
        {
            // ckpos12 is the position of the checkpoint itself, so the car reappears exactly where
            // that checkpoint was.
            car.transform.position = carcollider.ckpos12;
            // after colliding first checkPoint
            car.transform.eulerAngles = new Vector3(0, 168, 0);
        }
        if (carcollider.spawnCK12 == 2)
        {
            car.transform.position = carcollider.ckpos12;
            // after colliding second checkPoint
            car.transform.eulerAngles = new Vector3(0, 70, 0);
        }
        if (carcollider.spawnCK12 == 3)
        {
            car.transform.position = carcollider.ckpos12;
            // after colliding third checkPoint
            car.transform.eulerAngles = new Vector3(0, 15, 0);
        }
        if (carcollider.spawnCK12 == 4)
        {
            car.transform.position = carcollider.ckpos12;
            // after colliding fourth checkPoint
            car.transform.eulerAngles = new Vector3(0, 10, 0);
        }
        if (carcollider.spawnCK12 == 5)
        {
            car.transform.position = carcollider.ckpos12;
            // after colliding fifth checkPoint
            car.transform.eulerAngles = new Vector3(0, 40, 0);
        }
        if (carcollider.spawnCK12 == 6)
        {
            car.transform.position = carcollider.ckpos12;
            // after colliding sixth checkPoint
            car.transform.eulerAngles = new Vector3(0, 30, 0);
        }
        if(carcollider.spawnCK12 == 7)
        {
            car.transform.position = carcollider.ckpos12;
            // after colliding seventh checkpoint
            car.transform.eulerAngles = new Vector3(0, 246, 0);
        }
        if (carcollider.spawnCK12 == 8)
        {
            car.transform.position = carcollider.ckpos12;
            // after colliding eighth checkpoint
            car.transform.eulerAngles = new Vector3(0, 276, 0);
        }
        if (carcollider.spawnCK12 == 9)
        {
            car.transform.position = carcollider.ckpos12;
            // after colliding ninth checkpoint
            car.transform.eulerAngles = new Vector3(0, 200, 0);
        }
        if (carcollider.spawnCK12 == 10)
        {
            car.transform.position = carcollider.ckpos12;
            // after colliding tenth checkpoint
            car.transform.eulerAngles = new Vector3(0, 160, 0);
        }
        if (carcollider.spawnCK12 == 11)
        {
            car.transform.position = carcollider.ckpos12;
            // after colliding 11th checkpoint
            car.transform.eulerAngles = new Vector3(0, 200, 0);
        }
        if (carcollider.spawnCK12 == 12)
        {
            car.transform.position = carcollider.ckpos12;
            // after colliding 12th checkpoint
            car.transform.eulerAngles = new Vector3(0, 240, 0);
        }
        // 13 is the highest count handled. A higher count leaves the car where it is.
        if (carcollider.spawnCK12 == 13)
        {
            car.transform.position = carcollider.ckpos12;
            // after colliding 13th checkpoint
            car.transform.eulerAngles = new Vector3(0, 237, 0);
        }
    }
}
