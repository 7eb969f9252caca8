using System;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts in an empty world, as the game does when Unity loads a scene.</summary>
public abstract class World : IDisposable
{
	protected World() { Host.Reset(); }

	/// <summary>No script threw while the test ran.</summary>
	public void Dispose() { Assert.Empty(Host.Errors); }

	/// <summary>A scene object holding these components.</summary>
	protected static GameObject Make(string name, params Type[] components)
	{
		var g = new GameObject(name);
		foreach (var t in components) g.AddComponent(t);
		return g;
	}

	protected static GameObject Tagged(string name, string tag, params Type[] components)
	{
		var g = Make(name, components);
		g.tag = tag;
		return g;
	}

	protected static bool Shows(string text) { return Host.Gui.Any(c => c.text == text); }

	protected static string Text(GameObject g) { return g.GetComponent<TextMesh>().text; }
}
