// The engine's part: builds the scenes, runs a frame for each line of input, prints the screen.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Keeps the current scene as a list of objects, plus the set of components that have already had
/// Start, so that each component gets Start once, on the first frame in which its object is active.
/// </summary>
public class Host {
	List<GameObject> scene = new ();
	HashSet<Component> started = new ();
	/// <summary>
	/// This one ground object is reused by every load, and the ground command sends collisions that
	/// name it; it has no components, so it is never messaged or printed.
	/// </summary>
	GameObject ground = new GameObject { tag = "gr" };

	/// <summary>
	/// Only queues the menu; the first Frame call builds it.
	/// </summary>
	public Host () => SceneManager.LoadScene ("menu");

	static void Main () {
		var host = new Host ();
		string line;
		while (Application.isPlaying && (line = Console.ReadLine ()) != null) Console.WriteLine (host.Frame (line));
	}

	GameObject Add (params Type[] types) {
		scene.Add (new GameObject (types));
		return scene.Last ();
	}

	/// <summary>
	/// Both scenes begin with an Exit component, and any name other than "menu" builds the game
	/// scene; clearing started keeps the set to the current scene's components.
	/// </summary>
	void Load (string name) {
		scene.Clear ();
		started.Clear ();
		Add (typeof (Exit));
		if (name == "menu") {
			Add (typeof (Text), typeof (BestScore));
			Add (typeof (LeaderboardManager));
			return;
		}
		var ball = Add (typeof (Rigidbody2D), typeof (Ball)).GetComponent<Ball> ();
		ball.SceneName = "thu";
		// The BestScore text becomes the ball's gameOverPanel and starts hidden, so it gets no
		// Start or Update and is not printed until it is activated.
		ball.gameOverPanel = Add (typeof (Text), typeof (BestScore));
		ball.gameOverPanel.SetActive (false);
		Add (typeof (Text), typeof (Score));
		Add (typeof (AdManager));
		// side takes the values -1 and then 1, so this adds two ScreenEdgePlacers; in the first
		// test case they print as walls at -2.5 and 2.5.
		for (int side = -1; side < 2; side += 2) Add (typeof (ScreenEdgePlacer)).GetComponent<ScreenEdgePlacer> ().ScreenFraction = side;
		scene.Add (ground);
	}

	// Unity's messages are called by name, whatever their access.
	static void Send (Component c, string message, params object[] args) {
		// Components without the method are skipped, and private methods are found too.
		c.GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (c, args);
	}

	public string Frame (string line) {
		// A scene requested during one frame is built at the start of the next, so the requesting
		// frame still updates the old scene.
		if (SceneManager.pending != null) Load (SceneManager.pending);
		SceneManager.pending = null;
		var words = line.Split (' ');
		// "back" means Escape for this frame only; three or more words make one touch at the given
		// x and y, Stationary for "hold" and Began otherwise, so "touch 250 500" is a Began touch
		// at (250, 500).
		Input.key = words[0] == "back" ? KeyCode.Escape : KeyCode.None;
		Input.touches = words.Length < 3 ? new Touch[0] : new[] {
			new Touch (new Vector2 (float.Parse (words[1]), float.Parse (words[2])), words[0] == "hold" ? TouchPhase.Stationary : TouchPhase.Began)
		};
		// ground and press reach every component, including those on inactive objects, before any
		// Start or Update; press calls a public parameterless method of that name where one
		// exists.
		foreach (var c in scene.SelectMany (o => o.components)) {
			if (words[0] == "ground") Send (c, "OnCollisionEnter2D", new Collision2D { gameObject = ground });
			if (words[0] == "press") c.GetType ().GetMethod (words[1])?.Invoke (c, null);
		}
		// This list is fixed before Start runs, so an object activated during this frame first
		// runs on the next one.
		var active = scene.Where (o => o.activeSelf).SelectMany (o => o.components).ToList ();
		foreach (var c in active) if (started.Add (c)) Send (c, "Start");
		foreach (var c in active) Send (c, "Update");
		// Texts have newlines replaced by spaces, and the parts are joined in scene order; for
		// example, "ball Vector2 { x = 0, y = 0 } gravity 1 | 0 | wall -2.5 | wall 2.5".
		return string.Join (" | ", active.Select (c => c switch {
			Text text => text.text.Replace ('\n', ' '),
			Rigidbody2D body => "ball " + body.velocity + " gravity " + body.gravityScale,
			ScreenEdgePlacer => "wall " + c.transform.position.x,
			_ => null
		}).Where (shown => shown != null));
	}
}
