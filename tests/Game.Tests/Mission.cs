using System.Linq;
using UnityEngine;

/// <summary>A mission scene: every object a wave spawner looks up, and its prefabs and spawn points.</summary>
public abstract class Mission : World
{
	/// <summary>Every kind of display a scene object may carry, so any lookup finds what it asks for.</summary>
	protected static readonly System.Type[] Display = { typeof(AudioSource), typeof(Animation), typeof(Renderer), typeof(ParticleEmitter), typeof(GUITexture), typeof(GUIText), typeof(Light), typeof(TextMesh) };

	protected static GameObject Prop(string name) { return Make(name, Display); }

	protected static MouseLook[] Looks()
	{
		return new[] { "WeaponCamera", "MainCamera", "Player" }.Select(t => Tagged(t, t, typeof(MouseLook)).GetComponent<MouseLook>()).ToArray();
	}

	protected static GameObject Enemy(string name, string tag)
	{
		var g = new GameObject(name) { tag = tag };
		return Host.Prefab(g);
	}

	protected static Transform[] Points(string name, params float[] xs)
	{
		return xs.Select(x => { var p = new GameObject(name); p.transform.position = new Vector3(x, 0, 10); return p.transform; }).ToArray();
	}

	/// <summary>All the scene objects the spawner family finds by name.</summary>
	protected static void Scene(params string[] names)
	{
		foreach (var name in names) Prop(name);
	}

	/// <summary>How many enemies of this name are in the scene.</summary>
	protected static int Count(string name)
	{
		return GameObject.FindGameObjectsWithTag("Enemy").Concat(GameObject.FindGameObjectsWithTag("Enemyorb")).Count(g => g.name == name);
	}

	protected static void Skip()
	{
		Host.Press("backspace");
		Host.Run(1.1f);
	}
}
