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
public struct Vector2 { public float x, y; }
public struct Rect { public float x, y, width, height; }
public struct Touch { public TouchPhase phase; public Vector2 position; }
public class Texture2D { }
public class AudioClip { }
public class AudioSource { public void PlayOneShot(AudioClip clip) => Debug.Log("Click sound"); }
public class GameObject { public string name; public bool active; public GameObject(string name) { this.name = name; } }
public class GUITexture {
	public Texture2D texture;
	public Rect pixelInset;
	public bool HitTest(Vector2 position) => position.x >= pixelInset.x && position.x < pixelInset.x + pixelInset.width
		&& position.y >= pixelInset.y && position.y < pixelInset.y + pixelInset.height;
}
public class MonoBehaviour {
	public AudioSource audio = new AudioSource();
	/// <summary>
	/// Only a parameterless method on this script is invoked, and a missing method does nothing,
	/// whereas Unity's SendMessage reaches every script on the GameObject and logs an error when no
	/// receiver exists.
	/// </summary>
	public void SendMessage(string methodName) =>
		GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, null);
}
public static class Screen { public static int width, height; public static ScreenOrientation orientation; }
public static class Input {
	public static Touch[] touches = new Touch[0];
	public static KeyCode heldKey;
	public static int touchCount => touches.Length;
	public static bool GetKey(KeyCode key) => key == heldKey;
}
public static class Application {
	public static RuntimePlatform platform;
	public static event Action quitting;
	/// <summary>
	/// Only raises quitting and returns, so code after the call keeps running.
	/// </summary>
	public static void Quit() => quitting?.Invoke();
}
public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
public static class Random {
	static System.Random random = new();
	public static int Range(int min, int max) => random.Next(min, max);
}
public static class PlayerPrefs {
	static Dictionary<string, int> ints = new();
	public static int GetInt(string key) => ints.GetValueOrDefault(key);
	public static void SetInt(string key, int value) => ints[key] = value;
}
public static class Time { public static float timeScale = 1; }
}
