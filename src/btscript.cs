/*
 * Loads scenes from buttons and keeps the highest unlocked level in a static field, shared across
 * instances and saved to the "Levels" preference, which Awake reads back.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class btscript : MonoBehaviour
{



    public int releasedLevel;
    public static int releasedLevelStaticCH = 1;
    public string nextLevel;


    private void Awake()
    {
        if (PlayerPrefs.HasKey("Levels"))
        {
            releasedLevelStaticCH = PlayerPrefs.GetInt("Levels", releasedLevelStaticCH);
        }
        
    }
    public void ButtonNextLevel()
    {
        SceneManager.LoadScene(nextLevel);
        // The value only grows: a stored 5 with releasedLevel 3 stays 5.
        if (releasedLevelStaticCH <= releasedLevel)
        {
            releasedLevelStaticCH = releasedLevel;
            PlayerPrefs.SetInt("Levels", releasedLevelStaticCH);
        }
       
    }

    public void ButtonMenu()
    {
        SceneManager.LoadScene("Menu1");
    }

}
