/*
 * Keeps the background music's mute state and the two toggle buttons matched to the PlayerPrefs
 * key "sound", where 2 means muted and 1 means playing.
 */
using UnityEngine;
using UnityEngine.UI;

public class inGameSound : MonoBehaviour
{
	public GameObject MusicBg;

	public GameObject muteButt;
	public GameObject soundButt;

	void Awake() {
		// An unset key reads as 0 and matches neither branch, so the audio and buttons keep their
		// scene defaults.
		if (PlayerPrefs.GetInt ("sound") == 2) {
			MusicBg.GetComponent<AudioSource> ().mute = true;

			muteButt.SetActive (false);
			soundButt.SetActive (true);
		}

		if (PlayerPrefs.GetInt ("sound") == 1) {
			MusicBg.GetComponent<AudioSource> ().mute = false;

			muteButt.SetActive (true);
			soundButt.SetActive (false);
		}
	}
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Stores 2 so that Awake restores the muted state on the next scene load.
	/// </summary>
	public void OnSound()
	{
		MusicBg.GetComponent<AudioSource> ().mute = true;

		muteButt.SetActive (false);
		soundButt.SetActive (true);

		PlayerPrefs.SetInt ("sound", 2);
	}
	public void OffSound()
	{
		MusicBg.GetComponent<AudioSource> ().mute = false;

		muteButt.SetActive (true);
		soundButt.SetActive (false);

		PlayerPrefs.SetInt ("sound", 1);
	}

}
