/*
 * On start, freezes time and triggers a completion ad; it then offers either Menu1 with an
 * interstitial and loading panel, or a reload of the current scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class winScript : MonoBehaviour {

	public GameObject loadscene;
	// Use this for initialization
	void Start () {
		Time.timeScale = 0;
		AdsManager.Instance.CompleteAd_Unity_Admob_Applovin_StartAppIntertitial ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void OnMenu()
	{
		AdsManager.Instance.ShowInterstitial ();
		loadscene.SetActive (true);
		SceneManager.LoadSceneAsync ("Menu1");
	}
	public void Onrestart()
	{
		SceneManager.LoadSceneAsync (SceneManager.GetActiveScene().name);
	}
}
