using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Fail screen: it requests an ad as soon as it appears.
/// </summary>
public class failScript : MonoBehaviour
{
    public GameObject loadscene;
    // Start is called before the first frame update
    void Start()
    {
        AdsManager.Instance.FailAd_Heyzapp_Admob_Unity_Applovin_Startapp();
    }

    // Update is called once per frame
    void Update()
    {

    }
    public void OnMenu()
    {
         // The interstitial is requested before the loading panel shows and the menu scene loads.
         AdsManager.Instance.ShowInterstitial();
                loadscene.SetActive(true);
         SceneManager.LoadScene("Menu1");
    }
    public void Onrestart()
    {
        // Reloading the scene resets the checkpoint count; the score already saved in "HS" stays.
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);

    }
}
