// Stand-in for the Unity engine's core (UnityEngine), not the engine itself: objects, components,
// the MonoBehaviour lifecycle and coroutines, kept in memory and run frame by frame by StandIn.Player.
// Only the members that the game calls.
using System;
using System.Collections;
using System.Collections.Generic;
using StandIn;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; }

		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
		{
			// Only a GameObject can be copied here: a component gives null, and Clone then throws.
			// Unity instead copies the component's object and returns the copied component.
			GameObject copy = Player.Clone(original as GameObject);
			copy.transform.position = position;
			return copy as T;
		}

		public static void DontDestroyOnLoad(Object target)
		{
			((target as GameObject) ?? ((Component)target).gameObject).keepOnLoad = true;
		}

	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool active = true, keepOnLoad;
		public Transform transform { get; }

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			components.Add(transform);
			Player.objects.Add(this);
		}

		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return active; } }
		public bool activeInHierarchy { get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }

		public void SetActive(bool value)
		{
			if (active == value) return;
			active = value;
			Player.Sync(this);
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type type)
		{
			var component = (Component)Activator.CreateInstance(type, true);
			component.gameObject = this;
			components.Add(component);
			Player.Sync(this);
			return component;
		}

		// As the scene would have had it: an engine component that the object lacks is attached when asked for.
		public T GetComponent<T>() where T : Component
		{
			foreach (var c in components) if (c is T found) return found;
			// Unity's GetComponent returns null for any missing component, whereas here it adds
			// one.
			return Player.AttachesOnDemand(typeof(T)) ? AddComponent<T>() : null;
		}

		public T GetComponentInChildren<T>() where T : Component
		{
			// Inactive children are searched too here. Unity skips inactive objects unless asked
			// to include them.
			var all = GetComponentsInChildren<T>();
			if (all.Length > 0) return all[0];
			return Player.AttachesOnDemand(typeof(T)) ? AddComponent<T>() : null;
		}

		public T GetComponentInParent<T>() where T : Component
		{
			for (var t = transform; t != null; t = t.parent)
				foreach (var c in t.gameObject.components) if (c is T found) return found;
			return null;
		}

		public T[] GetComponentsInChildren<T>() where T : Component
		{
			var found = new List<T>();
			foreach (var c in components) if (c is T t) found.Add(t);
			foreach (var child in transform.children) found.AddRange(child.gameObject.GetComponentsInChildren<T>());
			return found.ToArray();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }

		internal virtual Component CloneTo(GameObject owner)
		{
			var copy = (Component)MemberwiseClone();
			copy.gameObject = owner;
			return copy;
		}
	}

	public class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;
		/// <summary>
		/// This is a plain stored value, so moving a parent leaves its children's positions
		/// unchanged. In Unity, children follow their parent.
		/// </summary>
		public Vector3 position { get; set; }

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
				Player.Sync(gameObject);
			}
		}
	}

	public class RectTransform : Component
	{
		public Vector2 anchoredPosition;
	}

	public class Behaviour : Component
	{
		bool isEnabled = true;
		public bool enabled
		{
			get { return isEnabled; }
			set { isEnabled = value; if (this is MonoBehaviour) Player.Sync(gameObject); }
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, on, started;
		internal List<Coroutine> routines = new List<Coroutine>();

		internal override Component CloneTo(GameObject owner)
		{
			var copy = (MonoBehaviour)base.CloneTo(owner);
			copy.awoken = copy.on = copy.started = false;
			copy.routines = new List<Coroutine>();
			return copy;
		}

		public Coroutine StartCoroutine(string methodName)
		{
			var method = Player.FindMethod(GetType(), methodName);
			return Player.StartCoroutine(this, (IEnumerator)method.Invoke(this, null), methodName);
		}

		public Coroutine StartCoroutine(IEnumerator routine) { return Player.StartCoroutine(this, routine, null); }

		public void StopCoroutine(string methodName)
		{
			foreach (var r in routines) if (r.methodName == methodName) r.done = true;
		}
	}

	public class YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class AsyncOperation : YieldInstruction
	{
		public bool isDone { get; internal set; }
		public float progress { get; internal set; }
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal string methodName;
		internal bool done;
		internal object waitingFor;
		internal double resumeAt;
		internal int resumeFrame;
	}

	public class Sprite : Object { }
	public class AudioClip : Object { }

	[AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
	public class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }

	[AttributeUsage(AttributeTargets.Field)]
	public class HideInInspector : Attribute { }
}
