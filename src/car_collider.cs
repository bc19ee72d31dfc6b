/*
 * Handles the car's trigger contacts in a six-checkpoint level. Each checkpoint hit adds one to a
 * counter, records the checkpoint's position, removes it, enables the next checkpoint object and
 * adds 20 to a score saved under "HS". The sixth checkpoint freezes the car and shows the win
 * panel; water freezes it and shows the fail panel. The counter and position are public fields.
 */
using UnityEngine;
using UnityEngine.UI;
public class car_collider : MonoBehaviour
{
    public GameObject Seccheck;
    public GameObject Thirdcheck;
    public GameObject forthcheck;
    public GameObject fifthcheck;
    public GameObject sixcheck;

    public GameObject Winlvl;
    public GameObject lvlFail;
    public int spawnCK;
    public Vector3 ckpos;
    private int ThisScore;
    public Text ScoreBox;

    void Awake()
    {
       
          
        // The score starts from the saved "HS" total, not zero, so it keeps adding up across
        // plays: a saved 100 becomes 120 after the first checkpoint.
        ThisScore = PlayerPrefs.GetInt("HS");
        spawnCK = 0;
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "check1")
        {
            spawnCK += 1;
            Debug.Log(spawnCK);
            ckpos = other.gameObject.transform.position;
            // Destroying the checkpoint means its trigger cannot fire again and count twice.
            Destroy(other.gameObject);
            Seccheck.SetActive(true);
            ThisScore+=20;
            PlayerPrefs.SetInt("HS",ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();

        }

        if (other.gameObject.tag == "check2")
        {
            spawnCK+=1;
            ckpos = other.gameObject.transform.position;
            Destroy(other.gameObject);
            Thirdcheck.SetActive(true);
            ThisScore += 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }
        if (other.gameObject.tag == "check3")
        {
            spawnCK+=1;
            ckpos = other.gameObject.transform.position;
            Destroy(other.gameObject);
            forthcheck.SetActive(true);
            ThisScore += 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }
        if (other.gameObject.tag == "check4")
        {
            spawnCK+=1;
            ckpos = other.gameObject.transform.position;
            Destroy(other.gameObject);
            fifthcheck.SetActive(true);
            ThisScore += 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }
        if (other.gameObject.tag == "check5")
        {
            spawnCK+=1;
            ckpos = other.gameObject.transform.position;
            Destroy(other.gameObject);
            sixcheck.SetActive(true);
            ThisScore += 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
        }
        if (other.gameObject.tag == "check6")
        {
            spawnCK+=1;            
            ckpos = other.gameObject.transform.position;
            Destroy(other.gameObject);
            ThisScore += 20;
            PlayerPrefs.SetInt("HS", ThisScore);
            ScoreBox.text = PlayerPrefs.GetInt("HS").ToString();
            // A kinematic Rigidbody is no longer moved by physics, so the car stays put while the
            // win panel shows.
            this.GetComponent<Rigidbody>().isKinematic = true;
            Winlvl.SetActive(true);
           
        }
       

        // Water does not change spawnCK or ckpos, which still hold the last checkpoint reached.
        if (other.gameObject.tag == "water")
        {
            this.GetComponent<Rigidbody>().isKinematic = true;
            lvlFail.SetActive(true);
        }
    }
}
