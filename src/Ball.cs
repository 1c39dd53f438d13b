/*
 * Launches the ball when a touch begins near it, with upward speed and gravity that rise with the
 * score, and shows the game-over panel once it hits an object tagged "gr".
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Ball : MonoBehaviour {
	Vector3 target;
	public float TargetOffsetX, TargetOffsetY, Distan;
	private Rigidbody2D mybody;
	public float speedY, speedX;
	public bool thua;
	public GameObject gameOverPanel;
	public string SceneName;
	// Use this for initialization
	void Start () {
		mybody = GetComponent<Rigidbody2D>();
		Score.score = 0;
	}
	void Update () {

		// Integer arguments give whole values from -20 to 19 as the launch's sideways speed.
		speedX = Random.Range (-20, 20);
		if (Input.touchCount > 0) {
			Touch touch = Input.touches [0];

			target = Camera.main.ScreenToWorldPoint (Input.touches [0].position);
			TargetOffsetX = transform.position.x-target.x;
			TargetOffsetY = transform.position.y-target.y;

			// This is a squared distance, so 0.96 stands for a radius of about 0.98 world units
			// around the ball.
			Distan = Mathf.Abs((TargetOffsetX*TargetOffsetX)+(TargetOffsetY*TargetOffsetY));
			if (Distan < 0.96f) {
				// Scores 0 to 10 give gravity 3 and speed 15, 11 to 19 give gravity 4 and speed
				// 17, and 20 or more give gravity 5 and speed 19.
				if (Score.score <= 10) {
					mybody.gravityScale = 3;
					speedY = 15;
				} else if (Score.score > 10 && Score.score < 20) {
					mybody.gravityScale = 4;
					speedY = 17;
				} else {
					mybody.gravityScale = 5;
					speedY = 19;
				}
				// Only a touch's first frame launches and scores, so holding a finger near the
				// ball adds nothing.
				if (touch.phase == TouchPhase.Began) {
					mybody.velocity = new Vector2 ( speedX, speedY);
					Score.score++;
				}
			}

		}
		if (thua == true) {
			gameOverPanel.SetActive (true);
		}

	}
	public void JumpUp(){
		GetComponent<Rigidbody2D> ().velocity = new Vector2 (0, speedY);
	}
	void OnCollisionEnter2D(Collision2D col){
		if(col.gameObject.tag == "gr" ){
			thua = true;
		}

	}
	public void RestartGame (){
		SceneManager.LoadScene (SceneName);
		AdManager.Show ();
	}
}
