/*
 * Tracks checkpoint progress in a seven-checkpoint level through trigger contacts. Each checkpoint
 * tag adds one to spawnCK2, stores the checkpoint's position in ckpos2, destroys the checkpoint,
 * enables the next one and adds 20 to the score saved under "HS". Reaching the seventh freezes the
 * car and shows the win panel. Touching water freezes it and shows the fail panel.
 */
using UnityEngine;
using UnityEngine.UI;
public class car_collider_lvl2 : MonoBehaviour
{
    public GameObject Seccheck;
    public GameObject Thirdcheck;
    public GameObject forthcheck;
    public GameObject fifthcheck;
    public GameObject sixcheck;
    public GameObject sevenCheck;

    public GameObject Winlvl;
    public GameObject lvlFail;
    /// <summary>
    /// 0 until the first checkpoint, then 1 to 7 as checkpoints are passed. It is public, so other
    /// components can read it.
    /// </summary>
    public int spawnCK2;
    public Vector3 ckpos2;
    private int ThisScore;
    public Text ScoreBox;

    void Awake()
    {
        
        // Loaded from the saved "HS" total, so points build on earlier runs: a saved 60 becomes 80
        // after check1.
        ThisScore = PlayerPrefs.GetInt("HS");
        spawnCK2 = 0;
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "check1")
        {
            spawnCK2 += 1;
            ckpos2 = other.gameObject.transform.position;
            // Removing the checkpoint stops its trigger from firing again and adding a second 20
            // points.
            Destroy(other.gameObject);
            Seccheck.SetActive(true);
            ThisScore += 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();

        }

        if (other.gameObject.tag == "check2")
        {
            spawnCK2 += 1;
            ckpos2 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            Thirdcheck.SetActive(true);
            ThisScore += 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }
        if (other.gameObject.tag == "check3")
        {
            spawnCK2 += 1;
            ckpos2 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            forthcheck.SetActive(true);
            ThisScore += 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }
        if (other.gameObject.tag == "check4")
        {
            spawnCK2 += 1;
            ckpos2 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            fifthcheck.SetActive(true);
            ThisScore += 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }
        if (other.gameObject.tag == "check5")
        {
            spawnCK2 += 1;
            ckpos2 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            sixcheck.SetActive(true);
            ThisScore += 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }
        // check6 only reveals sevenCheck; the level ends at check7.
        if (other.gameObject.tag == "check6")
        {
            spawnCK2 += 1;
            ckpos2 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            sevenCheck.SetActive(true);
            ThisScore += 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
            
         }

        if (other.gameObject.tag == "check7")
        {
            spawnCK2 += 1;
            ckpos2 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            // The car is frozen before the score lines run, but those lines still execute, so the
            // final checkpoint's 20 points count. A run through all seven checkpoints adds 140.
            this.GetComponent<Rigidbody>().isKinematic = true;
            Winlvl.SetActive(true);
            ThisScore += 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
          
        }
        // The counter and ckpos2 are left as they were and still point at the last checkpoint
        // passed. The kinematic Rigidbody holds the car in place.
        if (other.gameObject.tag == "water")
        {
            lvlFail.SetActive(true);
            this.GetComponent<Rigidbody>().isKinematic = true;
        }
    }
}
