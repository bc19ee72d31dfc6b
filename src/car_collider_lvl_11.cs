/*
 * Drives the level-eleven car's checkpoint run from trigger hits. Unity calls OnTriggerEnter when
 * the car enters a trigger, and the other object's tag picks the action. Checkpoints check1 to
 * check12 are each removed, counted and their position kept; the next checkpoint object is
 * switched on and 20 points are added to the score saved under PlayerPrefs key "HS" and shown in
 * ScoreBox. check13 scores, then freezes the car and shows Winlvl, while "water" freezes it and
 * shows lvlFail.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
public class car_collider_lvl_11:MonoBehaviour
{

    /// <summary>
    /// Each of the twelve is enabled by the tag before it: check1 enables Seccheck, check2
    /// Thirdcheck, up to check12 enabling thritCheck.
    /// </summary>
    public GameObject Seccheck,Thirdcheck,forthcheck,fifthcheck,sixcheck,sevenCheck,eightCheck,nineCheck,tenCheck,elevenCheck,tweCheck,thritCheck;
    public GameObject Winlvl;
    public GameObject lvlFail;
    /// <summary>
    /// Checkpoints passed this run: zeroed in Awake and raised by one per checkpoint, reaching 13
    /// after check13.
    /// </summary>
    public int spawnCK11;
    public Vector3 ckpos11;
    private int ThisScore;
	public Text ScoreBox;

	void Awake ()
	{
		// The score carries on from the saved "HS" total rather than zero; GetInt gives 0 if
		// nothing was saved.
		ThisScore = PlayerPrefs.GetInt ("HS");
        spawnCK11 = 0;
	}
	void OnTriggerEnter(Collider other)
    {
        // The tests are separate ifs, but an object has one tag, so at most one branch runs;
        // Destroy waits until the end of the frame, so the later tag reads still work.
        if (other.gameObject.tag == "check1")
        {
            spawnCK11 += 1;
            ckpos11 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            Seccheck.SetActive(true);
            // Example: a saved 100 becomes 120; it is stored and then read back, so the text shows
            // the stored total.
            ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt ("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt ("HS").ToString ();
        }
        if (other.gameObject.tag == "check2")
        {
            spawnCK11 += 1;
            ckpos11 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            Thirdcheck.SetActive(true);
            ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt ("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt ("HS").ToString ();
        }
        if (other.gameObject.tag == "check3")
        {
            spawnCK11 += 1;
            ckpos11 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            forthcheck.SetActive(true);
            ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt ("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt ("HS").ToString ();
        }
        if (other.gameObject.tag == "check4")
        {
            spawnCK11 += 1;
            ckpos11 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            fifthcheck.SetActive(true);
            ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt ("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt ("HS").ToString ();
        }
        if (other.gameObject.tag == "check5")
        {
            spawnCK11 += 1;
            ckpos11 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            sixcheck.SetActive(true);
            ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt ("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt ("HS").ToString ();
        }
        if (other.gameObject.tag == "check6")
        {
            spawnCK11 += 1;
            ckpos11 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            sevenCheck.SetActive(true);
            ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt ("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt ("HS").ToString ();
        }
        if (other.gameObject.tag == "check7")
        {
            spawnCK11 += 1;
            ckpos11 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            eightCheck.SetActive(true);
            ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt ("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt ("HS").ToString ();
        }
        if (other.gameObject.tag == "check8")
        {
            spawnCK11 += 1;
            ckpos11 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            nineCheck.SetActive(true);
            ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt ("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt ("HS").ToString ();
        }
        if (other.gameObject.tag == "check9")
        {
            spawnCK11 += 1;
            ckpos11 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            tenCheck.SetActive(true);
            ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt ("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt ("HS").ToString ();
        }
        if (other.gameObject.tag == "check10")
        {
            spawnCK11 += 1;
            ckpos11 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            elevenCheck.SetActive(true);
            ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt ("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt ("HS").ToString ();
        }
		if (other.gameObject.tag == "check11")
		{
			spawnCK11 += 1;
			ckpos11 = other.gameObject.transform.position;
			Destroy(other.gameObject);
			tweCheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt ("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt ("HS").ToString ();
		}
		if (other.gameObject.tag == "check12")
		{
			spawnCK11 += 1;
			ckpos11 = other.gameObject.transform.position;
			Destroy(other.gameObject);
			thritCheck.SetActive(true);
			ThisScore = ThisScore + 20;
			PlayerPrefs.SetInt ("HS", ThisScore);
			ScoreBox.text = PlayerPrefs.GetInt ("HS").ToString ();
		}
        // Last checkpoint, with no next one to enable: all 13 add 260 in total, and isKinematic
        // stops physics moving the car before the win panel shows.
        if (other.gameObject.tag == "check13")
        {
            spawnCK11 += 1;
            ckpos11 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
            this.GetComponent<Rigidbody>().isKinematic = true;
            Winlvl.SetActive(true);
        }
        // Water fails the level with no score change, freezing the car as a win does.
        if(other.gameObject.tag == "water")
        {
            lvlFail.SetActive(true);
            this.GetComponent<Rigidbody>().isKinematic = true;
        }
    }
}
