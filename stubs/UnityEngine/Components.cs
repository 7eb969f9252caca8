// Stand-in for the Unity engine, not the engine itself: the built-in components the scripts in src/
// use. Audio, animation and rendering keep their state only; nothing is heard or drawn.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class AudioClip : Object
	{
		public float length;
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1, pitch = 1, spread, panLevel = 1, minDistance = 1;
		internal AudioClip lastOneShot;
		bool playing;
		double playedAt;

		/// <summary>From Play until Stop, or until a clip with a length has played that long in game time.</summary>
		public bool isPlaying { get { return playing && (clip == null || clip.length <= 0 || Time.now < playedAt + clip.length); } }

		public void Play() { playing = true; playedAt = Time.now; }
		public void Stop() { playing = false; }
		public void PlayOneShot(AudioClip oneShot) { lastOneShot = oneShot; }

		public static void PlayClipAtPoint(AudioClip oneShot, Vector3 position)
		{
			var at = new GameObject("One shot audio");
			at.transform.position = position;
			at.AddComponent<AudioSource>().PlayOneShot(oneShot);
			Destroy(at, oneShot == null ? 0 : oneShot.length);
		}
	}

	public static class AudioListener
	{
		public static bool pause;
		public static float volume = 1;
	}

	public enum PlayMode { StopSameLayer, StopAll }

	public class AnimationState
	{
		public float speed = 1;
	}

	public class Animation : Behaviour
	{
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		internal string playing;

		public AnimationState this[string name]
		{
			get
			{
				if (!states.TryGetValue(name, out var state)) states[name] = state = new AnimationState();
				return state;
			}
		}

		public bool isPlaying { get { return playing != null; } }
		public bool IsPlaying(string name) { return playing == name; }

		public bool Play() { return Play(""); }
		/// <summary>
		/// Any name starts and stays playing until Stop in this stub, and true is always returned;
		/// Unity returns false for a name with no clip and ends a clip that does not loop once it
		/// has run its length.
		/// </summary>
		public bool Play(string name) { playing = name; return true; }
		public bool Play(string name, PlayMode mode) { return Play(name); }
		public void CrossFade(string name) { Play(name); }
		/// <summary>
		/// There is no blending here: the fade length is ignored and the named clip replaces the
		/// current one at once, where Unity fades over fadeLength.
		/// </summary>
		public void CrossFade(string name, float fadeLength) { Play(name); }
		public void Stop() { playing = null; }
		public void Stop(string name) { if (playing == name) playing = null; }
		/// <summary>
		/// This is empty in this stub; Unity sets the named animation back to its start.
		/// </summary>
		public void Rewind(string name) { }

		internal override void Reset() { states.Clear(); }
	}

	public class Renderer : Component
	{
		public bool enabled = true;
	}

	public class Light : Behaviour
	{
		public float intensity = 1;
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60, farClipPlane = 1000;
		public int cullingMask = -1;

		public static Camera main
		{
			get
			{
				var g = GameObject.FindGameObjectsWithTag("MainCamera").FirstOrDefault(o => o.camera != null && o.camera.enabled);
				return g == null ? null : g.camera;
			}
		}

		/// <summary>A plain perspective projection: (0,0) is the bottom left of the view, (1,1) the top right, z the depth.</summary>
		public Vector3 WorldToViewportPoint(Vector3 position)
		{
			var p = Quaternion.Inverse(transform.rotation) * (position - transform.position);
			float h = (float)Math.Tan(fieldOfView * Math.PI / 360) * p.z;
			float w = h * Screen.width / Screen.height;
			return new Vector3(0.5f + p.x / (2 * w), 0.5f + p.y / (2 * h), p.z);
		}
	}

	public class GUIElement : Behaviour { }

	public class GUITexture : GUIElement
	{
		public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		public Rect pixelInset;
		public Texture texture;
	}

	public class GUIText : GUIElement
	{
		public string text = "";
	}

	public class ParticleEmitter : Component
	{
		public bool emit = true;
		public float minEmission, maxEmission;
	}

	public class TextMesh : Component
	{
		public string text = "";
	}

	public class Texture : Object
	{
		public int width, height;
	}

	public class Texture2D : Texture { }

	/// <summary>A box collider: its bounds are <c>size</c> around the object's position plus <c>center</c>.</summary>
	public class Collider : Component
	{
		public bool enabled = true;
		public bool isTrigger;
		public Vector3 center = Vector3.zero;
		public Vector3 size = new Vector3(1, 1, 1);

		internal bool Contains(Vector3 p)
		{
			var c = transform.position + center;
			return Math.Abs(p.x - c.x) <= size.x / 2 && Math.Abs(p.y - c.y) <= size.y / 2 && Math.Abs(p.z - c.z) <= size.z / 2;
		}

		/// <summary>Slab test of a ray against the bounds; the distance to the entry face, or -1.</summary>
		internal float Enter(Vector3 origin, Vector3 direction, out Vector3 normal)
		{
			var c = transform.position + center;
			float near = 0, far = float.MaxValue;
			normal = Vector3.zero;
			float[] o = { origin.x - c.x, origin.y - c.y, origin.z - c.z };
			float[] d = { direction.x, direction.y, direction.z };
			float[] half = { size.x / 2, size.y / 2, size.z / 2 };
			for (int axis = 0; axis < 3; axis++)
			{
				if (Math.Abs(d[axis]) < 1e-7f)
				{
					if (Math.Abs(o[axis]) > half[axis]) return -1;
					continue;
				}
				float t1 = (-half[axis] - o[axis]) / d[axis], t2 = (half[axis] - o[axis]) / d[axis];
				float sign = t1 < t2 ? -1 : 1;
				if (t1 > t2) { var t = t1; t1 = t2; t2 = t; }
				if (t1 > near)
				{
					near = t1;
					normal = new Vector3(axis == 0 ? sign : 0, axis == 1 ? sign : 0, axis == 2 ? sign : 0);
				}
				far = Math.Min(far, t2);
				if (near > far) return -1;
			}
			return near;
		}
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public bool isKinematic, freezeRotation;
		internal Vector3 force;

		public void AddForce(Vector3 f) { force += f; }
		/// <summary>
		/// The position is ignored here, so no torque results as it would in Unity; the force is
		/// only summed, and nothing in this stub applies it or the velocity to the body.
		/// </summary>
		public void AddForceAtPosition(Vector3 f, Vector3 position) { force += f; }
	}

	public class Collision
	{
		public Collider collider;
		public GameObject gameObject { get { return collider.gameObject; } }
	}

	public struct RaycastHit
	{
		public Vector3 point, normal;
		public float distance;
		public Collider collider;
		public Transform transform { get { return collider.transform; } }
		public Rigidbody rigidbody { get { return collider.rigidbody; } }
	}

	public static class Physics
	{
		/// <summary>Pairs of colliders that touch, as the host has made them meet.</summary>
		internal static readonly List<KeyValuePair<Collider, Collider>> contacts = new List<KeyValuePair<Collider, Collider>>();

		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance)
		{
			return Raycast(origin, direction, out hitInfo, distance, -1);
		}

		/// <summary>The nearest enabled collider of an active object on the mask's layers that the ray enters; colliders around the origin are not hit.</summary>
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance, int layerMask)
		{
			hitInfo = new RaycastHit { distance = float.MaxValue };
			var dir = direction.normalized;
			foreach (var g in Scene.Live())
				foreach (var c in g.components.OfType<Collider>())
				{
					if (!c.enabled || (layerMask & (1 << g.layer)) == 0 || c.Contains(origin)) continue;
					float t = c.Enter(origin, dir, out var normal);
					if (t < 0 || t > distance || t >= hitInfo.distance) continue;
					hitInfo = new RaycastHit { point = origin + dir * t, normal = normal, distance = t, collider = c };
				}
			return hitInfo.collider != null;
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ExecuteInEditMode : Attribute { }

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		internal readonly Type type;

		public RequireComponent(Type type) { this.type = type; }
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class HideInInspector : Attribute { }
}
