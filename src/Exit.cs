using UnityEngine;
using UnityEngine.SceneManagement;

public class Exit : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		// Escape is the Android back button, so this closes the app.
		if (Input.GetKeyDown (KeyCode.Escape)) {
			Application.Quit();
		}
	}
	public void shoow (){
		SceneManager.LoadScene ("thu");
	}
}
