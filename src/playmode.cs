/*
 * Switches menu panels: the mode screen opens the ck or chall level panel, which returns to the
 * mode screen, and back on the mode screen shows the main menu.
 */
using UnityEngine;

public class playmode : MonoBehaviour
{

	public GameObject ckscreen;
	public GameObject challScreen;
	public GameObject modescreen;
	public GameObject Mainmenu;
	// Use this for initialization
	void Start()
	{

	}
	
	// Update is called once per frame
	void Update()
	{
	
	}

	public void OnCk()
	{
		ckscreen.SetActive (true);

		modescreen.SetActive (false);
	}
	public void OnChall()
	{
		challScreen.SetActive (true);

		modescreen.SetActive (false);


	}

	public void Onback()
	{
		modescreen.SetActive (false);
		Mainmenu.SetActive (true);
	}

	public void onlvlBack()
	{
		ckscreen.SetActive (false);
		challScreen.SetActive (false);

		modescreen.SetActive (true);

	}
}
