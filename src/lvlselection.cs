using UnityEngine;
using UnityEngine.SceneManagement;

public class lvlselection : MonoBehaviour
{
	// Use this for initialization
	void Start()
	{
	}

	// Update is called once per frame
	void Update()
	{
	}

	public void levels(string level)
	{
		// Loads synchronously by scene name, replacing every currently loaded scene.
		SceneManager.LoadScene (level);
	}
}
