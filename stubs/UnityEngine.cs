// A plain stand-in for the Unity engine, which cannot run here: only the members in use. GUI
// prints what it draws; the host sets each frame's click point and key.
using System;

namespace UnityEngine
{
	public class MonoBehaviour { public Transform transform = new(); }
	public class Transform { public Vector3 position; }
	public record struct Vector2(float x, float y);
	public record struct Vector3(float x, float y, float z)
	{
		public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
		public static Vector3 operator *(Vector3 a, float f) => new(a.x * f, a.y * f, a.z * f);
		public static float Distance(Vector3 a, Vector3 b) { Vector3 d = a - b; return (float)Math.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z); }
		/// <summary>
		/// A zero vector gives NaN components here, unlike Unity, which returns a zero vector.
		/// </summary>
		public Vector3 normalized => this * (1 / Distance(this, default));
		public override string ToString() => $"({x}, {y}, {z})";
	}
	public record struct Rect(float x, float y, float width, float height)
	{
		public bool Contains(Vector2 p) => p.x >= x && p.x < x + width && p.y >= y && p.y < y + height;
		public override string ToString() => $"({x}, {y}, {width}, {height})";
	}
	public record struct Color(float r, float g, float b) { public static Color green => new(0, 1, 0); public static Color white => new(1, 1, 1); }
	public class GUISkin { }
	public class Texture2D { }
	public class AudioClip { public string name; }
	public class GUIStyleState { public Color textColor; }
	public class GUIStyle { public TextAnchor alignment; public GUIStyleState normal = new(); }
	public enum TextAnchor { MiddleCenter }
	public enum KeyCode { None, Escape }
	public enum RuntimePlatform { LinuxPlayer, IPhonePlayer }

	public static class GUI
	{
		public static GUISkin skin;
		public static Color color;
		public static bool Button(Rect rect, string text)
		{
			Console.WriteLine($"button {text} {rect}");
			return Input.clickPoint is Vector2 p && rect.Contains(p);
		}
		public static void Label(Rect rect, string text, GUIStyle style) => Console.WriteLine($"label {text} {rect} {color}");
	}

	public static class Input
	{
		public static KeyCode keyDown;
		public static Vector2? clickPoint;
		public static bool GetKeyDown(KeyCode key) => key == keyDown;
	}

	public static class Application
	{
		public static bool isLoadingLevel;
		public static bool quitCalled;
		/// <summary>
		/// Always LinuxPlayer here, unlike Unity, which reports the platform actually running.
		/// </summary>
		public static RuntimePlatform platform => RuntimePlatform.LinuxPlayer;
		public static void Quit() => quitCalled = true;
		public static void OpenURL(string url) => Console.WriteLine("open " + url);
	}

	public class AudioSource
	{
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) => Console.WriteLine("sound " + clip.name);
	}

	public static class Mathf { public static int RoundToInt(float f) => (int)Math.Round(f); }
	/// <summary>
	/// A fixed frame time here, where Unity gives the real time since the last frame.
	/// </summary>
	public static class Time { public static float deltaTime = 0.02f; }
	public static class Screen { public static int width = 800, height = 480; }
}
