/*
 * Runs one level's checkpoint course for the object this script sits on, using Unity trigger
 * callbacks. Awake loads the running score from PlayerPrefs key "HS", and each later
 * OnTriggerEnter with a checkpoint tag adds to that same field. Entering check1 to check10 removes
 * that checkpoint, enables the next one and adds 20 points. Entering check11 or water freezes the
 * body and shows the win or fail object.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class car_collider_lvl_08 : MonoBehaviour {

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
	public GameObject Winlvl;
	public GameObject lvlFail;
	/// <summary>
	/// Counts the checkpoints collected in this run. It is reset in Awake and reaches 11 after
	/// check11.
	/// </summary>
	public int spawnCK8;
	/// <summary>
	/// Holds the world position of the last checkpoint collected. It is copied before the trigger
	/// object is destroyed.
	/// </summary>
	public Vector3 ckpos8;
	private int ThisScore;
	public Text ScoreBox;
	

	// Use this for initialization
	void  Awake () {
		// GetInt gives 0 if "HS" was never saved, so the total either starts at zero or carries on
		// from earlier play; for example, a stored 100 becomes 120 at check1.
		ThisScore = PlayerPrefs.GetInt ("HS");
		spawnCK8 = 0;
	}
	
	/// <summary>
	/// These are separate ifs, but a collider has only one tag, so at most one branch runs per
	/// call. A tag not listed here does nothing.
	/// </summary>
	void OnTriggerEnter(Collider other){
		if (other.gameObject.tag == "check1") {
			spawnCK8++;
			ckpos8 = other.gameObject.transform.position;
			// Removing the checkpoint stops it from scoring again on later entries.
			Destroy (other.gameObject);
			Seccheck.SetActive(true);
			ThisScore = ThisScore + 20;
			// The score is saved on every checkpoint, so progress already made stays in "HS" even
			// if the level is failed.
			PlayerPrefs.SetInt("HS",ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}

		if (other.gameObject.tag == "check2") {
			spawnCK8++;
			ckpos8 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			Thirdcheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS",ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}

		if (other.gameObject.tag == "check3") {
			spawnCK8++;
			ckpos8 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			forthcheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS",ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}

		if (other.gameObject.tag == "check4") {
			spawnCK8++;
			ckpos8 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			fifthcheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS",ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}

		if (other.gameObject.tag == "check5") {
			spawnCK8++;
			ckpos8 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			sixcheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS",ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
        if (other.gameObject.tag == "check6") {
			spawnCK8++;
            ckpos8 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			sevenCheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS",ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
        if (other.gameObject.tag == "check7") {
			spawnCK8++;
            ckpos8 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			eightCheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS",ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
        if (other.gameObject.tag == "check8") {
			spawnCK8++;
            ckpos8 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			nineCheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS",ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
        if (other.gameObject.tag == "check9") {
			spawnCK8++;
            ckpos8 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			tenCheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS",ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
        if (other.gameObject.tag == "check10") {
			spawnCK8++;
            ckpos8 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			elevenCheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS",ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
        // This is the last checkpoint, so it enables no further one. Making the Rigidbody
        // kinematic stops physics from moving the car before the win object appears. All eleven
        // checkpoints together add 220 points.
        if (other.gameObject.tag == "check11") {
			spawnCK8++;
            ckpos8 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS",ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
			GetComponent<Rigidbody> ().isKinematic = true;
			Winlvl.SetActive(true);
		}
		// Water freezes the car and shows the fail object without changing the score.
		if (other.gameObject.tag == "water") {
			lvlFail.SetActive(true);
			GetComponent<Rigidbody>().isKinematic = true;
		}

	}
}
