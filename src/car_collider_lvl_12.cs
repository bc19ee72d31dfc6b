/*
 * Handles the level-twelve car's checkpoint sequence, reacting in OnTriggerEnter to the tag of
 * each trigger the car touches. Each of check1 to check13 is destroyed after its position is
 * stored and the counter raised, and it unlocks the next checkpoint object; every checkpoint, the
 * last included, adds 20 to the score in PlayerPrefs "HS", which ScoreBox then shows. check14 ends
 * the level with Winlvl and a frozen Rigidbody, and "water" shows lvlFail and freezes it too.
 * Awake loads the saved score that every later hit adds to.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
public class car_collider_lvl_12:MonoBehaviour
{
    /// <summary>
    /// Thirteen checkpoint objects, enabled in order: checkN switches on the Nth entry, so check1
    /// enables Seccheck and check13 enables ForttCheck.
    /// </summary>
    public GameObject Seccheck, Thirdcheck, forthcheck, fifthcheck, sixcheck, sevenCheck, eightCheck, nineCheck, tenCheck, elevenCheck, tweCheck, thritCheck,ForttCheck;
    /// <summary>
    /// Counts checkpoints passed since Awake zeroed it; after check14 it reads 14.
    /// </summary>
    public int spawnCK12;
    /// <summary>
    /// Position of the latest checkpoint passed, taken just before that checkpoint is destroyed.
    /// </summary>
    public Vector3 ckpos12;
    public GameObject Winlvl;
    public GameObject lvlFail;
    private int ThisScore;
	public Text ScoreBox;

	void Awake ()
	{
		// Starting from the stored total makes points accumulate across runs instead of resetting
		// per level.
		ThisScore = PlayerPrefs.GetInt ("HS");
        spawnCK12 = 0;
    }
	void OnTriggerEnter(Collider other)
    {
        // At most one branch matches per call because each object carries a single tag; the
        // deferred Destroy leaves the tag readable for the remaining tests.
        if (other.gameObject.tag == "check1")
        {
            spawnCK12 += 1;
            ckpos12 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            Seccheck.SetActive(true);
            ThisScore = ThisScore + 20;
			// The value is saved first and then read back for the label, so the display matches
			// what is stored.
			PlayerPrefs.SetInt ("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt ("HS").ToString ();
        }
        if (other.gameObject.tag == "check2")
        {
            spawnCK12 += 1;
            ckpos12 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            Thirdcheck.SetActive(true);
            ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt ("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt ("HS").ToString ();
        }
        if (other.gameObject.tag == "check3")
        {
            spawnCK12 += 1;
            ckpos12 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            forthcheck.SetActive(true);
            ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt ("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt ("HS").ToString ();
        }
        if (other.gameObject.tag == "check4")
        {
            spawnCK12 += 1;
            ckpos12 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            fifthcheck.SetActive(true);
            ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt ("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt ("HS").ToString ();
        }
        if (other.gameObject.tag == "check5")
        {
            spawnCK12 += 1;
            ckpos12 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            sixcheck.SetActive(true);
            ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt ("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt ("HS").ToString ();
        }
        if (other.gameObject.tag == "check6")
        {
            spawnCK12 += 1;
            ckpos12 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            sevenCheck.SetActive(true);
            ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt ("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt ("HS").ToString ();
        }
        if (other.gameObject.tag == "check7")
        {
            spawnCK12 += 1;
            ckpos12 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            eightCheck.SetActive(true);
            ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt ("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt ("HS").ToString ();
        }
        if (other.gameObject.tag == "check8")
        {
            spawnCK12 += 1;
            ckpos12 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            nineCheck.SetActive(true);
            ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt ("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt ("HS").ToString ();
        }
        if (other.gameObject.tag == "check9")
        {
            spawnCK12 += 1;
            ckpos12 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            tenCheck.SetActive(true);
            ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt ("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt ("HS").ToString ();
        }
        if (other.gameObject.tag == "check10")
        {
            spawnCK12 += 1;
            ckpos12 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            // Here the score is updated before the next checkpoint is enabled; the two steps are
            // independent, so this order changes nothing.
            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
            elevenCheck.SetActive(true);
        }
        if (other.gameObject.tag == "check11")
        {
            spawnCK12 += 1;
            ckpos12 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            tweCheck.SetActive(true);
            ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt ("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt ("HS").ToString ();
        }
        if (other.gameObject.tag == "check12")
        {
            spawnCK12 += 1;
            ckpos12 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            thritCheck.SetActive(true);
            ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt ("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt ("HS").ToString ();
        }
        if (other.gameObject.tag == "check13")
        {
            spawnCK12 += 1;
            ckpos12 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            ForttCheck.SetActive(true);
            ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt ("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt ("HS").ToString ();
        }
        // Final checkpoint: 14 checkpoints at 20 each add 280, e.g. a saved 40 ends at 320. Making
        // the Rigidbody kinematic stops physics moving the car before the win panel appears.
        if (other.gameObject.tag == "check14")
        {
            spawnCK12 += 1;
            ckpos12 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
            this.GetComponent<Rigidbody>().isKinematic = true;
            Winlvl.SetActive(true);
        }
        // Touching water fails the level without changing the score and freezes the car as a win
        // does.
        if (other.gameObject.tag == "water")
        {
            lvlFail.SetActive(true);
            this.GetComponent<Rigidbody>().isKinematic = true;
        }
    }
}
