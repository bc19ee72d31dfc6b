/*
 * Tracks a car through a 16-checkpoint course and keeps a persistent score. Awake seeds the score
 * from the saved "HS" preference and zeroes the checkpoint count. OnTriggerEnter then reacts to
 * the tag of whatever trigger the car enters. A tag "check1" to "check15" destroys that
 * checkpoint, activates the next one, adds 20 points and saves the total. "check16" scores,
 * freezes the car and shows the win panel, while "water" freezes the car and shows the fail panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class car_collider_lvl_14 : MonoBehaviour {


	/// <summary>
	/// Checkpoint objects switched on in sequence: Seccheck appears once check1 is collected, and
	/// so on up to SixTCheck after check15; check16 has no successor.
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
	public GameObject tweCheck;
	public GameObject thritCheck;
	public GameObject ForttCheck;
	public GameObject fifteeCheck;
	public GameObject SixTCheck;


	/// <summary>
	/// End-of-run panels: Winlvl is activated by check16, lvlFail by touching water.
	/// </summary>
	public GameObject Winlvl;
	public GameObject lvlFail;

	/// <summary>
	/// Checkpoints collected this run; reset in Awake and raised by one per checkpoint tag, so it
	/// reads 16 when Winlvl is shown.
	/// </summary>
	public int spawnCK14;

	/// <summary>
	/// World position of the most recently collected checkpoint, copied before that checkpoint is
	/// destroyed.
	/// </summary>
	public Vector3 ckpos14;

    /// <summary>
    /// Running score seeded from the saved "HS" value, so points add onto whatever was stored
    /// before this level loaded.
    /// </summary>
    private int ThisScore;
    public Text ScoreBox;

    void Awake()
    {
        // GetInt returns 0 when "HS" was never saved; a stored 100 becomes 120 after check1.
        ThisScore = PlayerPrefs.GetInt("HS");
		spawnCK14 = 0;
    }

	/// <summary>
	/// Unity calls this when the car's collider enters a trigger collider; the branch is picked by
	/// the other object's tag, and unlisted tags are ignored.
	/// </summary>
	void OnTriggerEnter(Collider other){
		if (other.gameObject.tag == "check1") {
			spawnCK14 ++;
			ckpos14 = other.gameObject.transform.position;
			// Destroy takes effect at the end of the frame, so the later tag comparisons in this
			// call still read a valid object; removing the checkpoint also keeps it from scoring
			// twice.
			Destroy (other.gameObject);
			Seccheck.SetActive(true);

            // Every checkpoint adds 20 and writes the total straight to PlayerPrefs, so all 16 add
            // 320 to the starting value.
            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            // The label shows the value read back from PlayerPrefs, which equals ThisScore just
            // saved.
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }

		if (other.gameObject.tag == "check2") {
			spawnCK14 ++;
			ckpos14 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			Thirdcheck.SetActive(true);

            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }

		if (other.gameObject.tag == "check3") {
			spawnCK14 ++;
			ckpos14 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			forthcheck.SetActive(true);

            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }

		if (other.gameObject.tag == "check4") {
			spawnCK14 ++;
			ckpos14 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			fifthcheck.SetActive(true);

            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }

		if (other.gameObject.tag == "check5") {
			spawnCK14 ++;
			ckpos14 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			sixcheck.SetActive(true);

            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }

		if (other.gameObject.tag == "check6") {
			spawnCK14 ++;
			ckpos14 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			sevenCheck.SetActive(true);

            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }

		if (other.gameObject.tag == "check7") {
			spawnCK14 ++;
			ckpos14 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			eightCheck.SetActive(true);

            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }

		if (other.gameObject.tag == "check8") {
			spawnCK14 ++;
			ckpos14 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			nineCheck.SetActive(true);

            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }

		if (other.gameObject.tag == "check9") {
			spawnCK14 ++;
			ckpos14 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			tenCheck.SetActive(true);

            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }
		if (other.gameObject.tag == "check10") {
			spawnCK14 ++;
			ckpos14 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			elevenCheck.SetActive(true);

            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }
		if (other.gameObject.tag == "check11") {
			spawnCK14 ++;
			ckpos14 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			tweCheck.SetActive(true);

            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }
		if (other.gameObject.tag == "check12") {
			spawnCK14 ++;
			ckpos14 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			thritCheck.SetActive(true);

            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }
		if (other.gameObject.tag == "check13") {
			spawnCK14 ++;
			ckpos14 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			ForttCheck.SetActive(true);

            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }
		if (other.gameObject.tag == "check14") {
			spawnCK14 ++;
			ckpos14 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			fifteeCheck.SetActive(true);

            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }
		if (other.gameObject.tag == "check15") {
			spawnCK14 ++;
			ckpos14 = other.gameObject.transform.position;
			Destroy (other.gameObject);
			SixTCheck.SetActive(true);

            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }
		// Final checkpoint: scores like the others but activates no successor.
		if (other.gameObject.tag == "check16") {
			spawnCK14 ++;
			ckpos14 = other.gameObject.transform.position;
			Destroy (other.gameObject);

            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
            // A kinematic Rigidbody is no longer moved by physics, which holds the car still while
            // the win panel shows; a Rigidbody must be on this same object.
            GetComponent<Rigidbody> ().isKinematic = true;
            Winlvl.SetActive(true);
        }

		// Water fails the level and freezes the car the same way, leaving the score and checkpoint
		// count unchanged.
		if (other.gameObject.tag == "water") {
			lvlFail.SetActive(true);
			GetComponent<Rigidbody> ().isKinematic = true;
		}
	}
}
