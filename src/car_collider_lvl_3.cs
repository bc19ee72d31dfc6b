/*
 * Runs an 8-checkpoint course with the same rules as car_collider_lvl_14. Each tag "check1" to
 * "check7" destroys its checkpoint, activates the next object, adds 20 to the saved "HS" score and
 * refreshes the label. "check8" scores, freezes the car and shows Winlvl, and "water" freezes it
 * and shows lvlFail.
 */
using UnityEngine;
using UnityEngine.UI;

public class car_collider_lvl_3 : MonoBehaviour {


	/// <summary>
	/// Successor checkpoints, activated one at a time as check1 to check7 are collected.
	/// </summary>
	public GameObject Seccheck;
	public GameObject Thirdcheck;
	public GameObject forthcheck;
	public GameObject fifthcheck;
	public GameObject sixcheck;
	public GameObject sevenCheck;
	public GameObject eightCheck;

	public GameObject Winlvl;
	public GameObject lvlFail;

	/// <summary>
	/// Count of collected checkpoints, reset in Awake; reaches 8 on a win.
	/// </summary>
	public int spawnCK3;

	public Vector3 ckpos3;

    /// <summary>
    /// Seeded from "HS" in Awake, so the level's points stack on the stored total.
    /// </summary>
    private int ThisScore;
    public Text ScoreBox;

    void Awake()
    {
        ThisScore = PlayerPrefs.GetInt("HS");
		spawnCK3 = 0;
    }

	void OnTriggerEnter(Collider other){
		if (other.gameObject.tag == "check1") {
			spawnCK3 ++;
			ckpos3 = other.gameObject.transform.position;
			// Removing the checkpoint keeps it from scoring again if the car re-enters the same
			// spot.
			Destroy (other.gameObject);
			Seccheck.SetActive(true);

            // Eight checkpoints give 160 points; a saved 40 ends at 200.
            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }

		if (other.gameObject.tag == "check2") {
			spawnCK3 ++;
			ckpos3 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			Thirdcheck.SetActive(true);

            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }

		if (other.gameObject.tag == "check3") {
			spawnCK3 ++;
			ckpos3 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			forthcheck.SetActive(true);

            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }

		if (other.gameObject.tag == "check4") {
			spawnCK3 ++;
			ckpos3 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			fifthcheck.SetActive(true);

            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }

		if (other.gameObject.tag == "check5") {
			spawnCK3 ++;
			ckpos3 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			sixcheck.SetActive(true);

            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }

		if (other.gameObject.tag == "check6") {
			spawnCK3 ++;
			ckpos3 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			sevenCheck.SetActive(true);

            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }

		if (other.gameObject.tag == "check7") {
			spawnCK3 ++;
			ckpos3 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			eightCheck.SetActive(true);

            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }
		// Last checkpoint: no successor to activate, and it ends the level.
		if (other.gameObject.tag == "check8") {
			spawnCK3 ++;
			ckpos3 = other.gameObject.transform.position;
			Destroy (other.gameObject);

            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
            // Kinematic mode stops physics moving the car, so it stays put under the win panel.
            GetComponent<Rigidbody> ().isKinematic = true;
			Winlvl.SetActive(true);
		}



		// Water shows the fail panel and freezes the car without touching the score.
		if (other.gameObject.tag == "water") {
			lvlFail.SetActive(true);
			GetComponent<Rigidbody> ().isKinematic = true;
		}
	}
}
