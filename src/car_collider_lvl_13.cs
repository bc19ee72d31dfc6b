/*
 * Runs the level-thirteen car's checkpoint course through OnTriggerEnter, keyed on the tag of the
 * trigger entered. Hitting check1 to check15 destroys that checkpoint, stores its position, raises
 * the counter, activates the next checkpoint and adds 20 points to the PlayerPrefs "HS" score
 * shown in ScoreBox. check16 also scores, then freezes the car's Rigidbody and shows Winlvl;
 * "water" freezes it and shows lvlFail. ThisScore, loaded in Awake, is the running total each hit
 * adds to and saves.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
public class car_collider_lvl_13:MonoBehaviour
{

    /// <summary>
    /// Fifteen checkpoint objects; checkN switches on the Nth of them, from Seccheck for check1 to
    /// SixTCheck for check15.
    /// </summary>
    public GameObject Seccheck, Thirdcheck, forthcheck, fifthcheck, sixcheck, sevenCheck, eightCheck, nineCheck, tenCheck, elevenCheck, tweCheck, thritCheck, ForttCheck, fifteeCheck,SixTCheck;
    public GameObject Winlvl;
    public GameObject lvlFail;
    /// <summary>
    /// Number of checkpoints passed, reset by Awake and raised once per checkpoint, so it is 16
    /// when the level is won.
    /// </summary>
    public int spawnCK13;
    /// <summary>
    /// Last checkpoint position, copied from the trigger before it is destroyed.
    /// </summary>
    public Vector3 ckpos13;
    private int ThisScore;
	public Text ScoreBox;

	void Awake ()
	{
		// Loading the saved "HS" value means this level's points are added on top of earlier runs;
		// a missing key reads as 0.
		ThisScore = PlayerPrefs.GetInt ("HS");
        spawnCK13 = 0;
    }
	void OnTriggerEnter(Collider other)
    {
        // Only one branch can match per call since an object has one tag; Destroy is deferred to
        // the frame's end, so the tag stays readable for the later tests.
        if (other.gameObject.tag == "check1")
        {
            spawnCK13 += 1;
            ckpos13 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            Seccheck.SetActive(true);
            // Saving and then reading back "HS" keeps the label equal to the stored score; e.g.
            // 200 becomes 220.
            ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt ("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt ("HS").ToString ();
        }
        if (other.gameObject.tag == "check2")
        {
            spawnCK13 += 1;
            ckpos13 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            Thirdcheck.SetActive(true);
            ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt ("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt ("HS").ToString ();
        }
        if (other.gameObject.tag == "check3")
        {
            spawnCK13 += 1;
            ckpos13 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            forthcheck.SetActive(true);
            ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt ("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt ("HS").ToString ();
        }
        if (other.gameObject.tag == "check4")
        {
            spawnCK13 += 1;
            ckpos13 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            fifthcheck.SetActive(true);
            ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt ("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt ("HS").ToString ();
        }
        if (other.gameObject.tag == "check5")
        {
            spawnCK13 += 1;
            ckpos13 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            sixcheck.SetActive(true);
            ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt ("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt ("HS").ToString ();
        }
        if (other.gameObject.tag == "check6")
        {
            spawnCK13 += 1;
            ckpos13 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            sevenCheck.SetActive(true);
            ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt ("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt ("HS").ToString ();
        }
        if (other.gameObject.tag == "check7")
        {
            spawnCK13 += 1;
            ckpos13 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            eightCheck.SetActive(true);
            ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt ("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt ("HS").ToString ();
        }
        if (other.gameObject.tag == "check8")
        {
            spawnCK13 += 1;
            ckpos13 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            nineCheck.SetActive(true);
            ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt ("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt ("HS").ToString ();
        }
        if (other.gameObject.tag == "check9")
        {
            spawnCK13 += 1;
            ckpos13 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            tenCheck.SetActive(true);
            ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt ("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt ("HS").ToString ();
        }
        // Checkpoints ten to fifteen follow the same steps, each enabling the next object in the
        // field list.
        if (other.gameObject.tag == "check10")
        {
            spawnCK13 += 1;
            ckpos13 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            elevenCheck.SetActive(true);
            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }
        if (other.gameObject.tag == "check11")
        {
            spawnCK13 += 1;
            ckpos13 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            tweCheck.SetActive(true);
            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }
        if (other.gameObject.tag == "check12")
        {
            spawnCK13 += 1;
            ckpos13 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            thritCheck.SetActive(true);
            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }
        if (other.gameObject.tag == "check13")
        {
            spawnCK13 += 1;
            ckpos13 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            ForttCheck.SetActive(true);
            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }
        if (other.gameObject.tag == "check14")
        {
            spawnCK13 += 1;
            ckpos13 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            fifteeCheck.SetActive(true);
            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }
        if (other.gameObject.tag == "check15")
        {
            spawnCK13 += 1;
            ckpos13 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            SixTCheck.SetActive(true);
            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }
        // Final checkpoint: 16 checkpoints at 20 each add 320, e.g. a saved 0 ends at 320. No
        // further checkpoint exists; the Rigidbody is made kinematic so physics stops moving the
        // car, then the win panel is shown.
        if (other.gameObject.tag == "check16")
        {
            spawnCK13 += 1;
            ckpos13 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
            this.GetComponent<Rigidbody>().isKinematic = true;
            Winlvl.SetActive(true);
        }
        // Water fails the level: the fail panel appears and the car is frozen with the same
        // kinematic switch, with no score change.
        if (other.gameObject.tag == "water")
        {
            lvlFail.SetActive(true);
            this.GetComponent<Rigidbody>().isKinematic = true;
        }
    }
}
