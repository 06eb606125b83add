// Plays Unity's part for one script of src/Assets: makes the scene's objects, fills the script's public fields
// as the Inspector does, calls Start, then one Update, then ClickTest as the button's OnClick does.
// dotnet run --project example -- SCRIPT [D1 D2 D3 D4]
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	public static void Main(string[] args)
	{
		if (args.Length == 0) { Console.WriteLine("usage: SCRIPT [D1 D2 D3 D4]"); return; }
		// With only SCRIPT given, typed is empty and all four input fields stay empty.
		string[] texts = Play(args[0], args[1..]);
		Console.WriteLine(string.Join(" ", texts[..4]));
		if (texts[4] != "") Console.WriteLine(texts[4]);
	}

	// Returns the texts of C1-C4 and Msg; typed holds what the player typed into the four input fields.
	public static string[] Play(string script, params string[] typed)
	{
		string[] names = { "C1", "C2", "C3", "C4", "Msg" };
		var scene = new Dictionary<string, object>();
		foreach (string name in names)
		{
			var gameObject = new GameObject();
			gameObject.AddComponent<Text>();
			scene[name] = gameObject;
		}
		for (int i = 0; i < 4; i++)
		{
			var input = new GameObject().AddComponent<Text>();
			if (i < typed.Length) input.text = typed[i];
			scene["utxt" + (i + 1)] = input;
		}

		// Looks only in the assembly holding GuessNum and throws if no type has that full name.
		Type type = typeof(GuessNum).Assembly.GetType(script, true);
		Component behaviour = new GameObject().AddComponent(type);
		// Only fields whose name is a scene key are filled; a value that doesn't fit the field's
		// type makes SetValue throw.
		foreach (FieldInfo field in type.GetFields())
			if (scene.TryGetValue(field.Name, out object value)) field.SetValue(behaviour, value);
		// Private messages are found too, as Unity calls them; a missing one is skipped.
		foreach (string message in new[] { "Start", "Update", "ClickTest" })
			type.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(behaviour, null);

		return Array.ConvertAll(names, name => ((GameObject)scene[name]).GetComponent<Text>().text);
	}
}
