using UnityEngine;

public class PlayerDrag : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	}

	/// <summary>
	/// Only logs a click; no dragging happens here.
	/// </summary>
	void OnMouseDown() {
		Debug.Log("Test");
	}
}
