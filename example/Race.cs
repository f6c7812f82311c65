// The start: does the engine's part, a frame for each command ("wait S" or "tap X Y").
using System;
using System.Drawing;
using UnityEngine;

/// <summary>
/// Drives the timer component from standard input without the engine. Load builds the race level by
/// hand and sends Start. Main turns each input line into Input and Time values, sends Update and
/// prints one status line. A missing marker object means a level was loaded: "race" is rebuilt, and
/// any other level ends the run.
/// </summary>
public static class Race {
	static timer Load() {
		Application.LoadLevel("race");
		new GameObject("load").tag = "load";
		var race = new GameObject("timer").AddComponent<timer>();
		race.timetext = new GameObject("time").AddComponent<TextMesh>();
		race.ui = new GameObject("ui").AddComponent<Camera>();
		race.pause = new GameObject("pause menu");
		race.pause.SetActive(false);
		race.loading = new GameObject("loading");
		var x = 0;
		// The zones sit left to right in this order, each 100 wide and 100 high from the origin,
		// so "to" covers x 0 to 100 and "exit" covers x 400 to 500.
		foreach (var name in new[] { "to", "pause", "continue", "restart", "exit" })
			new GameObject(name).AddComponent<Collider>().rect = new RectangleF(100 * x++, 0, 100, 100);
		race.gameObject.SendMessage("Start");
		return race;
	}

	public static void Main(string[] args) {
		timer.timerc = args.Length > 0 && args[0] == "timed";
		var race = Load();
		for (string line; (line = Console.ReadLine()) != null;) {
			var word = line.Split(' ');
			Input.pressed = word[0] == "tap";
			Time.unscaledDeltaTime = Input.pressed ? 0 : float.Parse(word[1]);
			if (Input.pressed) Input.mousePosition = new PointF(float.Parse(word[1]), float.Parse(word[2]));
			race.gameObject.SendMessage("Update");
			var text = race.timetext.gameObject.activeSelf ? race.timetext.text : "--:--";
			Console.WriteLine($"{timer.time} {text} {race.pause.activeSelf} {AudioListener.volume} {race.loading.activeSelf} {Application.loadedLevelName}");
			if (GameObject.FindWithTag("load") != null) continue;
			if (Application.loadedLevelName != "race") return;
			race = Load();
		}
	}
}
