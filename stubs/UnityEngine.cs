// A stand-in for the Unity engine, which can't run here: only the UnityEngine members that
// src/createLayout.cs and example/Host.cs call. Nothing is drawn and no sound is made.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

	public class Component {
		public GameObject gameObject;
	}

	public class MonoBehaviour : Component {
	}

	public class GameObject {
		List<Component> components = new List<Component>();

		// Makes the component class of that name, from the global namespace or UnityEngine.
		public Component AddComponent(string className) {
			Type type = Type.GetType(className) ?? Type.GetType("UnityEngine." + className);
			Component component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public Animation animation {
			get { return components.OfType<Animation>().FirstOrDefault(); }
		}
	}

	public class Animation : Component {
		// The clip playing, or null.
		public string playing;

		public void Play(string animation) {
			playing = animation;
		}

		public void Stop() {
			playing = null;
		}
	}

	public class Texture {
	}

	public class AudioClip {
		public string name;
	}

	public class AudioSource : Component {
		public AudioClip clip;
		public bool loop;
		public bool playOnAwake;
		public bool isPlaying;

		public void Play() {
			isPlaying = true;
		}

		public void Stop() {
			isPlaying = false;
		}
	}

	public struct Vector2 {
		public static Vector2 zero = new Vector2(0, 0);
		public float x;
		public float y;

		public Vector2(float x, float y) {
			this.x = x;
			this.y = y;
		}
	}

	public struct Rect {
		public float x;
		public float y;
		public float width;
		public float height;

		public Rect(float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains(Vector2 point) {
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}
	}

	public static class Screen {
		public static int width = 1920;
		public static int height = 1080;
	}

	public static class Input {
		// Set by the host for the frame in which the left button goes down.
		public static bool leftButtonDown;

		public static bool GetMouseButtonDown(int button) {
			return button == 0 && leftButtonDown;
		}
	}

	public class Event {
		public static Event current = new Event();
		// In screen pixels, y down from the top.
		public Vector2 mousePosition;
	}

	public class GUIStyle {
		public int fontSize;
	}

	public class GUISkin {
		public GUIStyle box = new GUIStyle();
		public GUIStyle window = new GUIStyle();
	}

	public static class GUI {
		public static GUISkin skin = new GUISkin();

		public static bool Button(Rect position, Texture image) {
			return Input.GetMouseButtonDown(0) && position.Contains(Event.current.mousePosition);
		}
	}

	public class GUILayoutOption {
	}

	public static class GUILayout {
		static Rect area;
		static float nextRowY;

		public static void BeginArea(Rect screenRect, GUIStyle style) {
			area = screenRect;
			nextRowY = screenRect.y;
		}

		public static void EndArea() {
		}

		public static Vector2 BeginScrollView(Vector2 scrollPosition, bool alwaysShowHorizontal, bool alwaysShowVertical) {
			return scrollPosition;
		}

		public static void EndScrollView() {
		}

		public static void BeginVertical(GUIStyle style) {
		}

		public static void EndVertical() {
		}

		public static GUILayoutOption ExpandWidth(bool expand) {
			return new GUILayoutOption();
		}

		// Lays the label out as the next row of the area, in screen pixels.
		public static void Label(string text, GUIStyle style, params GUILayoutOption[] options) {
			GUILayoutUtility.lastRect = new Rect(area.x, nextRowY, area.width, 30);
			nextRowY += 30;
		}
	}

	public static class GUILayoutUtility {
		internal static Rect lastRect;

		public static Rect GetLastRect() {
			return lastRect;
		}
	}
}
