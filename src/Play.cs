/*
 * Menu buttons load the "start" or "credits" scene by name, and Escape quits the application.
 */
using UnityEngine;

public class Play : MonoBehaviour {

	public void onPlay()
	{
		Application.LoadLevel ("start");
	}

	public void onCredits()
	{
		Application.LoadLevel ("credits");
	}

    void Update()
    {
        // exit
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.Quit();
        }
    }
}
