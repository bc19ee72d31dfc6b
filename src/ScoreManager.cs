using UnityEngine;
using UnityEngine.UI;
public class ScoreManager : MonoBehaviour
{
    public Text ScoreText;
   

    // Start is called before the first frame update
    void Start()
    {
        // Time.timeScale is reset here so that a scene entered after a pause runs at normal speed.
        AdsManager.Instance.ShowStartappSplash();
        Time.timeScale = 1;
    }

    // Update is called once per frame
    void Update()
    {
         // The label is read from PlayerPrefs on every frame, so it follows score changes made
         // elsewhere.
         ScoreText.text = PlayerPrefs.GetInt("HS").ToString();
    }
}
