// Plays the engine's part for the game's scripts: puts objects on stage, sends them the engine's
// messages and moves the clock, a step of the command line at a time, and prints the state after each.
using System;
using System.Linq;
using System.Reflection;
using PixelCrushers.DialogueSystem;
using UnityEngine;

foreach (string step in args) {
	string[] parts = step.Split('=', '@', ':', '.');
	if (parts[0] == "screen") {
		string[] size = parts[1].Split('x');
		Screen.currentResolution = new Resolution(int.Parse(size[0]), int.Parse(size[1]), 0);
	} else if (parts[0] == "wait") {
		for (float left = float.Parse(step[5..]); left > 0; left -= 0.25f)
			Time.Advance(Math.Min(0.25f, left));
	} else if (step.Contains('@') || !step.Contains('.')) {
		GameObject o = GameObject.Find(parts[0]) ?? Place(parts[0], null);
		o.tag = parts[0];
		if (parts.Length > 1)
			o.transform.position = new Vector3(float.Parse(step.Split('@')[1]), 0, 0);
	} else {
		GameObject o = GameObject.Find(parts[0]) ?? Place(parts[0], typeof(WinLevel).Assembly.GetType(parts[0]));
		o.SendMessage(parts[1], parts.Length > 2 ? GameObject.Find(parts[2]).GetComponent<Collider>() : null);
	}
	Console.WriteLine($"{step} | level {Application.loadedLevelName} | language {Localization.Language} | quality {QualitySettings.currentLevel}"
		+ $" | {Screen.currentResolution} full-screen {Screen.fullScreen} | clock {Time.time} s | "
		+ string.Join(", ", GameObject.onStage.Select(o => $"{o.name}@{o.transform.position.x}"
			+ (o.renderer == null ? "" : $" {(o.renderer.enabled ? "shown" : "hidden")} {o.renderer.material.color}")
			+ (o.GetComponent<AudioSource>().isPlaying ? " playing" : ""))));
}

// A plain object with what the scripts use, and the script if one is named, its fields set from the stage.
static GameObject Place (string name, Type script) {
	GameObject o = new GameObject(name);
	o.AddComponent<Renderer>();
	o.AddComponent<AudioSource>();
	o.AddComponent<Collider>();
	if (script == null)
		return o;
	Component component = o.AddComponent(script);
	foreach (FieldInfo field in script.GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)) {
		GameObject named = GameObject.onStage.Find(s => s.name.Equals(field.Name, StringComparison.OrdinalIgnoreCase));
		if (field.FieldType == typeof(AudioClip))
			field.SetValue(component, new AudioClip());
		else if (field.FieldType == typeof(Transform))
			field.SetValue(component, named?.transform);
		else if (field.FieldType == typeof(GameObject))
			field.SetValue(component, named);
	}
	return o;
}
