/*
 * Returns the player's car to its latest checkpoint with a heading set per checkpoint, using the
 * car's car_collider_lvl_13 component. Start looks up the car by the tag matching the "car"
 * preference, which respawn relies on. spawnCK13 chooses one of fifteen yaws, and ckpos13 gives
 * the position.
 */
using UnityEngine;

public class Car_respawn_13 : MonoBehaviour
{

	public GameObject car;
	// Use this for initialization
	void Start()
	{

		/* Using Cars*/
		if(PlayerPrefs.GetInt("car") == 1)
		{
			car = GameObject.FindGameObjectWithTag("cr1");
		}
		if(PlayerPrefs.GetInt("car") == 2)
		{
			car = GameObject.FindGameObjectWithTag("cr2");
		}
		if(PlayerPrefs.GetInt("car") == 3)
		{
			car = GameObject.FindGameObjectWithTag("cr3");
		}
	}


	public void respawn()
	{
		car_collider_lvl_13 car_Collider = car.GetComponent<car_collider_lvl_13>();

		// Each value from 1 to 15 sets the position to ckpos13 and a fixed yaw. For example, 4
		// gives yaw 44 and 12 gives 212. A value of 0 or above 15 leaves the car where it is.
		if(car_Collider.spawnCK13 == 1)
		{
			car.transform.position = car_Collider.ckpos13;
			car.transform.eulerAngles = new Vector3(0, 60, 0);
		}
		if(car_Collider.spawnCK13 == 2)
		{
			car.transform.position = car_Collider.ckpos13;
			car.transform.eulerAngles = new Vector3(0, 165, 0);
		}

		if(car_Collider.spawnCK13 == 3)
		{
			car.transform.position = car_Collider.ckpos13;
			car.transform.eulerAngles = new Vector3(0, 101, 0);
		}
		if(car_Collider.spawnCK13 == 4)
		{
			car.transform.position = car_Collider.ckpos13;
			car.transform.eulerAngles = new Vector3(0, 44, 0);
		}
		if(car_Collider.spawnCK13 == 5)
		{
			car.transform.position = car_Collider.ckpos13;
			car.transform.eulerAngles = new Vector3(0, 320, 0);
		}
		if(car_Collider.spawnCK13 == 6)
		{
			car.transform.position = car_Collider.ckpos13;
			car.transform.eulerAngles = new Vector3(0, 358, 0);
		}
		if(car_Collider.spawnCK13 == 7)
		{
			car.transform.position = car_Collider.ckpos13;
			// A yaw of 385 points the same way as 25, because a full turn is 360 degrees.
			car.transform.eulerAngles = new Vector3(0, 385, 0);
		}
		if(car_Collider.spawnCK13 == 8)
		{
			car.transform.position = car_Collider.ckpos13;
			car.transform.eulerAngles = new Vector3(0, 265, 0);
		}
		if(car_Collider.spawnCK13 == 9)
		{
			car.transform.position = car_Collider.ckpos13;
			car.transform.eulerAngles = new Vector3(0, 300, 0);
		}

		if(car_Collider.spawnCK13 == 10)
		{
			car.transform.position = car_Collider.ckpos13;
			car.transform.eulerAngles = new Vector3(0, 307, 0);
		}

		if(car_Collider.spawnCK13 == 11)
		{
			car.transform.position = car_Collider.ckpos13;
			car.transform.eulerAngles = new Vector3(0, 350, 0);
		}
		if(car_Collider.spawnCK13 == 12)
		{
			car.transform.position = car_Collider.ckpos13;
			car.transform.eulerAngles = new Vector3(0, 212, 0);
		}
		if(car_Collider.spawnCK13 == 13)
		{
			car.transform.position = car_Collider.ckpos13;
			car.transform.eulerAngles = new Vector3(0, 178, 0);
		}
		if(car_Collider.spawnCK13 == 14)
		{
			car.transform.position = car_Collider.ckpos13;
			car.transform.eulerAngles = new Vector3(0, 200, 0);
		}
		if(car_Collider.spawnCK13 == 15)
		{
			car.transform.position = car_Collider.ckpos13;
			car.transform.eulerAngles = new Vector3(0, 160, 0);
		}



	}



}
