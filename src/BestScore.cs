using UnityEngine;
using UnityEngine.UI;

public class BestScore : MonoBehaviour {
	public int HighScore;
	private Text text;
	// Use this for initialization
	void Start () {
		text = GetComponent<Text>();
	}

	// Update is called once per frame
	void Update () {
		// Read every frame; shows 0 until the High key exists.
		HighScore = PlayerPrefs.GetInt ("High");
		text.text = "Best score:\n" + HighScore;
	}
}
