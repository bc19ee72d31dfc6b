/*
 * Tracks the player car through ten checkpoint triggers on this level, adds score for each one,
 * and ends the run when the car wins or touches water. Each checkpoint it touches raises spawnCK6
 * and records that checkpoint's position in ckpos6. car_respawn_6 reads both values to put the car
 * back at the last checkpoint. The score total is kept in PlayerPrefs under "HS". It is loaded in
 * Awake and saved on every checkpoint, so it carries over between levels and across sessions.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class car_collider_lvl_6 : MonoBehaviour
{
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
    /// Counts the checkpoints passed in this run. car_respawn_6 uses the count to choose a heading,
    /// and at 0 none of its branches match, so a respawn does nothing.
    /// </summary>
    public int spawnCK6;

    /// <summary>
    /// Position of the most recently touched checkpoint, used as the respawn point.
    /// </summary>
    public Vector3 ckpos6;

    /// <summary>
    /// Working copy of the saved "HS" total. For example, a saved 100 becomes 120 after the first
    /// checkpoint.
    /// </summary>
    int ThisScore;
    public Text ScoreBox;

    void Awake()
    {
        // PlayerPrefs.GetInt returns 0 when "HS" has never been saved, so a first run starts at 0.
        ThisScore = PlayerPrefs.GetInt("HS");
        spawnCK6 = 0;
    }



    void OnTriggerEnter(Collider other)
    {
        // The checks are separate ifs rather than else-if, but a collider has only one tag, so at
        // most one branch runs per trigger.
        if (other.gameObject.tag == "check1")
        {
            spawnCK6++;
            ckpos6 = other.gameObject.transform.position;
            // Destroying the trigger means this checkpoint can only be counted and scored once.
            Destroy(other.gameObject);
            // Turns on the next checkpoint in the chain, so progress follows the order check1 to
            // check10.
            Seccheck.SetActive(true);
            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            // The box shows the value just saved, which equals ThisScore.
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();



        }
        if (other.gameObject.tag == "check2")
        {
            spawnCK6++;
            ckpos6 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            Thirdcheck.SetActive(true);
            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();


        }
        if (other.gameObject.tag == "check3")
        {
            spawnCK6++;
            ckpos6 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            forthcheck.SetActive(true);
            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();


        }
        if (other.gameObject.tag == "check4")
        {
            spawnCK6++;
            ckpos6 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            fifthcheck.SetActive(true);
            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();


        }
        if (other.gameObject.tag == "check5")
        {
            spawnCK6++;
            ckpos6 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            sixcheck.SetActive(true);
            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();


        }
        if (other.gameObject.tag == "check6")
        {
            spawnCK6++;
            ckpos6 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            sevenCheck.SetActive(true);
            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();

        }
        if (other.gameObject.tag == "check7")
        {
            spawnCK6++;
            ckpos6 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            eightCheck.SetActive(true);
            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();

        }
        if (other.gameObject.tag == "check8")
        {
            spawnCK6++;
            ckpos6 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            nineCheck.SetActive(true);
            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();

        }
        if (other.gameObject.tag == "check9")
        {
            spawnCK6++;
            ckpos6 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            tenCheck.SetActive(true);
            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();

        }

        // The final checkpoint scores like the others but turns on no further checkpoint. Making
        // the Rigidbody kinematic stops physics from moving the car while the win panel is shown.
        if (other.gameObject.tag == "check10")
        {
            spawnCK6++;
            ckpos6 = other.gameObject.transform.position;
            Destroy(other.gameObject);
            ThisScore = ThisScore + 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
            GetComponent<Rigidbody>().isKinematic = true;
            Winlvl.SetActive(true);
        }
        // Water shows the fail panel and freezes the car. spawnCK6, ckpos6 and the score are left
        // unchanged.
        if (other.gameObject.tag == "water")
        {
            lvlFail.SetActive(true);
            GetComponent<Rigidbody>().isKinematic = true;
        }
    }



}
