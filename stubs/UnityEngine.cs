// Stand-in for the Unity engine: what src/ and example/ use; no physics, no rendering.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public class Component {
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T> () => gameObject.GetComponent<T> ();
	}
	public class MonoBehaviour : Component { }
	public class GameObject {
		public string tag;
		public bool activeSelf = true;
		public Transform transform = new ();
		public List<Component> components = new ();
		/// <summary>
		/// Only sets the flag; Unity also calls OnEnable and OnDisable, which this stub never does.
		/// </summary>
		public void SetActive (bool value) => activeSelf = value;
		public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();
		public GameObject (params Type[] types) {
			foreach (var type in types) {
				var c = (Component)Activator.CreateInstance (type);
				c.gameObject = this;
				components.Add (c);
			}
		}
	}
	public class Transform { public Vector3 position; }
	public record struct Vector3 (float x, float y, float z);
	public record struct Vector2 (float x, float y) { public static implicit operator Vector3 (Vector2 v) => new Vector3 (v.x, v.y, 0); }
	public class Rigidbody2D : Component { public Vector2 velocity; public float gravityScale = 1; }
	public class Collision2D { public GameObject gameObject; }
	public class Camera : Component {
		public static Camera main = new ();
		public float orthographicSize = 5, aspect = 0.5f;
		// At the origin; the screen is 1000 pixels high.
		public Vector3 ScreenToWorldPoint (Vector3 p) => new Vector3 ((p.x / 500 - aspect) * orthographicSize, (p.y / 500 - 1) * orthographicSize, p.z);
	}
	public enum TouchPhase { Began, Stationary }
	public enum KeyCode { None, Escape }
	public record struct Touch (Vector2 position, TouchPhase phase);
	public static class Input {
		public static Touch[] touches = { };
		public static KeyCode key;
		public static int touchCount => touches.Length;
		public static bool GetKeyDown (KeyCode code) => key == code;
	}
	public static class Random { public static int Range (int min, int max) => System.Random.Shared.Next (min, max); }
	public static class Mathf { public static float Abs (float f) => Math.Abs (f); }
	/// <summary>
	/// Holds only ints in memory for the process, unlike Unity, which saves prefs between runs and
	/// also stores floats and strings.
	/// </summary>
	public static class PlayerPrefs {
		static Dictionary<string, int> values = new ();
		public static bool HasKey (string key) => values.ContainsKey (key);
		public static int GetInt (string key) => values.GetValueOrDefault (key);
		public static void SetInt (string key, int value) => values[key] = value;
		public static void DeleteAll () => values.Clear ();
	}
	public static class Application {
		public static bool isPlaying = true;
		/// <summary>
		/// Here Quit clears isPlaying, which ends the host loop; in Unity, Quit does not change
		/// isPlaying.
		/// </summary>
		public static void Quit () => isPlaying = false;
	}
	public static class Debug { public static void Log (object message) => Console.WriteLine (message); }
	// Sign-in succeeds at once; each board keeps its reported score.
	public static class Social {
		public static SocialPlatforms.LocalUser localUser = new ();
		public static Dictionary<string, long> scores = new ();
		public static void ReportScore (long score, string board, Action<bool> callback) {
			scores[board] = score;
			callback (true);
		}
	}
}
namespace UnityEngine.SocialPlatforms {
	public class LocalUser {
		public bool authenticated;
		public void Authenticate (Action<bool> callback) => callback (authenticated = true);
	}
}
namespace UnityEngine.SocialPlatforms.GameCenter {
	public class GameCenterPlatform { }
}
namespace UnityEngine.UI {
	public class Text : Component { public string text; }
}
namespace UnityEngine.SceneManagement {
	// Loaded by the host before the next frame.
	public static class SceneManager {
		public static string pending;
		public static void LoadScene (string name) => pending = name;
	}
}
