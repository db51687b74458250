/*
 * Runs a timed splash: sigma moves in at start, ixrifen replaces it at 2 seconds, two text logos
 * replace that at 4 and leave at 6, and at 7 the next scene in build order loads.
 */
using UnityEngine;

public class Splashscreen : MonoBehaviour {
	float timer;
	GameObject ixrifen;
	GameObject sigma;
	GameObject logoText1;
	GameObject logoText2;
	// Use this for initialization
	void Start () {
		timer = 0;
		ixrifen = GameObject.Find ("Canvas/ixrifen");
		sigma = GameObject.Find ("Canvas/sigma");
		logoText1 = GameObject.Find ("Canvas/logoText1");
		logoText2 = GameObject.Find ("Canvas/logoText2");
		sigma.GetComponent<GEAnim>().MoveIn ();
	}
	
	// Update is called once per frame
	void Update () {
		timer += Time.deltaTime;

		// Each step fires on every frame whose accumulated time falls inside its 0.1-second
		// window.
		if (timer > 2f && timer < 2.1f) {
			sigma.GetComponent<GEAnim>().MoveOut ();
			ixrifen.GetComponent<GEAnim>().MoveIn ();

		}
		if (timer > 4f && timer < 4.1f) {
			ixrifen.GetComponent<GEAnim>().MoveOut();
			logoText1.GetComponent<GEAnim>().MoveIn();
			logoText2.GetComponent<GEAnim>().MoveIn();
		}
		if (timer > 6 && timer < 6.1f) {
			logoText1.GetComponent<GEAnim>().MoveOut();
			logoText2.GetComponent<GEAnim>().MoveOut();
		}
		if (timer > 7) {
			int level = Application.loadedLevel;
			Application.LoadLevel(level+1);
		}
	}
}
