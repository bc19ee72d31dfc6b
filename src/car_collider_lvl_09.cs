/*
 * Handles a fourteen-checkpoint level through trigger events on this object. The score is read
 * once in Awake from PlayerPrefs "HS" and held in a field that every trigger call updates. Each
 * tag from check1 to check13 records the checkpoint's position, destroys it, enables the next
 * checkpoint object and adds 20 points. The score is saved and shown after each of these. Check14
 * ends the level with a win, and water ends it with a fail, both by freezing the Rigidbody.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class car_collider_lvl_09 : MonoBehaviour {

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
	/// <summary>
	/// Counts the checkpoints collected since Awake, from 0 up to 14.
	/// </summary>
	public int spawnCK9;
	/// <summary>
	/// Position of the checkpoint most recently collected, read before that object is destroyed.
	/// </summary>
	public Vector3 ckpos9;
	public GameObject Winlvl;
	public GameObject lvlFail;
	/// <summary>
	/// Working copy of the "HS" value. Each checkpoint writes it back, so it and the stored key
	/// stay equal.
	/// </summary>
	private int ThisScore;
	public Text ScoreBox;
	
	
	// Use this for initialization
	void  Awake () {
		// If no "HS" key exists, GetInt returns 0 and the level starts counting from zero.
		ThisScore = PlayerPrefs.GetInt ("HS");
		spawnCK9 = 0;
	}
	
	/// <summary>
	/// Each branch compares the entered collider's tag. Since a tag is a single string, only one
	/// branch can match per entry.
	/// </summary>
	void OnTriggerEnter(Collider other){
		if (other.gameObject.tag == "check1") {
			spawnCK9++;
			ckpos9 = other.gameObject.transform.position;
			// Once destroyed, the checkpoint cannot trigger scoring twice on later entries.
			Destroy (other.gameObject);
			Seccheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS",ThisScore);
			// The label text is read back from PlayerPrefs after the write, so it shows the saved
			// total.
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
		
		if (other.gameObject.tag == "check2") {
			spawnCK9++;
			ckpos9 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			Thirdcheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS",ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
		
		if (other.gameObject.tag == "check3") {
			spawnCK9++;
			ckpos9 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			forthcheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS",ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
		
		if (other.gameObject.tag == "check4") {
			spawnCK9++;
			ckpos9 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			fifthcheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS",ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
		
		if (other.gameObject.tag == "check5") {
			spawnCK9++;
			ckpos9 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			sixcheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS",ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
		if (other.gameObject.tag == "check6") {
			spawnCK9++;
			ckpos9 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			sevenCheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS",ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
		if (other.gameObject.tag == "check7") {
			spawnCK9++;
			ckpos9 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			eightCheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS",ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
		if (other.gameObject.tag == "check8") {
			spawnCK9++;
			ckpos9 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			nineCheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS",ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
		if (other.gameObject.tag == "check9") {
			spawnCK9++;
			ckpos9 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			tenCheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS",ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
		if (other.gameObject.tag == "check10") {
			spawnCK9++;
			ckpos9 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			elevenCheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS",ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
		if (other.gameObject.tag == "check11") {
			spawnCK9++;
			ckpos9 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			// The chain continues past eleven: check11 enables tweCheck, check12 enables
			// thritCheck and check13 enables ForttCheck.
			tweCheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS",ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
		if (other.gameObject.tag == "check12") {
			spawnCK9++;
			ckpos9 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			thritCheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS",ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
		if (other.gameObject.tag == "check13") {
			spawnCK9++;
			ckpos9 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			ForttCheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS",ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
		// The final checkpoint scores its 20 points, so a full run adds 280. It then makes the
		// body kinematic, which stops forces from moving it, and shows Winlvl. No further
		// checkpoint is enabled.
		if (other.gameObject.tag == "check14") {
			spawnCK9++;
			ckpos9 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS",ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
			GetComponent<Rigidbody> ().isKinematic = true;
			Winlvl.SetActive(true);
		}
		// Touching water fails the level: it shows lvlFail and freezes the body, and it leaves the
		// counter and score untouched.
		if (other.gameObject.tag == "water") {
			lvlFail.SetActive(true);
			GetComponent<Rigidbody>().isKinematic = true;
		}
		
	}
}
