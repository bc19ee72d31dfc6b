/*
 * Puts the chosen car back at the last checkpoint it reached on this level. Start turns the
 * PlayerPrefs "car" choice (1 to 3) into the object tagged cr1 to cr3. respawn() reads spawnCK6
 * and ckpos6 from car_collider_lvl_6, which updates them on each checkpoint. For example, after
 * three checkpoints the car is placed at the third one, facing 150 degrees.
 */
using UnityEngine;

public class car_respawn_6 : MonoBehaviour
{
    /// <summary>
    /// The inspector value stays if the saved choice is not 1, 2 or 3.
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
        // car_collider_lvl_6 raises spawnCK6 once per checkpoint, so the count here matches how
        // many checkpoints were passed.
        var carcollider = car.GetComponent<car_collider_lvl_6>();
        // Counts 1 to 9 are handled. Count 10 is only reached on check10, which also shows the win
        // panel and freezes the car. At 0 the car is not moved.
        if (carcollider.spawnCK6 == 1)
        {
            car.transform.position = carcollider.ckpos6;
            car.transform.eulerAngles = new Vector3(0, 260, 0);
        }
        if (carcollider.spawnCK6 == 2)
        {
            car.transform.position = carcollider.ckpos6;
            car.transform.eulerAngles = new Vector3(0, 160, 0);
        }
        if (carcollider.spawnCK6 == 3)
        {
            car.transform.position = carcollider.ckpos6;
            car.transform.eulerAngles = new Vector3(0, 150, 0);
        }
        if (carcollider.spawnCK6 == 4)
        {
            car.transform.position = carcollider.ckpos6;
            car.transform.eulerAngles = new Vector3(0, 164, 0);
        }
        if (carcollider.spawnCK6 == 5)
        {
            car.transform.position = carcollider.ckpos6;
            car.transform.eulerAngles = new Vector3(0, 268, 0);
        }
        if (carcollider.spawnCK6 == 6)
        {
            car.transform.position = carcollider.ckpos6;
            car.transform.eulerAngles = new Vector3(0, 131, 0);
        }
        if (carcollider.spawnCK6 == 7)
        {
            car.transform.position = carcollider.ckpos6;
            car.transform.eulerAngles = new Vector3(0, 84, 0);
        }
        if (carcollider.spawnCK6 == 8)
        {
            car.transform.position = carcollider.ckpos6;
            car.transform.eulerAngles = new Vector3(0, 197, 0);
        }
        if (carcollider.spawnCK6 == 9)
        {
            car.transform.position = carcollider.ckpos6;
            car.transform.eulerAngles = new Vector3(0, 290, 0);
        }
    }
}
