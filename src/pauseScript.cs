/*
 * Pauses and resumes play by toggling the pause panel and Time.timeScale, and can leave for Menu1
 * or restart the active scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class pauseScript : MonoBehaviour {

	public GameObject pauseScreen;

	public GameObject loadscene;

	// Use this for initialization
	void Start () 
	{
		// timeScale is global and persists across scene loads, so a scene reached from the paused
		// state would otherwise start frozen.
		Time.timeScale = 1;
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
	public void OnPause()
	{
		AdsManager.Instance.PauseAd_Unity_Heyzapp_admob_applovin_Startapp ();
		pauseScreen.SetActive(true);
		Time.timeScale = 0;
	}
	public void OnResume()
	{
		pauseScreen.SetActive(false);
		Time.timeScale = 1;
	}
	public void mainMenu()
	{
		AdsManager.Instance.ShowInterstitial ();
		loadscene.SetActive (true);
		// This path does not reset timeScale; the Start of the loaded scene's pauseScript does.
		SceneManager.LoadSceneAsync ("Menu1");
	}
	public void Onrestart()
	{
		Time.timeScale = 1;
		SceneManager.LoadSceneAsync (SceneManager.GetActiveScene().name);
	}
}
