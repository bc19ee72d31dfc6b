/*
 * Loads an ad on start; when Escape is released, the application quits unless
 * StartAppWrapper.onBackPressed, given this object's name, returns true.
 */
using UnityEngine;
using StartApp;
using UnityEngine.SceneManagement;

public class StartAppBackPlugin : MonoBehaviour {

	void Start ()
	{
				StartAppWrapper.loadAd ();
	}
	
	void Update ()
	{
		if (Input.GetKeyUp(KeyCode.Escape)) {
						if (!StartAppWrapper.onBackPressed (gameObject.name)) 
						{
								exit ();		
						}
				}
	}

	private void exit()
	{
                        Application.Quit();
	}
}
