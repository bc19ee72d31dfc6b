/*
 * Puts the player's chosen car back at its last checkpoint, facing a yaw fixed for that
 * checkpoint, using the car's car_collider_lvl_10 component. Start chooses the car from the "car"
 * preference, so respawn depends on Start having already run. Each checkpoint count from 1 to 13
 * has its own branch that copies ckpos10 to the position and sets a yaw.
 */
using UnityEngine;

public class Car_respawn_10 : MonoBehaviour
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
		// The component is fetched on every call, so the values it reads are current at the moment
		// of respawn.
		car_collider_lvl_10 car_Collider = car.GetComponent<car_collider_lvl_10>();

		// Only spawnCK10 from 1 to 13 moves the car, and 0 or higher counts do nothing. For
		// example, a spawnCK10 of 7 places the car at ckpos10 with yaw 213. Counts 9 and 11 share
		// yaw 200.
		if(car_Collider.spawnCK10 == 1)
		{
			car.transform.position = car_Collider.ckpos10;
			car.transform.eulerAngles = new Vector3(0, 60, 0);
		}
		if(car_Collider.spawnCK10 == 2)
		{
			car.transform.position = car_Collider.ckpos10;
			car.transform.eulerAngles = new Vector3(0, 165, 0);
		}

		if(car_Collider.spawnCK10 == 3)
		{
			car.transform.position = car_Collider.ckpos10;
			car.transform.eulerAngles = new Vector3(0, 70, 0);
		}
		if(car_Collider.spawnCK10 == 4)
		{
			car.transform.position = car_Collider.ckpos10;
			car.transform.eulerAngles = new Vector3(0, 115, 0);
		}
		if(car_Collider.spawnCK10 == 5)
		{
			car.transform.position = car_Collider.ckpos10;
			car.transform.eulerAngles = new Vector3(0, 78, 0);
		}
		if(car_Collider.spawnCK10 == 6)
		{
			car.transform.position = car_Collider.ckpos10;
			car.transform.eulerAngles = new Vector3(0, 175, 0);
		}
		if(car_Collider.spawnCK10 == 7)
		{
			car.transform.position = car_Collider.ckpos10;
			car.transform.eulerAngles = new Vector3(0, 213, 0);
		}
		if(car_Collider.spawnCK10 == 8)
		{
			car.transform.position = car_Collider.ckpos10;
			car.transform.eulerAngles = new Vector3(0, 190, 0);
		}

		if(car_Collider.spawnCK10 == 9)
		{
			car.transform.position = car_Collider.ckpos10;
			car.transform.eulerAngles = new Vector3(0, 200, 0);
		}
		if(car_Collider.spawnCK10 == 10)
		{
			car.transform.position = car_Collider.ckpos10;
			car.transform.eulerAngles = new Vector3(0, 160, 0);
		}
		if(car_Collider.spawnCK10 == 11)
		{
			car.transform.position = car_Collider.ckpos10;
			car.transform.eulerAngles = new Vector3(0, 200, 0);
		}
		if(car_Collider.spawnCK10 == 12)
		{
			car.transform.position = car_Collider.ckpos10;
			car.transform.eulerAngles = new Vector3(0, 308, 0);
		}
		if(car_Collider.spawnCK10 == 13)
		{
			car.transform.position = car_Collider.ckpos10;
			car.transform.eulerAngles = new Vector3(0, 313, 0);
		}



	}



}
