// Stand-in for the Unity engine, not the engine itself: immediate-mode GUI calls made during OnGUI
// are recorded for the frame (nothing is drawn), and a button the host clicks returns true once.
using System.Collections.Generic;

namespace UnityEngine
{
	public class GUIStyle { }

	public class GUISkin : Object
	{
		public GUIStyle label = new GUIStyle(), window = new GUIStyle(), button = new GUIStyle(), box = new GUIStyle();
		public GUIStyle[] customStyles = new GUIStyle[0];
	}

	public class GUIContent
	{
		public string text, tooltip;

		public GUIContent(string text, string tooltip) { this.text = text; this.tooltip = tooltip; }
	}

	/// <summary>One GUI call of a frame: its kind, its rect on the screen and its text.</summary>
	public struct GuiCall
	{
		public string kind, text;
		public Rect rect;

		public override string ToString() { return kind + " \"" + text + "\""; }
	}

	public static class GUI
	{
		public delegate void WindowFunction(int id);

		static readonly GUISkin defaultSkin = new GUISkin();
		static GUISkin current;
		internal static readonly List<GuiCall> calls = new List<GuiCall>();
		internal static readonly List<string> clicks = new List<string>();
		internal static Vector2? clickPoint;
		internal static readonly Stack<Vector2> origins = new Stack<Vector2>();
		internal static readonly Stack<Rect> clips = new Stack<Rect>();

		public static GUISkin skin { get { return current ?? defaultSkin; } set { current = value; } }
		public static string tooltip = "";

		internal static Rect Record(string kind, Rect r, string text)
		{
			var o = origins.Count > 0 ? origins.Peek() : Vector2.zero;
			var at = new Rect(r.x + o.x, r.y + o.y, r.width, r.height);
			calls.Add(new GuiCall { kind = kind, rect = at, text = text });
			return at;
		}

		/// <summary>Content inside r is placed from r's corner, less the offset, and shows only within r.</summary>
		internal static void Push(Rect r, Vector2 offset)
		{
			var at = Record("Area", r, "");
			origins.Push(new Vector2(at.x - offset.x, at.y - offset.y));
			clips.Push(at);
		}

		internal static void Pop()
		{
			if (origins.Count > 0) origins.Pop();
			if (clips.Count > 0) clips.Pop();
		}

		/// <summary>A click by text, or a click at a point that falls on the control where it shows.</summary>
		static bool Clicked(Rect at, string text)
		{
			if (clickPoint is Vector2 p && at.Contains(p) && (clips.Count == 0 || clips.Peek().Contains(p)))
			{
				clickPoint = null;
				return true;
			}
			return text != "" && clicks.Remove(text);
		}

		public static void Label(Rect position, string text) { Record("Label", position, text); }
		public static void Label(Rect position, string text, GUIStyle style) { Record("Label", position, text); }
		public static void Box(Rect position, string text) { Record("Box", position, text); }
		public static void DrawTexture(Rect position, Texture image) { Record("Texture", position, image == null ? "" : image.name); }

		public static bool Button(Rect position, string text) { return Clicked(Record("Button", position, text), text); }
		public static bool Button(Rect position, GUIContent content) { return Button(position, content.text); }

		public static bool Toggle(Rect position, bool value, string text) { return Clicked(Record("Toggle", position, text), text) ? !value : value; }

		public static Rect Window(int id, Rect clientRect, WindowFunction func, string text)
		{
			Push(clientRect, Vector2.zero);
			func(id);
			Pop();
			return clientRect;
		}

		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect)
		{
			Push(position, new Vector2(scrollPosition.x + viewRect.x, scrollPosition.y + viewRect.y));
			return scrollPosition;
		}

		public static void EndScrollView() { Pop(); }
	}

	public static class GUILayout
	{
		public static void BeginArea(Rect screenRect) { GUI.Push(screenRect, Vector2.zero); }
		public static void EndArea() { GUI.Pop(); }
		public static void Label(string text) { GUI.Record("Label", new Rect(0, 0, 0, 0), text); }
		public static float HorizontalSlider(float value, float leftValue, float rightValue) { GUI.Record("Slider", new Rect(0, 0, 0, 0), value.ToString()); return value; }
	}
}
