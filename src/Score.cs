using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Score : MonoBehaviour {
	public static int score;
	private Text text;
	// Use this for initialization
	void Start () {
		text = GetComponent<Text>();
	}

	// Update is called once per frame
	void Update () {
		text.text = "" + score;
		if (PlayerPrefs.HasKey ("High")) {

			// The saved best only ever rises, and writing every frame keeps it current mid-run.
			if (PlayerPrefs.GetInt ("High") <= score ) {
				PlayerPrefs.SetInt ("High", score);
			}
		}
		else PlayerPrefs.SetInt("High",score);

	}

}
