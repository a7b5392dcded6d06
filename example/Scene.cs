using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Does the engine's part for one scene: creates the named scripts, fills their GameObject fields
/// as the inspector does, calls Start, Update and OnGUI by name, runs Start coroutines on game
/// time and passes clicks to GUI.Button.
/// </summary>
public class Scene
{
	public const float FrameLength = 0.1f;
	const BindingFlags AnyAccess = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

	/// <summary>The scene's objects by field name, made once, in the order first named.</summary>
	public readonly Dictionary<string, GameObject> Objects = new Dictionary<string, GameObject>();
	/// <summary>Each button drawn in the last frame: the script's name and the rect.</summary>
	public readonly List<(string Script, Rect Rect)> Buttons = new List<(string, Rect)>();

	readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
	readonly List<(IEnumerator Routine, double Due)> coroutines = new List<(IEnumerator, double)>();
	double time;

	/// <exception cref="ArgumentException">A name is no script of src/.</exception>
	public Scene(params string[] names)
	{
		foreach (string name in names)
		{
			Type type = typeof(Menu).Assembly.GetType(name);
			if (type == null || !type.IsSubclassOf(typeof(MonoBehaviour)))
				throw new ArgumentException("unknown script: " + name);
			var script = (MonoBehaviour)Activator.CreateInstance(type);
			foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public))
				if (field.FieldType == typeof(GameObject))
				{
					if (!Objects.TryGetValue(field.Name, out GameObject shared))
						Objects[field.Name] = shared = new GameObject();
					field.SetValue(script, shared);
				}
			scripts.Add(script);
		}
		foreach (MonoBehaviour script in scripts)
			if (Call(script, "Start") is IEnumerator routine)
				Resume(routine);
		Frame(null);
	}

	/// <summary>One frame whose mouse click is at pixel x, y.</summary>
	public void Click(float x, float y) { Frame((x, y)); }

	/// <summary>Runs frames for the given seconds.</summary>
	public void Wait(float seconds)
	{
		for (int i = (int)Math.Round(seconds / FrameLength); i > 0; i--)
			Frame(null);
	}

	void Frame((float, float)? click)
	{
		time += FrameLength * Time.timeScale;
		foreach (var (routine, due) in coroutines.ToArray())
			if (due <= time + 1e-6)
			{
				coroutines.Remove((routine, due));
				Resume(routine);
			}
		foreach (MonoBehaviour script in scripts)
			Call(script, "Update");
		Buttons.Clear();
		GUI.click = click;
		foreach (MonoBehaviour script in scripts)
		{
			GUI.drawn.Clear();
			Call(script, "OnGUI");
			foreach (Rect rect in GUI.drawn)
				Buttons.Add((script.GetType().Name, rect));
		}
		GUI.click = null;
	}

	// Runs a coroutine to its next yield; a WaitForSeconds is due once that much game time passed.
	void Resume(IEnumerator routine)
	{
		if (routine.MoveNext())
			coroutines.Add((routine, time + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
	}

	static object Call(MonoBehaviour script, string method)
	{
		return script.GetType().GetMethod(method, AnyAccess, null, Type.EmptyTypes, null)?.Invoke(script, null);
	}
}
