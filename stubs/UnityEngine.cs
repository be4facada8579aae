// Stand-in for the Unity engine: only the members that the scripts and the example call.
// Nothing is drawn or played; the example host sets the input and the platform for each frame.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
public enum KeyCode { None, Escape }
public enum TouchPhase { Began, Ended }
public enum ScreenOrientation { Unknown, AutoRotation }
public enum RuntimePlatform { WindowsPlayer, Android, IPhonePlayer }
public struct Vector2 { public float x, y; public Vector2(float x, float y) { this.x = x; this.y = y; } }
public struct Rect {
	public float x, y, width, height;
	public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
}
public struct Touch { public TouchPhase phase; public Vector2 position; }
public class Texture2D { }
public class AudioClip { }
public class AudioSource { public void PlayOneShot(AudioClip clip) { Debug.Log("Click sound"); } }
public class GameObject { public string name; public bool active; public GameObject(string name) { this.name = name; } }
public class GUITexture {
	public Texture2D texture;
	public Rect pixelInset;
	public bool HitTest(Vector2 position) {
		return position.x >= pixelInset.x && position.x < pixelInset.x + pixelInset.width
			&& position.y >= pixelInset.y && position.y < pixelInset.y + pixelInset.height;
	}
}
public class MonoBehaviour {
	public AudioSource audio = new AudioSource();
	public void SendMessage(string methodName) {
		MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
		if (method != null) method.Invoke(this, null);
	}
}
public static class Screen { public static int width, height; public static ScreenOrientation orientation; }
public static class Input {
	public static Touch[] touches = new Touch[0];
	public static KeyCode heldKey;
	public static int touchCount { get { return touches.Length; } }
	public static bool GetKey(KeyCode key) { return key == heldKey; }
}
public static class Application {
	public static RuntimePlatform platform;
	public static event Action quitting;
	public static void Quit() { if (quitting != null) quitting(); }
}
public static class Debug { public static void Log(object message) { Console.WriteLine(message); } }
public static class Random {
	static System.Random random = new System.Random();
	public static int Range(int min, int max) { return random.Next(min, max); }
}
public static class PlayerPrefs {
	static Dictionary<string, int> ints = new Dictionary<string, int>();
	public static int GetInt(string key) { int value; ints.TryGetValue(key, out value); return value; }
	public static void SetInt(string key, int value) { ints[key] = value; }
}
public static class Time { public static float timeScale = 1; }
}
