/*
 * Sets x to ScreenFraction of half the orthographic view width; with the camera at x 0, 1 or -1
 * reaches a side edge.
 */
using UnityEngine;

public class ScreenEdgePlacer : MonoBehaviour {
	public float ScreenFraction;
	// Use this for initialization
	void Start () {
		var camera = Camera.main;
		float height = 2f * camera.orthographicSize;
		float width = height * camera.aspect;
		transform.position = new Vector3 (ScreenFraction*width/2, 0f, 10f);
	}
}
