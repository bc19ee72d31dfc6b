/*
 * Enables this level button only when the released level count reaches Level; selecting it shows
 * an interstitial and a loading panel, then loads the named scene asynchronously.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class lvlmanager : MonoBehaviour
{

	public int Level;
	string LevelString;
	public GameObject loadScreen;

	// Use this for initialization
	void Start()
	{
		// For example, with Level 3 the button unlocks once releasedLevelStaticCH is 3 or more.
		if (btscript.releasedLevelStaticCH >= Level)
		{
			Levelunlocked();
		}
		else
		{
			Levellocked();
		}
	}

	public void LevelSelect(string _level)
	{
		AdsManager.Instance.ShowInterstitial ();
		LevelString = _level;
		loadScreen.SetActive (true);
		SceneManager.LoadSceneAsync (LevelString);

	}
	void Levellocked()
	{
		GetComponent<Button>().interactable = false;
	}
	void Levelunlocked()
	{
		GetComponent<Button>().interactable = true;
	}
}
