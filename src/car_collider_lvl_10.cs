/*
 * Tracks progress through fourteen checkpoints as this object enters trigger colliders. Awake
 * fetches the saved "HS" total into ThisScore and clears the collected count. Then each
 * OnTriggerEnter matches the collider's tag. Tags check1 to check13 destroy the trigger, enable
 * the following checkpoint object and add 20 saved points. Check14 also scores, then freezes the
 * Rigidbody and shows the win object, while water freezes it and shows the fail object.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class car_collider_lvl_10 : MonoBehaviour {
	
	public GameObject Seccheck;
	public GameObject Thirdcheck;
	public GameObject forthcheck;
	public GameObject fifthcheck;
	public GameObject sixcheck;
	public GameObject sevenCheck;
	public GameObject eightCheck;
	public GameObject nineCheck;
	public GameObject tenCheck;
	public GameObject elevenCheck;
	public GameObject tweCheck;
	public GameObject thritCheck;
	public GameObject ForttCheck;
	public GameObject Winlvl;
	public GameObject lvlFail;
	/// <summary>
	/// Number of checkpoints passed this run. Awake sets it to 0 and each checkpoint tag adds one.
	/// </summary>
	public int spawnCK10;
	/// <summary>
	/// Stores where the latest checkpoint stood. The position is copied before that object is
	/// destroyed.
	/// </summary>
	public Vector3 ckpos10;
	/// <summary>
	/// Score carried between checkpoints. It is loaded from "HS" only in Awake, then written back
	/// after every checkpoint.
	/// </summary>
	private int ThisScore;
	public Text ScoreBox;
	

	// Use this for initialization
	void  Awake () {
		// A missing "HS" key reads as 0. Otherwise scoring continues from the saved value, so a
		// stored 40 becomes 60 after check1.
		ThisScore = PlayerPrefs.GetInt ("HS");
		spawnCK10 = 0;
	}
	
	/// <summary>
	/// A collider carries only one tag, so no more than one of these independent branches applies
	/// per entry. Unlisted tags are ignored.
	/// </summary>
	void OnTriggerEnter(Collider other){
		if (other.gameObject.tag == "check1") {
			spawnCK10++;
			ckpos10 = other.gameObject.transform.position;
			// Destroying the trigger prevents the same checkpoint from adding points on a later
			// pass.
			Destroy (other.gameObject);
			Seccheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS",ThisScore);
			// The display uses the value just saved, which matches ThisScore.
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
		
		if (other.gameObject.tag == "check2") {
			spawnCK10++;
			ckpos10 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			Thirdcheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS",ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
		
		if (other.gameObject.tag == "check3") {
			spawnCK10++;
			ckpos10 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			forthcheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS",ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
		
		if (other.gameObject.tag == "check4") {
			spawnCK10++;
			ckpos10 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			fifthcheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS",ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
		
		if (other.gameObject.tag == "check5") {
			spawnCK10++;
			ckpos10 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			sixcheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS",ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
		if (other.gameObject.tag == "check6") {
			spawnCK10++;
			ckpos10 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			sevenCheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS",ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
		if (other.gameObject.tag == "check7") {
			spawnCK10++;
			ckpos10 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			eightCheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS",ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
		if (other.gameObject.tag == "check8") {
			spawnCK10++;
			ckpos10 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			nineCheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS",ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
		if (other.gameObject.tag == "check9") {
			spawnCK10++;
			ckpos10 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			tenCheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS",ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
		if (other.gameObject.tag == "check10") {
			spawnCK10++;
			ckpos10 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			elevenCheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS",ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
		if (other.gameObject.tag == "check11") {
			spawnCK10++;
			ckpos10 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			// These three branches extend the sequence: tweCheck, thritCheck and ForttCheck follow
			// check11, check12 and check13.
			tweCheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS",ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
		if (other.gameObject.tag == "check12") {
			spawnCK10++;
			ckpos10 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			thritCheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS",ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
		if (other.gameObject.tag == "check13") {
			spawnCK10++;
			ckpos10 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			ForttCheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS",ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
		// The last checkpoint adds 20 points, bringing a full run to 280 on top of the starting
		// "HS" value. It turns on no new checkpoint, makes the Rigidbody kinematic so physics
		// stops moving the car, and shows Winlvl.
		if (other.gameObject.tag == "check14") {
			spawnCK10++;
			ckpos10 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS",ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
			GetComponent<Rigidbody> ().isKinematic = true;
			Winlvl.SetActive(true);
		}
		// Falling into water shows lvlFail and freezes the car. No points are removed.
		if (other.gameObject.tag == "water") {
			lvlFail.SetActive(true);
			GetComponent<Rigidbody>().isKinematic = true;
		}
		
	}
}
