// Stands in for Unity's engine (UnityEngine): a plain object model with only the members the
// scripts in src/ call. There is no renderer, no scene and no device: the host in example/ creates
// the scripts, runs their frames and reads what they asked for.
using System.Collections.Generic;

namespace UnityEngine
{
	// The base of every script; the host calls Start, Update and OnGUI on it by name.
	public class MonoBehaviour { }

	public class GameObject
	{
		public readonly Transform transform = new Transform();
	}

	public class Transform
	{
		public Vector3 position;
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}

	// No art here: skins, textures and sounds are empty.
	public class GUISkin { }

	public class Texture { }

	public class AudioClip { }

	// The size that the scripts' comments measure against.
	public static class Screen
	{
		public static int width => 1000;
		public static int height => 600;
	}

	public static class Time
	{
		public static float timeScale = 1;
	}

	// Keeps the seconds; the host resumes the coroutine once that much game time has passed.
	public class WaitForSeconds
	{
		public readonly float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	// There are no scenes and no browser here: the levels asked for and the URLs opened are
	// recorded for the host to show.
	public static class Application
	{
		public static readonly List<string> levelsAsked = new List<string>();
		public static readonly List<string> urlsOpened = new List<string>();

		public static void LoadLevel(string name) { levelsAsked.Add(name); }

		public static void OpenURL(string url) { urlsOpened.Add(url); }
	}

	// Immediate-mode buttons without drawing: the host sets the frame's click, and each button
	// records its rect so that the host can show what is on screen.
	public static class GUI
	{
		public static GUISkin skin;
		public static (float x, float y)? click;
		public static readonly List<Rect> drawn = new List<Rect>();

		public static bool Button(Rect position, string text)
		{
			drawn.Add(position);
			return click is (float x, float y) && x >= position.x && x < position.x + position.width && y >= position.y && y < position.y + position.height;
		}
	}
}

// Stands in for Boo.Lang: the scripts import the namespace and use nothing in it; a namespace
// exists for the compiler only through a type in it.
namespace Boo.Lang
{
	internal static class Placeholder { }
}
