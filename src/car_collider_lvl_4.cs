/*
 * Runs a 10-checkpoint course with the same rules as car_collider_lvl_14. Awake reads the saved
 * "HS" score and zeroes the counter, and OnTriggerEnter branches on the entered trigger's tag.
 * "check1" to "check9" each destroy their checkpoint, activate the next object, add 20 and save
 * the score. "check10" also freezes the car and shows Winlvl, while "water" freezes it and shows
 * lvlFail.
 */
using UnityEngine;
using UnityEngine.UI;

public class car_collider_lvl_4 : MonoBehaviour {


	/// <summary>
	/// Successor checkpoints: Seccheck follows check1 and tenCheck follows check9.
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

	public GameObject Winlvl;
	public GameObject lvlFail;

	/// <summary>
	/// Collected-checkpoint count, reset in Awake and at 10 when the level is won.
	/// </summary>
	public int spawnCK4;

	/// <summary>
	/// Position of the last checkpoint collected, taken before its object is destroyed.
	/// </summary>
	public Vector3 ckpos4;

    /// <summary>
    /// Holds the cumulative score; starts from "HS", which GetInt returns as 0 if unset.
    /// </summary>
    private int ThisScore;
    public Text ScoreBox;

    void Awake()
    {
        ThisScore = PlayerPrefs.GetInt("HS");
		spawnCK4 = 0;
    }

	/// <summary>
	/// Each checkpoint branch is keyed to one exact tag, so each trigger matches at most one
	/// branch.
	/// </summary>
	void OnTriggerEnter(Collider other){
		if (other.gameObject.tag == "check1") {
			spawnCK4 ++;
			ckpos4 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			Seccheck.SetActive(true);

            // Ten checkpoints add 200 in total; a saved 0 reads 200 on the win screen.
            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            // Reading back from PlayerPrefs keeps the label equal to the stored value.
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }

		if (other.gameObject.tag == "check2") {
			spawnCK4 ++;
			ckpos4 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			Thirdcheck.SetActive(true);

            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }

		if (other.gameObject.tag == "check3") {
			spawnCK4 ++;
			ckpos4 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			forthcheck.SetActive(true);

            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }

		if (other.gameObject.tag == "check4") {
			spawnCK4 ++;
			ckpos4 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			fifthcheck.SetActive(true);

            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }

		if (other.gameObject.tag == "check5") {
			spawnCK4 ++;
			ckpos4 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			sixcheck.SetActive(true);

            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }

		if (other.gameObject.tag == "check6") {
			spawnCK4 ++;
			ckpos4 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			sevenCheck.SetActive(true);

            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }

		if (other.gameObject.tag == "check7") {
			spawnCK4 ++;
			ckpos4 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			eightCheck.SetActive(true);

            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }
		if (other.gameObject.tag == "check8") {
			spawnCK4 ++;
			ckpos4 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			nineCheck.SetActive(true);

            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }
		if (other.gameObject.tag == "check9") {
			spawnCK4 ++;
			ckpos4 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			tenCheck.SetActive(true);

            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }
		// Final checkpoint scores, then ends the run instead of activating a successor.
		if (other.gameObject.tag == "check10") {
			spawnCK4 ++;
			ckpos4 = other.gameObject.transform.position;
			Destroy (other.gameObject);

            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
            // Setting isKinematic freezes the car against physics; it needs a Rigidbody on this
            // object.
            GetComponent<Rigidbody> ().isKinematic = true;
			Winlvl.SetActive(true);
		}



		// Falling into water fails the level and freezes the car; score and count stay as they
		// were.
		if (other.gameObject.tag == "water") {
			lvlFail.SetActive(true);
			GetComponent<Rigidbody> ().isKinematic = true;
		}
	}
}
