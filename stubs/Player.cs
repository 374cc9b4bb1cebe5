// Stand-in for the Unity player loop, not Unity: keeps the scene's objects, calls the MonoBehaviour
// messages as Unity does (Awake/OnEnable on activation, Start before the first frame, Update each
// frame, coroutines after Update), loads scenes through the host's builder, and collects what the
// stand-ins did for the host to print.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using UnityEngine;

namespace StandIn
{
	public static class Player
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		static int pendingLevel = -1;
		static AsyncOperation pendingLoad;
		static bool loading;

		/// <summary>Builds the objects of a scene; set by the host.</summary>
		public static Action<int> SceneBuilder;
		/// <summary>Called before a scene's objects go, so the host can tell what they showed last.</summary>
		public static Action Unloading;
		public static int loadedLevel { get; private set; } = -1;
		public static readonly List<string> Reports = new List<string>();
		public static readonly List<string> Errors = new List<string>();
		public static IEnumerable<GameObject> Objects { get { return objects; } }

		public static void Report(string what) { Reports.Add(what); }

		/// <summary>True while a coroutine waits or a scene is due to load.</summary>
		public static bool Busy
		{
			get { return pendingLevel >= 0 || Behaviours().Any(b => b.routines.Any(r => !r.done)); }
		}

		/// <summary>Drops every object and all state, as a new start of the program.</summary>
		public static void Reset()
		{
			objects.Clear();
			pendingLevel = -1;
			pendingLoad = null;
			loadedLevel = -1;
			Reports.Clear();
			Errors.Clear();
			Time.time = 0;
			Time.frameCount = 0;
			PlayerPrefs.loadedFrom = null;
			Billing.BillingService.answerPaid = false;
		}

		public static void LoadScene(int level)
		{
			Unloading?.Invoke();
			foreach (var go in objects.ToList())
				if (!Root(go).keepOnLoad) Destroy(go);
			loadedLevel = level;
			loading = true;
			try { SceneBuilder(level); }
			finally { loading = false; }
			foreach (var go in objects.ToList()) if (go.transform.parent == null) Sync(go);
			Report("scene " + level + " loaded");
		}

		internal static void RequestLoad(int level, AsyncOperation operation)
		{
			pendingLevel = level;
			pendingLoad = operation;
		}

		/// <summary>One frame: Start where due, Update, then the coroutines whose wait is over.</summary>
		public static void Frame(float deltaTime)
		{
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			Time.frameCount++;
			var live = Behaviours().ToList();
			foreach (var b in live)
				if (b.on && !b.started) { b.started = true; Call(b, "Start"); }
			foreach (var b in live)
				if (b.on) Call(b, "Update");
			foreach (var r in Behaviours().SelectMany(b => b.routines).ToList())
				if (!r.done && r.owner.on && Ready(r)) Step(r);
			foreach (var b in Behaviours()) b.routines.RemoveAll(r => r.done);
			if (pendingLevel < 0) return;
			if (pendingLoad != null && pendingLoad.progress < 0.9f) { pendingLoad.progress = 0.9f; return; }
			int level = pendingLevel;
			var operation = pendingLoad;
			pendingLevel = -1;
			pendingLoad = null;
			LoadScene(level);
			if (operation != null) { operation.progress = 1; operation.isDone = true; }
		}

		/// <summary>The phone sends the game to the background (true) or brings it back (false).</summary>
		public static void Pause(bool paused)
		{
			foreach (var b in Behaviours().ToList()) if (b.on) Call(b, "OnApplicationPause", paused);
		}

		internal static IEnumerable<MonoBehaviour> Behaviours()
		{
			return objects.ToList().SelectMany(go => go.components.OfType<MonoBehaviour>());
		}

		static GameObject Root(GameObject go)
		{
			while (go.transform.parent != null) go = go.transform.parent.gameObject;
			return go;
		}

		static void Destroy(GameObject go)
		{
			objects.Remove(go);
			foreach (var b in go.components.OfType<MonoBehaviour>()) { b.on = false; b.routines.Clear(); }
		}

		internal static bool AttachesOnDemand(Type type)
		{
			return type.Assembly == typeof(Player).Assembly && !type.IsAbstract && type != typeof(Transform);
		}

		/// <summary>Calls Awake and OnEnable, or OnDisable, where an object's state in the hierarchy changed.</summary>
		internal static void Sync(GameObject go)
		{
			if (loading || !objects.Contains(go)) return;
			bool live = go.activeInHierarchy;
			foreach (var b in go.components.OfType<MonoBehaviour>().ToList())
			{
				bool wanted = live && b.enabled;
				if (wanted && !b.on)
				{
					if (!b.awoken) { b.awoken = true; Call(b, "Awake"); }
					b.on = true;
					Call(b, "OnEnable");
				}
				else if (!wanted && b.on)
				{
					b.on = false;
					Call(b, "OnDisable");
					b.routines.Clear();
				}
			}
			foreach (var child in go.transform.children.ToList()) Sync(child.gameObject);
		}

		internal static GameObject Clone(GameObject source)
		{
			bool wasLoading = loading;
			loading = true;
			var copy = new GameObject(source.name + "(Clone)") { active = source.active };
			foreach (var c in source.components)
				if (!(c is Transform)) copy.components.Add(c.CloneTo(copy));
			foreach (var child in source.transform.children.ToList())
				Clone(child.gameObject).transform.parent = copy.transform;
			loading = wasLoading;
			Sync(copy);
			return copy;
		}

		internal static MethodInfo FindMethod(Type type, string name)
		{
			if (methods.TryGetValue((type, name), out var found)) return found;
			for (var t = type; t != null && found == null; t = t.BaseType)
				found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(m => m.Name == name);
			return methods[(type, name)] = found;
		}

		/// <summary>Calls a message if the script has it; an exception is logged and the frame goes on, as in Unity.</summary>
		static void Call(MonoBehaviour b, string message, params object[] args)
		{
			var method = FindMethod(b.GetType(), message);
			if (method == null) return;
			try { method.Invoke(b, method.GetParameters().Length == 0 ? null : args); }
			catch (TargetInvocationException e) { Fail(b, e.InnerException); }
		}

		static void Fail(MonoBehaviour b, Exception e)
		{
			Errors.Add(b.GetType().Name + ": " + e);
			Console.Error.WriteLine(b.GetType().Name + ": " + e.GetType().Name + ": " + e.Message);
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
		{
			if (!owner.gameObject.activeInHierarchy)
			{
				Fail(owner, new InvalidOperationException("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!"));
				return null;
			}
			var r = new Coroutine { owner = owner, routine = routine, methodName = methodName };
			owner.routines.Add(r);
			Step(r);
			return r;
		}

		static bool Ready(Coroutine r)
		{
			switch (r.waitingFor)
			{
				case WaitForSeconds _: return Time.time >= r.resumeAt - 1e-4;
				case AsyncOperation op: return op.isDone;
				case Coroutine inner: return inner.done;
				default: return Time.frameCount >= r.resumeFrame;
			}
		}

		static void Step(Coroutine r)
		{
			bool more;
			try { more = r.routine.MoveNext(); }
			catch (Exception e) { Fail(r.owner, e); more = false; }
			if (!more) { r.done = true; return; }
			object current = r.routine.Current;
			if (current is IEnumerator nested) current = StartCoroutine(r.owner, nested, null);
			r.waitingFor = current;
			if (current is WaitForSeconds wait) r.resumeAt = Time.time + wait.seconds;
			r.resumeFrame = Time.frameCount + 1;
		}
	}
}
