/*
 * Returns the selected car to its latest checkpoint in a seven-checkpoint level, using spawnCK3
 * and ckpos3 from the car's car_collider_lvl_3 component. Start resolves the car by tag from the
 * "car" preference and has to run before respawn.
 */
using UnityEngine;
using UnityEngine.UI;
public class Car_respawn_3 : MonoBehaviour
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
        // Only counters 1 to 7 move the car. Each one puts it at the stored checkpoint position
        // with a fixed yaw, so with counter 2 the car stands there facing 270°. Any other value,
        // including 0 before the first checkpoint, leaves it untouched. Checkpoints 4 and 5 share
        // the heading 243°.
        car_collider_lvl_3 carcollider = car.GetComponent<car_collider_lvl_3>();
        if (carcollider.spawnCK3 == 1)
        {
            car.transform.position = carcollider.ckpos3;
            car.transform.eulerAngles = new Vector3(0f, 190f, 0f);
        }
        if (carcollider.spawnCK3 == 2)
        {
            car.transform.position = carcollider.ckpos3;
            car.transform.eulerAngles = new Vector3(0f, 270f, 0f);
        }
        if (carcollider.spawnCK3 == 3)
        {
            car.transform.position = carcollider.ckpos3;
            car.transform.eulerAngles = new Vector3(0f, 314f, 0f);
        }
        if (carcollider.spawnCK3 == 4)
        {
            car.transform.position = carcollider.ckpos3;
            car.transform.eulerAngles = new Vector3(0f, 243f, 0f);
        }
        if (carcollider.spawnCK3 == 5)
        {
            car.transform.position = carcollider.ckpos3;
            car.transform.eulerAngles = new Vector3(0f, 243f, 0f);
        }
        if (carcollider.spawnCK3 == 6)
        {
            car.transform.position = carcollider.ckpos3;
            car.transform.eulerAngles = new Vector3(0f, 228f, 0f);
        }
        if (carcollider.spawnCK3 == 7)
        {
            car.transform.position = carcollider.ckpos3;
            car.transform.eulerAngles = new Vector3(0f, 127f, 0f);
        }
      
    }

}
