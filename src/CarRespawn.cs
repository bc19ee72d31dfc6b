/*
 * Puts the player's chosen car back at its last recorded checkpoint with a fixed heading. Start
 * picks the car from the "car" preference. respawn then reads spawnCK and ckpos from that car's
 * car_collider component, so Start must run first.
 */
using UnityEngine;

public class CarRespawn : MonoBehaviour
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
		car_collider car_Collider = car.GetComponent<car_collider>();

		// A spawnCK of 0 or above 6 matches no branch and leaves the car untouched. A spawnCK of 1
		// faces yaw 85, and 2 through 6 all face yaw 95.
		if(car_Collider.spawnCK == 1)
		{
			car.transform.position = car_Collider.ckpos;
			car.transform.eulerAngles = new Vector3(0, 85, 0);
		}
		if(car_Collider.spawnCK == 2)
		{
			car.transform.position = car_Collider.ckpos;
			car.transform.eulerAngles = new Vector3(0, 95, 0);
		}
		if(car_Collider.spawnCK == 3)
		{
			car.transform.position = car_Collider.ckpos;
			car.transform.eulerAngles = new Vector3(0, 95, 0);
		}
		if(car_Collider.spawnCK == 4)
		{
			car.transform.position = car_Collider.ckpos;
			car.transform.eulerAngles = new Vector3(0, 95, 0);
		}
		if(car_Collider.spawnCK == 5)
		{
			car.transform.position = car_Collider.ckpos;
			car.transform.eulerAngles = new Vector3(0, 95, 0);
		}
		if(car_Collider.spawnCK == 6)
		{
			car.transform.position = car_Collider.ckpos;
			car.transform.eulerAngles = new Vector3(0, 95, 0);
		}


	}



}
