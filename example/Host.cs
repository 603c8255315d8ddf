using System;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Does Unity's part for createLayout: creates its GameObject and the character, fills the
/// Inspector fields, calls Start once, and for each click on standard input (`x y` in screen
/// pixels) runs one frame of OnGUI with the left button down at that point.
/// </summary>
public class Host {

	public createLayout layout;

	public Host() {
		layout = new GameObject().AddComponent("createLayout") as createLayout;
		layout.char1 = new GameObject();
		layout.char1.AddComponent("Animation");
		for (int i = 1; i <= 10; i++) {
			typeof(createLayout).GetField("audio" + i).SetValue(layout, new AudioClip { name = "audio" + i });
		}
		Send("Start");
	}

	// Unity calls the script's message methods by name, though they are private.
	void Send(string message) {
		typeof(createLayout).GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(layout, null);
	}

	public string Click(float x, float y) {
		Event.current.mousePosition = new Vector2(x, y);
		Input.leftButtonDown = true;
		Send("OnGUI");
		Input.leftButtonDown = false;

		AudioSource aSource = layout.aSource;
		return "music list: " + (layout.show_musiclist ? "open" : "closed")
			+ ", dance list: " + (layout.show_dancelist ? "open" : "closed")
			+ ", audio: " + (aSource.isPlaying ? aSource.clip.name + (aSource.loop ? " (loop)" : "") : "stopped")
			+ ", animation: " + (layout.char1.animation.playing ?? "none");
	}

	static void Main() {
		Host host = new Host();
		string line;
		while ((line = Console.ReadLine()) != null) {
			string[] point = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			Console.WriteLine(host.Click(float.Parse(point[0]), float.Parse(point[1])));
		}
	}
}
