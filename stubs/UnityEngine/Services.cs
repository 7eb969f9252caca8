// Stand-in for the Unity engine, not the engine itself: the static services the scripts in src/ use
// (time, input, screen, levels, saved values, settings, log, resources, coroutines).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		internal static double now;

		public static float time { get { return (float)now; } }
		public static float deltaTime { get; internal set; }
		public static int frameCount { get; internal set; }
		public static float timeScale = 1;
	}

	public enum KeyCode { Backspace, Escape, F8, KeypadEnter }

	/// <summary>Keys, buttons and axes are read by name; the host says which are down for each frame and where the axes stand.</summary>
	public static class Input
	{
		internal static readonly HashSet<string> held = new HashSet<string>(), down = new HashSet<string>();
		internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

		internal static string Name(KeyCode key) { return key == KeyCode.KeypadEnter ? "enter" : key.ToString().ToLowerInvariant(); }

		public static bool GetKeyDown(string name) { return down.Contains(name); }
		public static bool GetKeyDown(KeyCode key) { return down.Contains(Name(key)); }
		public static bool GetButton(string buttonName) { return held.Contains(buttonName); }
		public static bool GetButtonDown(string buttonName) { return down.Contains(buttonName); }
		public static float GetAxis(string axisName) { return axes.TryGetValue(axisName, out var value) ? value : 0; }
	}

	public static class Screen
	{
		/// <summary>
		/// The size is fixed at 1280 by 720 unless a script sets it, unlike Unity, which reports
		/// the real window size and does not let scripts set these values.
		/// </summary>
		public static int width = 1280, height = 720;
		public static bool lockCursor, showCursor = true, fullScreen;
	}

	public static class Application
	{
		internal static string pendingLevel;
		internal static int pendingIndex;
		internal static bool quit;

		public static int targetFrameRate = -1;
		public static string loadedLevelName { get; internal set; } = "";
		public static int loadedLevel { get; internal set; }

		public static void LoadLevel(string name) { pendingLevel = name; pendingIndex = -1; }
		public static void LoadLevel(int index) { pendingLevel = ""; pendingIndex = index; }
		public static void Quit() { quit = true; }
	}

	/// <summary>Saved values, kept in memory.</summary>
	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static int GetInt(string key) { return values.TryGetValue(key, out var v) && v is int i ? i : 0; }
		public static void SetInt(string key, int value) { values[key] = value; }
		public static void SetString(string key, string value) { values[key] = value; }
		public static void Save() { }
	}

	public static class QualitySettings
	{
		internal static int level = 3;

		public static int pixelLightCount = 2;
		public static int vSyncCount = 1;

		public static void DecreaseLevel() { DecreaseLevel(false); }
		/// <summary>
		/// The flag is ignored and only the level number moves. In Unity it decides whether
		/// expensive changes such as anti-aliasing are applied at once.
		/// </summary>
		public static void DecreaseLevel(bool applyExpensiveChanges) { level = Math.Max(0, level - 1); }
		public static void IncreaseLevel() { IncreaseLevel(false); }
		public static void IncreaseLevel(bool applyExpensiveChanges) { level = Math.Min(5, level + 1); }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
		public static void LogError(object message) { Console.Error.WriteLine(message); }
	}

	/// <summary>Objects the host has registered under a path.</summary>
	public static class Resources
	{
		internal static readonly Dictionary<string, Object> registered = new Dictionary<string, Object>();

		public static Object Load(string path) { return registered.TryGetValue(path, out var o) ? o : null; }
		public static Object Load(string path, Type systemTypeInstance) { var o = Load(path); return systemTypeInstance.IsInstanceOfType(o) ? o : null; }
	}

	public class YieldInstruction { }

	/// <summary>Waits that many seconds of game time, so it stands still while timeScale is 0.</summary>
	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal string method;
		internal bool done;
		internal object waitingFor;
		internal double wakeAt;
		internal int steppedIn = -1;

		internal bool Ready()
		{
			// A wait ends once game time is within 1e-4 s of its end.
			if (waitingFor is WaitForSeconds) return Time.now >= wakeAt - 1e-4;
			if (waitingFor is Coroutine inner) return inner.done;
			// Any other yielded value, such as null, lets the coroutine resume the next frame.
			return true;
		}

		internal void Step()
		{
			steppedIn = Time.frameCount;
			try
			{
				if (!routine.MoveNext()) { done = true; return; }
			}
			catch (Exception e)
			{
				done = true;
				Host.Fail(e);
				return;
			}
			waitingFor = routine.Current;
			if (waitingFor is WaitForSeconds w) wakeAt = Time.now + w.seconds;
		}
	}

	/// <summary>Runs the coroutines of every behaviour, one step a frame once what each waits for is over.</summary>
	static class Scheduler
	{
		internal static readonly List<Coroutine> running = new List<Coroutine>();

		internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine, string method)
		{
			var c = new Coroutine { owner = owner, routine = routine, method = method };
			running.Add(c);
			c.Step();
			return c;
		}

		internal static void Stop(MonoBehaviour owner, string method)
		{
			foreach (var c in running.Where(c => c.owner == (object)owner && (method == null || c.method == method)))
				c.done = true;
		}

		internal static void Resume()
		{
			foreach (var c in running.ToArray())
			{
				if (!c.owner || !c.owner.gameObject.activeInHierarchy) c.done = true;
				if (!c.done && c.steppedIn != Time.frameCount && c.Ready()) c.Step();
			}
			running.RemoveAll(c => c.done);
		}
	}
}
