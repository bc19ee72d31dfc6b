/*
 * Scores a car's run through a chain of eleven checkpoint triggers and ends the level on the last
 * one or on water. Awake loads the stored "HS" score. Each checkpoint hit records the checkpoint's
 * position for respawning, removes it, activates the next one and saves the score at once. The
 * level ends when the body turns kinematic and a win or fail panel appears.
 */
using UnityEngine;
using UnityEngine.UI;

public class Car_collider_lvl_7 : MonoBehaviour
{
	/// <summary>
	/// These fields hold checkpoints two to eleven. Each one is switched on by a hit on the
	/// checkpoint before it.
	/// </summary>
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
	/// This counts the checkpoint triggers hit since Awake, so 0 means none yet. It is paired with
	/// ckpos7, the centre of the last one hit.
	/// </summary>
	public int spawnCK7;
	public Vector3 ckpos7;
	/// <summary>
	/// ThisScore starts from the saved "HS" value rather than zero, so the total carries over
	/// between plays.
	/// </summary>
	int ThisScore;
	public Text ScoreBox;


	// Use this for initialization
	void Awake()
	{
		ThisScore = PlayerPrefs.GetInt("HS");
		spawnCK7 = 0;
	}

	void OnTriggerEnter(Collider other)
	{
		// Destroying the checkpoint stops it from firing again, so each checkpoint adds 1 to
		// spawnCK7 and 20 points once. For example, a stored HS of 100 becomes 160 after check1 to
		// check3.
		if(other.gameObject.tag == "check1")
		{

			spawnCK7++;
			ckpos7 = other.gameObject.transform.position;
			Destroy(other.gameObject);
			Seccheck.SetActive(true);
			ThisScore = ThisScore + 20;
			// The score is saved on every checkpoint, so points already earned stay in "HS" even
			// if the car later hits water. The text box reads the value back from PlayerPrefs,
			// which matches ThisScore.
			PlayerPrefs.SetInt("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
		if(other.gameObject.tag == "check2")
		{
			spawnCK7++;
			ckpos7 = other.gameObject.transform.position;
			Destroy(other.gameObject);
			Thirdcheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
		if(other.gameObject.tag == "check3")
		{
			spawnCK7++;
			ckpos7 = other.gameObject.transform.position;
			Destroy(other.gameObject);
			forthcheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
		if(other.gameObject.tag == "check4")
		{
			spawnCK7++;
			ckpos7 = other.gameObject.transform.position;
			Destroy(other.gameObject);
			fifthcheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
		if(other.gameObject.tag == "check5")
		{
			spawnCK7++;
			ckpos7 = other.gameObject.transform.position;
			Destroy(other.gameObject);
			sixcheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
		if(other.gameObject.tag == "check6")
		{
			spawnCK7++;
			ckpos7 = other.gameObject.transform.position;
			Destroy(other.gameObject);
			sevenCheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
		if(other.gameObject.tag == "check7")
		{
			spawnCK7++;
			ckpos7 = other.gameObject.transform.position;
			Destroy(other.gameObject);
			eightCheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
		if(other.gameObject.tag == "check8")
		{
			spawnCK7++;
			ckpos7 = other.gameObject.transform.position;
			Destroy(other.gameObject);
			nineCheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
		if(other.gameObject.tag == "check9")
		{
			spawnCK7++;
			ckpos7 = other.gameObject.transform.position;
			Destroy(other.gameObject);
			tenCheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
		if(other.gameObject.tag == "check10")
		{
			spawnCK7++;
			ckpos7 = other.gameObject.transform.position;
			Destroy(other.gameObject);
			elevenCheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
		}
		// The last checkpoint has no next one to activate. Making the rigidbody kinematic stops
		// physics from moving the car while the win panel is shown.
		if(other.gameObject.tag == "check11")
		{
			spawnCK7++;
			ckpos7 = other.gameObject.transform.position;
			Destroy(other.gameObject);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
			GetComponent<Rigidbody>().isKinematic = true;
			Winlvl.SetActive(true);

		}
		// Water adds no score and leaves spawnCK7 and ckpos7 as they were, so a respawn can still
		// use the last checkpoint.
		if(other.gameObject.tag == "water")
		{
			lvlFail.SetActive(true);
			GetComponent<Rigidbody>().isKinematic = true;
		}




	}
}
