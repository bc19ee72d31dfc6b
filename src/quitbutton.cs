using UnityEngine;

public class quitbutton : MonoBehaviour {

	public GameObject Quit;
	// Use this for initialization
	void Start () {

		AdsManager.Instance.ShowStartApp ();

	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void OnQuit()
	{
		// Only shows the confirm panel; Onyes quits and OnNo closes it.
		Quit.SetActive (true);
	}
	public void Onyes()
	{
		Application.Quit ();
	}
	public void OnNo()
	{
		Quit.SetActive (false);
	}
}
