using UnityEngine;
using UnityEngine.UI;

public class BestScore : MonoBehaviour {
	public int HighScore;
	private Text tet;
	// Use this for initialization
	void Start () {
		tet = GetComponent<Text>();
	}

	// Update is called once per frame
	void Update () {
		// Read every frame; shows 0 until the High key exists.
		HighScore = PlayerPrefs.GetInt ("High");
		tet.text = "Best score:\n" + HighScore;
	}
}
