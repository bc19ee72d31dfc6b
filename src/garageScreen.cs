/*
 * Runs the garage screen, where the player picks one of three cars and unlocks cars 2 and 3 with
 * points. Buy2 and Buy3 take 3000 or 4000 from the PlayerPrefs "HS" total and save the flags
 * "opener2" or "opener3". Update applies those flags every frame, so an unlock survives a reload.
 * The select methods save "car" as 1 to 3, which the level respawn scripts read to find the car,
 * and then open the level screen.
 */
using UnityEngine;
using UnityEngine.UI;

public class garageScreen : MonoBehaviour
{
    public GameObject MainMenu;
    public GameObject garageSC;
    public GameObject levelsc;
    public GameObject bt1;
    public GameObject bt2;

    public GameObject btbuy2;
    public GameObject btbuy3;
    int scoreCounter;

   
    void Start()
    {
        Debug.Log(PlayerPrefs.GetInt("car"));
    }


    void Update()
    {
        // A saved unlock flag enables the select button and disables the buy button for that car.
        if(PlayerPrefs.GetInt("opener2") == 1)
        {
            bt1.GetComponent<Button>().interactable = true;
            btbuy2.GetComponent<Button>().interactable = false;
        }
        if (PlayerPrefs.GetInt("opener3") == 1)
        {
            bt2.GetComponent<Button>().interactable = true;
            btbuy3.GetComponent<Button>().interactable = false;
        }
    }



    public void OnBack()
    {
        MainMenu.SetActive(true);
        garageSC.SetActive(false);
    }
    public void OnSelect()
    {
        PlayerPrefs.SetInt("car", 1);
        garageSC.SetActive(false);
        levelsc.SetActive(true);
    }
    public void OnSelect2()
    {
        PlayerPrefs.SetInt("car", 2);
        garageSC.SetActive(false);
        levelsc.SetActive(true);
    }
    public void OnSelect3()
    {
        PlayerPrefs.SetInt("car", 3);
        garageSC.SetActive(false);
        levelsc.SetActive(true);
    }

    public void Buy2()
    {
        // Buying is only allowed when the full price is available. For example, 3500 points leaves
        // 500 after the purchase, while 2999 changes nothing.
        if(PlayerPrefs.GetInt("HS") >= 3000)
        {
        scoreCounter = PlayerPrefs.GetInt("HS");

            scoreCounter = scoreCounter - 3000;
            PlayerPrefs.SetInt("HS", scoreCounter);
            bt1.GetComponent<Button>().interactable = true;
            btbuy2.GetComponent<Button>().interactable = false;
            // Saving the flag keeps the unlock applied by Update in later sessions.
            PlayerPrefs.SetInt("opener2", 1);
        }
    }
    public void Buy3()
    {
        // Same pattern as Buy2, but with a price of 4000 and the third car's buttons.
        if (PlayerPrefs.GetInt("HS") >= 4000)
        {
            scoreCounter = PlayerPrefs.GetInt("HS");

            scoreCounter = scoreCounter - 4000;
            PlayerPrefs.SetInt("HS", scoreCounter);
            bt2.GetComponent<Button>().interactable = true;            btbuy3.GetComponent<Button>().interactable = false;
            PlayerPrefs.SetInt("opener3", 1);
        }
    }
}
