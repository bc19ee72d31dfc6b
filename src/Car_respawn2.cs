/*
 * Puts the chosen car back at its last checkpoint for the level whose car carries
 * car_collider_lvl2. Start finds the car by the "car" preference, and respawn reads spawnCK2 and
 * ckpos2 from it.
 */
using UnityEngine;
public class Car_respawn2 : MonoBehaviour
{

	public GameObject car;
	// Use this for initialization
	void Start()
	{
		/* Using Cars*/
		if(PlayerPrefs.GetInt("car") == 1)
		{
			car = GameObject.FindGameObjectWithTag("cr1"); ;
		}
		if(PlayerPrefs.GetInt("car") == 2)
		{
			car = GameObject.FindGameObjectWithTag("cr2"); ;
		}
		if(PlayerPrefs.GetInt("car") == 3)
		{
			car = GameObject.FindGameObjectWithTag("cr3"); ;
		}
	}
	public void respawn()
	{
		car_collider_lvl2 car_Collider = car.GetComponent<car_collider_lvl2>();
		// A spawnCK2 of 1, 3 or 5 faces yaw 0, and 2 faces 270. A value of 4 or 7 faces 95, and 6
		// faces 295. Any other value, including 0, leaves the car unmoved.
		if(car_Collider.spawnCK2 == 1)
		{
			car.transform.position = car_Collider.ckpos2;
			car.transform.eulerAngles = new Vector3(0, 0, 0);
		}

		if(car_Collider.spawnCK2 == 2)
		{
			car.transform.position = car_Collider.ckpos2;
			car.transform.eulerAngles = new Vector3(0, 270, 0);
		}

		if(car_Collider.spawnCK2 == 3)
		{
			car.transform.position = car_Collider.ckpos2;
			car.transform.eulerAngles = new Vector3(0, 0, 0);
		}
		if(car_Collider.spawnCK2 == 4)
		{
			car.transform.position = car_Collider.ckpos2;
			car.transform.eulerAngles = new Vector3(0, 95, 0);
		}
		if(car_Collider.spawnCK2 == 5)
		{
			car.transform.position = car_Collider.ckpos2;
			car.transform.eulerAngles = new Vector3(0, 0, 0);
		}
		if(car_Collider.spawnCK2 == 6)
		{
			car.transform.position = car_Collider.ckpos2;
			car.transform.eulerAngles = new Vector3(0, 295, 0);
		}
		if(car_Collider.spawnCK2 == 7)
		{
			car.transform.position = car_Collider.ckpos2;
			car.transform.eulerAngles = new Vector3(0, 95, 0);
		}
	}
}
