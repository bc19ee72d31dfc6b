/*
 * Cycles three objects in the order Red, purple, Green, holding each for about one second. Update
 * shows the object for the current CkCounter value and starts the coroutine that sets the next
 * value.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ckpswiting : MonoBehaviour
{
    public GameObject Red;
    public GameObject purple;
    public GameObject Green;
    int CkCounter = 1;

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // This runs on every frame of a phase, so a new coroutine starts each frame. The first one
        // to finish moves the counter on, and the rest write the same value again.
        if (CkCounter == 1)
        {
            Red.SetActive(true);
            Green.SetActive(false);
            purple.SetActive(false);
             StartCoroutine(ForPurple());
        }
        if (CkCounter == 2)
        {
            purple.SetActive(true);
            Red.SetActive(false);
            Green.SetActive(false);
            StartCoroutine(ForGreen());
            
        }
        if (CkCounter == 3)
        {
            Green.SetActive(true);
            purple.SetActive(false);
            Red.SetActive(false);
            StartCoroutine(ForRed());
            
        }
    }
    /// <summary>
    /// Uses WaitForSeconds, so the one-second delay scales with Time.timeScale.
    /// </summary>
    IEnumerator ForPurple()
    {
        yield return new WaitForSeconds(1);
        CkCounter = 2;
    }
    IEnumerator ForGreen()
    {
        yield return new WaitForSeconds(1);
        CkCounter = 3;
    }
    IEnumerator ForRed()
    {
        yield return new WaitForSeconds(1);
        CkCounter = 1;
    }
}
