using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;

/// <summary>A mission scene: every object a wave spawner looks up, and its prefabs and spawn points.</summary>
public abstract class Mission : World
{
	/// <summary>Every kind of display a scene object may carry, so any lookup finds what it asks for.</summary>
	protected static readonly System.Type[] Display = { typeof(AudioSource), typeof(Animation), typeof(Renderer), typeof(ParticleEmitter), typeof(GUITexture), typeof(GUIText), typeof(Light), typeof(TextMesh), typeof(Camera) };

	protected static GameObject Prop(string name) { return Make(name, Display); }

	/// <summary>
	/// The player's rig as the scenes hold it, found both by name and by tag: the two cameras, the
	/// body, the weapon manager and the sway. Returns the three looks: weapon camera, main camera, body.
	/// </summary>
	protected static MouseLook[] Rig()
	{
		var weaponCamera = Tagged("Weapon Camera", "WeaponCamera", typeof(MouseLook), typeof(Camera));
		var mainCamera = Tagged("Main Camera", "MainCamera", typeof(MouseLook), typeof(Camera));
		var body = Tagged("Player", "Player", typeof(MouseLook), typeof(RigidController), typeof(PlayerDamageNew), typeof(Rigidbody), typeof(Collider));
		Tagged("WeaponManager", "WeaponManager", typeof(WeaponManager1)).GetComponent<WeaponManager1>().weapons = new GameObject[8];
		Make("DelayScript", typeof(SwayScript), typeof(Animation));
		return new[] { weaponCamera, mainCamera, body }.Select(g => g.GetComponent<MouseLook>()).ToArray();
	}

	protected static T Find<T>(string name) { return GameObject.Find(name).GetComponent<T>(); }

	/// <summary>A frame in which the screen is clicked at this point.</summary>
	protected static void Tap(float x, float y)
	{
		Host.ClickAt(x, y);
		Host.Frame();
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

	/// <summary>
	/// Only this wave's flag is up and the spawner's count is down, as the wave's kills would leave
	/// them; the running wave routines stop.
	/// </summary>
	protected static void Cleared(MonoBehaviour spawner, int wave)
	{
		spawner.StopAllCoroutines();
		foreach (var f in spawner.GetType().GetFields().Where(f => f.FieldType == typeof(bool) && Regex.IsMatch(f.Name, "^wave[0-9]+$")))
			f.SetValue(spawner, f.Name == "wave" + wave);
		spawner.GetType().GetField("enemiesAlive").SetValue(spawner, 0);
		Host.Frame();
	}

	/// <summary>Runs frames until a level loads: whether "MISSION COMPLETE" stood typed in InfoText before it.</summary>
	protected static bool TypedMissionCompleteThenLoaded()
	{
		bool typed = false;
		for (int i = 0; i < 6000 && Application.loadedLevelName == ""; i++)
		{
			Host.Frame();
			typed |= Application.loadedLevelName == "" && GameObject.Find("InfoText").GetComponent<TextMesh>().text == "MISSION COMPLETE";
		}
		return typed;
	}

	protected static void Skip()
	{
		Host.Press("backspace");
		Host.Run(1.1f);
	}
}
