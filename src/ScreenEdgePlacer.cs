using UnityEngine;

public class ScreenEdgePlacer : MonoBehaviour {
	public float ScreenFraction;
	// Use this for initialization
	void Start () {
		var cameraa = Camera.main;
		float height = 2f * cameraa.orthographicSize;
		float width = height * cameraa.aspect;
		// Fraction 1 places it at the right edge, -1 left, 0 centre.
		transform.position = new Vector3 (ScreenFraction*width/2, 0f, 10f);
	}
}
