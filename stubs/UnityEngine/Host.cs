// Stand-in for the Unity engine, not the engine itself: the host's side. What Unity does for a
// running game (frames, input, clicks, contacts, a new world) is done here by the example and tests.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Host
	{
		/// <summary>Real seconds a frame takes: 100 frames a second.</summary>
		public const float FrameTime = 0.01f;

		/// <summary>Errors the scripts threw, which Unity would log and go on.</summary>
		public static readonly List<Exception> Errors = new List<Exception>();

		/// <summary>The GUI calls of the last frame.</summary>
		public static IReadOnlyList<GuiCall> Gui { get { return GUI.calls; } }

		public static bool QuitAsked { get { return Application.quit; } }

		internal static void Fail(Exception e)
		{
			Errors.Add(e);
			Console.Error.WriteLine(e);
		}

		/// <summary>Forgets the scene and every engine value, as a fresh start of the game.</summary>
		public static void Reset()
		{
			Scene.objects.Clear();
			Scene.destroys.Clear();
			Scheduler.running.Clear();
			Physics.contacts.Clear();
			PlayerPrefs.values.Clear();
			Resources.registered.Clear();
			Input.held.Clear();
			Input.down.Clear();
			Input.axes.Clear();
			GUI.calls.Clear();
			GUI.clicks.Clear();
			GUI.clickPoint = null;
			GUI.skin = null;
			Errors.Clear();
			Time.now = Time.deltaTime = 0;
			Time.frameCount = 0;
			Time.timeScale = 1;
			Application.pendingLevel = null;
			Application.loadedLevelName = "";
			Application.loadedLevel = 0;
			Application.quit = false;
			AudioListener.pause = false;
			AudioListener.volume = 1;
			Screen.lockCursor = Screen.fullScreen = false;
			Screen.showCursor = true;
			QualitySettings.level = 3;
			Random.generator = new System.Random(0);
		}

		/// <summary>The key or button is down in the next frame only.</summary>
		public static void Press(string name) { Input.down.Add(name); }

		/// <summary>The button stays held from the next frame until released.</summary>
		public static void Hold(string name, bool held)
		{
			if (held && Input.held.Add(name)) Input.down.Add(name);
			if (!held) Input.held.Remove(name);
		}

		/// <summary>The axis ("Mouse X", "Vertical", …) stands at this value from the next frame until set again.</summary>
		public static void Axis(string name, float value) { Input.axes[name] = value; }

		/// <summary>The button with this text is clicked in the next frame, if it is drawn then.</summary>
		public static void Click(string text) { GUI.clicks.Add(text); }

		/// <summary>The screen is clicked at this point in the next frame: the first button drawn there returns true.</summary>
		public static void ClickAt(float x, float y) { GUI.clickPoint = new Vector2(x, y); }

		public static void Register(string path, Object obj) { Resources.registered[path] = obj; }

		/// <summary>Takes the object and its children out of the scene to stand as a prefab, an asset that Instantiate copies.</summary>
		public static GameObject Prefab(GameObject g)
		{
			Scene.objects.Remove(g);
			foreach (var child in g.transform.children) Prefab(child.gameObject);
			return g;
		}

		/// <summary>The two colliders touch from now on: enter now, stay every frame. As in Unity, disabled scripts hear it too.</summary>
		public static void Touch(Collider a, Collider b)
		{
			Physics.contacts.Add(new KeyValuePair<Collider, Collider>(a, b));
			Contact(a, b, "Enter");
		}

		/// <summary>The two colliders no longer touch.</summary>
		public static void Part(Collider a, Collider b)
		{
			if (Physics.contacts.RemoveAll(p => p.Key == a && p.Value == b || p.Key == b && p.Value == a) > 0)
				Contact(a, b, "Exit");
		}

		static void Contact(Collider a, Collider b, string phase)
		{
			bool trigger = a.isTrigger || b.isTrigger;
			foreach (var (self, other) in new[] { (a, b), (b, a) })
			{
				if (!self) continue;
				object arg = trigger ? (object)other : new Collision { collider = other };
				foreach (var m in self.gameObject.components.OfType<MonoBehaviour>().ToArray())
					m.Call((trigger ? "OnTrigger" : "OnCollision") + phase, arg);
			}
		}

		/// <summary>Runs frames until this many seconds of real time have passed.</summary>
		public static void Run(float seconds)
		{
			for (int i = (int)Math.Round(seconds / FrameTime); i > 0; i--) Frame();
		}

		/// <summary>One frame, in Unity's order.</summary>
		public static void Frame()
		{
			Time.frameCount++;
			Time.deltaTime = FrameTime * Time.timeScale;
			Time.now += (double)FrameTime * Time.timeScale;
			foreach (var g in Scene.objects.ToArray()) g.WakeAll();
			foreach (var m in Behaviours())
				if (!m.started) { m.started = true; m.Call("Start"); }
			if (Time.timeScale > 0) Each("FixedUpdate");
			foreach (var p in Physics.contacts.ToArray()) Contact(p.Key, p.Value, "Stay");
			Each("Update");
			Scheduler.Resume();
			Each("LateUpdate");
			GUI.calls.Clear();
			foreach (var m in Behaviours())
			{
				GUI.origins.Clear();
				GUI.clips.Clear();
				m.Call("OnGUI");
			}
			GUI.clicks.Clear();
			GUI.clickPoint = null;
			Input.down.Clear();
			EndOfFrame();
		}

		static MonoBehaviour[] Behaviours()
		{
			return Scene.objects.Where(g => g.activeInHierarchy).SelectMany(g => g.components.OfType<MonoBehaviour>()).Where(m => m.enabled && m).ToArray();
		}

		static void Each(string message)
		{
			foreach (var m in Behaviours())
				if (m && m.enabled && m.started) m.Call(message);
		}

		static void EndOfFrame()
		{
			foreach (var d in Scene.destroys.Where(d => d.Value <= Time.now + 1e-4).ToArray())
			{
				Scene.destroys.Remove(d);
				Scene.Remove(d.Key);
			}
			if (Application.pendingLevel == null) return;
			foreach (var g in Scene.objects.ToArray()) Scene.Remove(g);
			Scheduler.running.Clear();
			Application.loadedLevelName = Application.pendingLevel;
			Application.loadedLevel = Application.pendingIndex;
			Application.pendingLevel = null;
		}
	}
}
