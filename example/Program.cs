// The console host: puts the scripts named on the command line into one scene, then reads
// "click X Y" and "wait S" commands from standard input and prints what the scripts did.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

Scene scene;
try
{
	// The constructor throws ArgumentException for any name that is not a script. It also runs
	// Start and a first frame, so the first Print already shows that frame's buttons.
	scene = new Scene(args);
}
catch (ArgumentException e)
{
	Console.Error.WriteLine(e.Message);
	// Exit code 1 means a script name was rejected.
	return 1;
}
Print();
string line;
while ((line = Console.ReadLine()) != null)
{
	string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	// Both numbers must parse with the invariant culture, so "1.5" works under any locale.
	// Otherwise the line is rejected.
	if (words.Length == 3 && words[0] == "click" && Number(words[1], out float x) && Number(words[2], out float y))
		scene.Click(x, y);
	else if (words.Length == 2 && words[0] == "wait" && Number(words[1], out float seconds))
		scene.Wait(seconds);
	else
	{
		Console.WriteLine("not a command (click X Y, wait S): " + line);
		// Skips Print, so a rejected line reports no state.
		continue;
	}
	Print();
}
return 0;

static bool Number(string text, out float value)
{
	return float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
}

void Print()
{
	foreach (var (script, rect) in scene.Buttons)
		Console.WriteLine(FormattableString.Invariant($"button {script} ({rect.x:0}, {rect.y:0}, {rect.width:0}, {rect.height:0})"));
	// Distinct folds a level asked for in several frames into one line. The lists are cleared
	// after printing, so each Print shows only what came since the previous one.
	foreach (string level in Application.levelsAsked.Distinct())
		Console.WriteLine("level " + level);
	foreach (string url in Application.urlsOpened.Distinct())
		Console.WriteLine("url " + url);
	Application.levelsAsked.Clear();
	Application.urlsOpened.Clear();
	// The scene scales each frame's game time by this value, so 0 means no timed waits ever
	// finish.
	Console.WriteLine(FormattableString.Invariant($"Time.timeScale {Time.timeScale}"));
	foreach (var (name, gameObject) in scene.Objects)
	{
		Vector3 p = gameObject.transform.position;
		Console.WriteLine(FormattableString.Invariant($"{name} ({p.x}, {p.y}, {p.z})"));
	}
	Console.WriteLine();
}
