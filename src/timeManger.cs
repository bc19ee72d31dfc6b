/*
 * Counts timeLeft down by frame time and shows it rounded; once it reaches zero it freezes the
 * three tagged cars by making their rigidbodies kinematic and shows the fail panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class timeManger : MonoBehaviour
{

    public Text timeText;
    public GameObject lvlfaail;

      public float timeLeft = 60.0f;

    public GameObject car1, car2, car3;

    // Use this for initialization
    void Awake()
    {
        // Tag lookups in Awake replace any cars assigned in the Inspector.
        car1 = GameObject.FindGameObjectWithTag("cr1");
        car2 = GameObject.FindGameObjectWithTag("cr2");
        car3 = GameObject.FindGameObjectWithTag("cr3");
    }

    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

        timeLeft -= Time.deltaTime;
        timeText.text = "" + Mathf.Round(timeLeft);

        // timeLeft keeps falling after expiry, so this block runs again every frame.
        if (timeLeft <= 0.0f)
        {
            car1.GetComponent<Rigidbody>().isKinematic = true;
            car2.GetComponent<Rigidbody>().isKinematic = true;
            car3.GetComponent<Rigidbody>().isKinematic = true;
            timeText.text = "__";

            lvlfaail.SetActive(true);
        }
    }
}
