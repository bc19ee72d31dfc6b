using UnityEngine;
using UnityEngine.UI;

public class rotateCheckpoint : MonoBehaviour {

	public GameObject red;
	public GameObject purple;
	public GameObject green;

	public float rotationSpeed=5;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Rotation is per frame, not per second, so spin speed depends on frame rate.
		red.transform.Rotate (0, 0, rotationSpeed);
		purple.transform.Rotate (0, 0, rotationSpeed);
		green.transform.Rotate (0, 0, rotationSpeed);

	}

}
