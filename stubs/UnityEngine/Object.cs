// Stand-in for the Unity engine, not the engine itself: scene objects, components and messages,
// written from what the scripts in src/ call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		string objectName = "";

		public virtual string name { get { return objectName; } set { objectName = value; } }

		static bool Gone(Object o) { return (object)o == null || o.destroyed; }
		public static bool operator ==(Object a, Object b) { return Gone(a) ? Gone(b) : !Gone(b) && ReferenceEquals(a, b); }
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return !Gone(o); }

		public static Object Instantiate(Object original)
		{
			var source = original is Component c ? c.gameObject : (GameObject)original;
			return Instantiate(original, source.transform.position, source.transform.rotation);
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			var component = original as Component;
			var source = component != null ? component.gameObject : (GameObject)original;
			var copy = source.Clone(null);
			copy.name = source.name + "(Clone)";
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			copy.WakeAll();
			if (component == null)
				return copy;
			return copy.components[source.components.IndexOf(component)];
		}

		public static void Destroy(Object obj) { Destroy(obj, 0f); }

		public static void Destroy(Object obj, float t)
		{
			if (obj) Scene.destroys.Add(new KeyValuePair<Object, double>(obj, Time.now + t));
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		bool activeSelf = true;

		public string tag = "Untagged";
		public int layer;

		public GameObject(string name)
		{
			this.name = name;
			AddComponent(typeof(Transform));
			Scene.objects.Add(this);
		}

		public GameObject gameObject { get { return this; } }
		public Transform transform { get { return (Transform)components[0]; } }
		public bool activeInHierarchy { get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
		public bool active { get { return activeInHierarchy; } set { SetActive(value); } }

		public void SetActive(bool value)
		{
			activeSelf = value;
			// Switching on runs Awake for scripts not yet awoken, but this stub never sends
			// OnEnable or OnDisable, which Unity sends when an object is switched on or off.
			if (value) WakeAll();
		}

		public bool CompareTag(string t) { return tag == t; }

		public Component AddComponent(Type type)
		{
			foreach (RequireComponent need in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (GetComponent(need.type) == null) AddComponent(need.type);
			var c = (Component)Activator.CreateInstance(type, true);
			c.gameObject = this;
			components.Add(c);
			if (activeInHierarchy) c.Wake();
			return c;
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component GetComponent(Type type) { return components.FirstOrDefault(c => type.IsInstanceOfType(c) && c); }
		public Component GetComponent(string type) { return components.FirstOrDefault(c => c.GetType().Name == type && c); }
		public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }

		public Component GetComponentInChildren(Type type)
		{
			return GetComponentsInChildren(type).FirstOrDefault();
		}

		public Component[] GetComponentsInChildren(Type type)
		{
			var found = new List<Component>();
			if (activeInHierarchy) found.AddRange(components.Where(c => type.IsInstanceOfType(c) && c));
			foreach (var child in transform.children)
				found.AddRange(child.gameObject.GetComponentsInChildren(type));
			return found.ToArray();
		}

		public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren(typeof(T)).Cast<T>().ToArray(); }

		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public Light light { get { return GetComponent<Light>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }
		public GUIText guiText { get { return GetComponent<GUIText>(); } }
		public ParticleEmitter particleEmitter { get { return GetComponent<ParticleEmitter>(); } }

		/// <summary>
		/// Names are compared whole here; Unity also reads a name containing slashes as a path down
		/// the hierarchy.
		/// </summary>
		public static GameObject Find(string name) { return Scene.Live().FirstOrDefault(g => g.name == name); }
		/// <summary>
		/// A tag that is not defined gives null here, and an empty array from
		/// FindGameObjectsWithTag, unlike Unity, where both throw.
		/// </summary>
		public static GameObject FindWithTag(string tag) { return Scene.Live().FirstOrDefault(g => g.tag == tag); }
		public static GameObject[] FindGameObjectsWithTag(string tag) { return Scene.Live().Where(g => g.tag == tag).ToArray(); }

		public void SendMessage(string methodName) { Send(methodName, null, SendMessageOptions.RequireReceiver, false); }
		public void SendMessage(string methodName, object value) { Send(methodName, value, SendMessageOptions.RequireReceiver, false); }
		public void SendMessage(string methodName, SendMessageOptions options) { Send(methodName, null, options, false); }
		public void SendMessage(string methodName, object value, SendMessageOptions options) { Send(methodName, value, options, false); }
		public void SendMessageUpwards(string methodName) { Send(methodName, null, SendMessageOptions.RequireReceiver, true); }
		public void SendMessageUpwards(string methodName, SendMessageOptions options) { Send(methodName, null, options, true); }
		public void SendMessageUpwards(string methodName, object value, SendMessageOptions options) { Send(methodName, value, options, true); }

		void Send(string methodName, object value, SendMessageOptions options, bool upwards)
		{
			bool received = false;
			for (var t = transform; t != null; t = upwards ? t.parent : null)
				foreach (var c in t.gameObject.components.OfType<MonoBehaviour>().ToArray())
					received |= c.Receive(methodName, value);
			if (!received && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + methodName + " has no receiver on " + name);
		}

		internal void WakeAll()
		{
			if (!activeInHierarchy) return;
			foreach (var c in components.ToArray()) c.Wake();
			foreach (var child in transform.children.ToArray()) child.gameObject.WakeAll();
		}

		internal GameObject Clone(Transform parent)
		{
			var copy = new GameObject(name) { tag = tag, layer = layer, activeSelf = activeSelf };
			copy.transform.parent = parent;
			copy.transform.localPosition = transform.localPosition;
			copy.transform.localRotation = transform.localRotation;
			copy.transform.localScale = transform.localScale;
			foreach (var c in components.Skip(1))
				copy.components.Add(c.CopyTo(copy));
			foreach (var child in transform.children)
				child.gameObject.Clone(copy.transform);
			return copy;
		}
	}

	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	public class Component : Object
	{
		GameObject owner;

		public GameObject gameObject { get { return owner; } internal set { owner = value; } }
		public Transform transform { get { return owner.transform; } }
		public override string name { get { return owner.name; } set { owner.name = value; } }
		public string tag { get { return owner.tag; } set { owner.tag = value; } }
		public bool active { get { return owner.active; } set { owner.active = value; } }
		public bool CompareTag(string t) { return owner.CompareTag(t); }

		public AudioSource audio { get { return owner.audio; } }
		public Animation animation { get { return owner.animation; } }
		public Renderer renderer { get { return owner.renderer; } }
		public Rigidbody rigidbody { get { return owner.rigidbody; } }
		public Light light { get { return owner.light; } }
		public Camera camera { get { return owner.camera; } }
		public Collider collider { get { return owner.collider; } }
		public GUITexture guiTexture { get { return owner.guiTexture; } }
		public GUIText guiText { get { return owner.guiText; } }
		public ParticleEmitter particleEmitter { get { return owner.particleEmitter; } }

		public Component GetComponent(Type type) { return owner.GetComponent(type); }
		public Component GetComponent(string type) { return owner.GetComponent(type); }
		public T GetComponent<T>() { return owner.GetComponent<T>(); }
		public Component GetComponentInChildren(Type type) { return owner.GetComponentInChildren(type); }
		public Component[] GetComponentsInChildren(Type type) { return owner.GetComponentsInChildren(type); }

		public void SendMessageUpwards(string methodName, object value, SendMessageOptions options) { owner.SendMessageUpwards(methodName, value, options); }

		internal virtual void Wake() { }

		internal Component CopyTo(GameObject target)
		{
			// Every field, private ones too, is copied as it stands, so a reference to a part of
			// the original still points at the original; Unity's Instantiate copies only
			// serialized fields and redirects references within the copied hierarchy to their
			// copies.
			var copy = (Component)MemberwiseClone();
			copy.owner = target;
			copy.Reset();
			return copy;
		}

		internal virtual void Reset() { }
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		internal override void Reset() { awoken = started = false; }

		internal override void Wake()
		{
			if (awoken) return;
			awoken = true;
			Call("Awake");
		}

		internal void Call(string message, params object[] args)
		{
			var method = Messages.Find(GetType(), message, args.Length);
			if (method != null) Invoke(method, args);
		}

		internal bool Receive(string message, object value)
		{
			var method = Messages.Find(GetType(), message, 1) ?? Messages.Find(GetType(), message, 0);
			if (method == null) return false;
			var parameters = method.GetParameters();
			object[] args = parameters.Length == 0 ? new object[0] : new[] { Messages.Convert(value, parameters[0].ParameterType) };
			Invoke(method, args);
			return true;
		}

		void Invoke(MethodInfo method, object[] args)
		{
			try
			{
				if (method.Invoke(this, args) is IEnumerator routine)
					StartCoroutine(routine);
			}
			catch (TargetInvocationException e)
			{
				Host.Fail(e.InnerException);
			}
		}

		public Coroutine StartCoroutine(IEnumerator routine) { return Scheduler.Start(this, routine, null); }
		public Coroutine StartCoroutine_Auto(IEnumerator routine) { return StartCoroutine(routine); }

		public Coroutine StartCoroutine(string methodName)
		{
			var method = Messages.Find(GetType(), methodName, 0);
			return Scheduler.Start(this, (IEnumerator)method.Invoke(this, null), methodName);
		}

		public void StopCoroutine(string methodName) { Scheduler.Stop(this, methodName); }
		public void StopAllCoroutines() { Scheduler.Stop(this, null); }
	}

	static class Messages
	{
		static readonly Dictionary<string, MethodInfo> cache = new Dictionary<string, MethodInfo>();

		internal static MethodInfo Find(Type type, string name, int arity)
		{
			string key = type.FullName + ":" + name + ":" + arity;
			if (cache.TryGetValue(key, out var found)) return found;
			for (var t = type; t != null && found == null; t = t.BaseType)
				found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(m => m.Name == name && m.GetParameters().Length == arity);
			return cache[key] = found;
		}

		internal static object Convert(object value, Type type)
		{
			if (value == null || type.IsInstanceOfType(value)) return value;
			return System.Convert.ChangeType(value, type);
		}
	}

	/// <summary>The loaded scene: every live GameObject, and the destroys waiting for the end of a frame.</summary>
	static class Scene
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<KeyValuePair<Object, double>> destroys = new List<KeyValuePair<Object, double>>();

		internal static IEnumerable<GameObject> Live() { return objects.Where(g => g.activeInHierarchy).ToArray(); }

		internal static void Remove(Object obj)
		{
			if (obj.destroyed) return;
			obj.destroyed = true;
			if (obj is GameObject g)
			{
				foreach (var child in g.transform.children.ToArray()) Remove(child.gameObject);
				// No OnDisable or OnDestroy is sent to the object's scripts here, though Unity
				// sends both before it removes them.
				foreach (var c in g.components) c.destroyed = true;
				g.transform.parent = null;
				objects.Remove(g);
				Physics.contacts.RemoveAll(p => ReferenceEquals(p.Key.gameObject, g) || ReferenceEquals(p.Value.gameObject, g));
			}
			else if (obj is Component c)
			{
				c.gameObject.components.Remove(c);
			}
		}
	}
}
