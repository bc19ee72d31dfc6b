using UnityEngine;

/// <summary>
/// Both Unity callbacks are empty, so attaching this changes nothing at runtime.
/// </summary>
public class selectcarr : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
