// Stands in for the Unity engine's player loop: object registry, messages by reflection, frames on a virtual
// clock, coroutines, Invoke, deferred Destroy, Instantiate, scene loading from a scene list, trigger physics.
// Host API (player and tests): Reset, AddScene, LoadScene, RunFrames, RunSeconds, PressKey, Touch, FindAny.
//
// Placeholders (scene and prefab data are missing). When a scene object, a placed object or a runtime
// AddComponent gets a game component (a class of the game's assembly), each serialized field it leaves null
// (public non-static, not [NonSerialized], or [SerializeField]) is filled:
//  - GameObject / Transform: a new blank child named after the field; it starts ACTIVE (simplest rule);
//  - an engine/NGUI component: a blank child holding a new one (Collider: BoxCollider); a Rigidbody: the owner's
//    own body where its object has one;
//  - a game component: the scene's existing instance (active or not), else a new one on a blank child;
//    but a class that the scene list places (another scene's manager) stays null outside its scene, and a field
//    of the owner's own class is no new copy (it stays null where the scene has no other); a scene object gets
//    these as it wakes, in the list's order; a class of the player prefab (MyCharacter and the game classes its
//    fields reach) that is filled before the map's manager has made the player waits for the owner's Start, so
//    that it is the player the manager made (in its Awake or Start) and no second one;
//  - arrays of these: a null array (the code sizes nearly all in field initializers) becomes 8 placeholders;
//    null elements of a present array are filled one by one ("name_i");
//  - a null List<T> becomes an empty list. Strings and other fields stay as they are.
// A placeholder GameObject answers GetComponent<T>() with a new T when it has none and Transform.Find(name)
// with a new blank child; its clones are placeholders too. Scene-list objects answer Find the same way
// (their children are not in the list) but GetComponent only with what the list gave them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public sealed partial class Coroutine
	{
		internal MonoBehaviour m_owner;
		internal IEnumerator m_root;
		internal string m_method;
		internal Stack<IEnumerator> m_stack = new Stack<IEnumerator>();
		internal double m_wakeTime;
		internal int m_wakeFrame;
		internal object m_waitFor;
		internal bool m_done;
	}

	// One object of a scene list: its path ("Root" or "Root/Child"), its component type names, tag and state.
	public class SceneObject
	{
		public string Path;
		public List<string> Components = new List<string>();
		public string Tag;
		public bool Active = true;
	}

	public static class PlayerLoop
	{
		public static float FrameStep = 1f / 30f;
		class Invocation { public MonoBehaviour m_owner; public string m_method; public double m_due; public float m_rate; }

		static List<GameObject> s_objects = new List<GameObject>();
		static List<Coroutine> s_coroutines = new List<Coroutine>();
		static List<Invocation> s_invokes = new List<Invocation>();
		static List<KeyValuePair<Object, double>> s_destroyQueue = new List<KeyValuePair<Object, double>>();
		static HashSet<long> s_contacts = new HashSet<long>();
		static Dictionary<string, List<SceneObject>> s_scenes = new Dictionary<string, List<SceneObject>>();
		static List<string> s_sceneOrder = new List<string>();
		static Dictionary<string, MethodInfo> s_methods = new Dictionary<string, MethodInfo>();
		static Dictionary<string, Type> s_types = new Dictionary<string, Type>();
		static HashSet<string> s_warned = new HashSet<string>();
		static List<Component> s_building; // non-null while a scene is built: new components wait to be filled and woken
		internal static AsyncOperation s_pendingLoad;
		static double s_time;
		static HashSet<KeyCode> s_nextKeys = new HashSet<KeyCode>();
		static Vector2? s_nextTouch;
		static bool s_touchHeld;
		public static bool HasQuit { get; private set; }
		static readonly Assembly s_engineAssembly = typeof(Object).Assembly;

		// ---------- host API ----------

		// Drops every object and engine state, reloads PlayerPrefs from dataDir (null: GAME_DATA_DIR or ./data);
		// Random starts from the seed given, else anew (as Unity seeds it at each launch).
		public static void Reset(string dataDir = null, int? seed = null)
		{
			foreach (GameObject g in s_objects) { g.m_destroyed = true; foreach (Component c in g.m_components) c.m_destroyed = true; }
			s_objects.Clear(); s_coroutines.Clear(); s_invokes.Clear(); s_destroyQueue.Clear(); s_contacts.Clear();
			s_building = null; s_filling = 0; s_wakeLater.Clear(); s_pendingLoad = null; s_time = 0; s_nextKeys.Clear(); s_nextTouch = null; s_touchHeld = false;
			HasQuit = false;
			Time.s_time = Time.s_unscaled = Time.s_delta = Time.s_real = Time.s_levelStart = 0f; Time.s_frame = 0; Time.timeScale = 1f;
			Input.s_held.Clear(); Input.s_down.Clear(); Input.s_up.Clear(); Input.s_touches.Clear();
			for (int i = 0; i < 3; i++) Input.s_mouse[i] = Input.s_mouseDown[i] = Input.s_mouseUp[i] = false;
			Input.mousePosition = Vector3.zero;
			Application.s_level = ""; Application.s_levelIndex = 0;
			Random.s_random = seed.HasValue ? new System.Random(seed.Value) : new System.Random();
			PlayerPrefs.Reload(dataDir);
		}

		public static void AddScene(string name, IEnumerable<SceneObject> objects)
		{
			if (!s_scenes.ContainsKey(name)) s_sceneOrder.Add(name);
			s_scenes[name] = objects.ToList();
		}
		public static IEnumerable<string> SceneNames { get { return s_sceneOrder; } }

		// Loads a scene now (as Unity does with the first scene), then the frames run.
		public static void LoadScene(string name) { LoadSceneNow(name); }

		public static void RunFrames(int n) { for (int i = 0; i < n && !HasQuit; i++) Frame(); }
		public static void RunSeconds(float seconds) { RunFrames(Math.Max(1, (int)Math.Ceiling(seconds / FrameStep - 1e-4))); }

		// Input for the next frame (released the frame after).
		public static void PressKey(KeyCode key) { s_nextKeys.Add(key); }
		public static void Touch(float x, float y) { s_nextTouch = new Vector2(x, y); }
		public static void Pause(bool paused) { Broadcast("OnApplicationPause", paused); }

		// Places a new object named after the type holding a new component of it (a placeholder object);
		// setup runs after the placeholders are filled and before Awake.
		public static Component Place(Type type, Action<Component> setup)
		{
			GameObject go = new GameObject(type.Name) { m_placeholder = true, m_active = false };
			Component c = go.AddComponent(type);
			// its scene data would hold a trigger for a script that takes OnTriggerEnter (a gate, a door...)
			if (Method(type, "OnTriggerEnter") != null) go.AddComponent<BoxCollider>().isTrigger = true;
			setup?.Invoke(c);
			go.SetActive(true);
			return c;
		}

		// Any live object by name or path, active or not (the host's own look-up).
		public static GameObject FindAny(string path) { return FindPath(path, true); }
		public static IEnumerable<GameObject> AllObjects() { return s_objects.Where(g => !g.m_destroyed).ToList(); }

		public static Type FindType(string name)
		{
			if (s_types.TryGetValue(name, out Type t)) return t;
			try { Assembly.Load("Assembly-CSharp"); } catch (Exception) { }
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
			{
				t = a.GetType(name) ?? a.GetType("UnityEngine." + name);
				if (t != null) break;
			}
			return s_types[name] = t;
		}

		// ---------- the frame ----------

		static void Frame()
		{
			Time.s_frame++;
			Time.s_delta = FrameStep * Time.timeScale;
			s_time += Time.s_delta;
			Time.s_time = (float)s_time;
			Time.s_unscaled += FrameStep;
			Time.s_real += FrameStep;
			FeedInput();

			List<MonoBehaviour> live = Live();
			foreach (MonoBehaviour mb in live) if (Alive(mb)) Call(mb, "FixedUpdate", null, false);
			foreach (Rigidbody r in FindComponents(typeof(Rigidbody), false).ToList()) r.Step(Time.s_delta);
			foreach (MonoBehaviour mb in live) if (!mb.m_started && Alive(mb)) { mb.m_started = true; StartFill(mb); Call(mb, "Start", null, false); }
			foreach (MonoBehaviour mb in live) if (mb.m_started && Alive(mb)) Call(mb, "Update", null, false);
			RunInvokes();
			RunCoroutines();
			foreach (MonoBehaviour mb in live) if (mb.m_started && Alive(mb)) Call(mb, "LateUpdate", null, false);
			Contacts();

			foreach (var d in s_destroyQueue.ToList())
				if (d.Value <= s_time) { s_destroyQueue.Remove(d); DestroyNow(d.Key); }
			AsyncOperation op = s_pendingLoad;
			if (op != null)
			{
				op.m_progress = 0.9f;
				if (op.allowSceneActivation)
				{
					s_pendingLoad = null;
					LoadSceneNow(op.m_scene);
					op.m_progress = 1f;
					op.m_done = true;
				}
			}
		}

		static void FeedInput()
		{
			Input.s_down.Clear(); Input.s_up.Clear();
			foreach (KeyCode k in Input.s_held) if (!s_nextKeys.Contains(k)) Input.s_up.Add(k);
			foreach (KeyCode k in s_nextKeys) if (!Input.s_held.Contains(k)) Input.s_down.Add(k);
			Input.s_held = new HashSet<KeyCode>(s_nextKeys);
			s_nextKeys.Clear();
			Input.s_touches.Clear();
			Input.s_mouseDown[0] = Input.s_mouseUp[0] = false;
			if (s_nextTouch.HasValue)
			{
				Input.mousePosition = s_nextTouch.Value;
				Input.s_touches.Add(new Touch { position = s_nextTouch.Value, phase = TouchPhase.Began, tapCount = 1 });
				Input.s_mouse[0] = Input.s_mouseDown[0] = true;
				s_touchHeld = true;
				s_nextTouch = null;
			}
			else if (s_touchHeld)
			{
				Input.s_touches.Add(new Touch { position = Input.mousePosition, phase = TouchPhase.Ended, tapCount = 1 });
				Input.s_mouse[0] = false; Input.s_mouseUp[0] = true;
				s_touchHeld = false;
			}
		}

		// Behaviours that get Update: awoken, enabled, on an active object.
		static List<MonoBehaviour> Live()
		{
			var list = new List<MonoBehaviour>();
			foreach (GameObject g in s_objects.ToList())
				if (!g.m_destroyed && g.activeInHierarchy)
					foreach (Component c in g.m_components.ToList())
						if (c is MonoBehaviour mb && mb.m_awoken && mb.m_enabled) list.Add(mb);
			return list;
		}
		static bool Alive(MonoBehaviour mb) { return !mb.m_destroyed && mb.m_enabled && mb.gameObject.activeInHierarchy; }

		static void Broadcast(string message, object arg)
		{
			foreach (MonoBehaviour mb in Live()) Call(mb, message, arg, false);
		}

		// ---------- messages ----------

		static MethodInfo Method(Type type, string name)
		{
			string key = type.FullName + ":" + name;
			if (s_methods.TryGetValue(key, out MethodInfo m)) return m;
			for (Type t = type; t != null && m == null; t = t.BaseType)
				m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(x => x.Name == name && x.GetParameters().Length <= 1);
			return s_methods[key] = m;
		}

		// Calls a message method (private too); an exception is logged and play goes on.
		internal static object Call(Component target, string name, object arg, bool logMissing)
		{
			MethodInfo m = Method(target.GetType(), name);
			if (m == null)
			{
				if (logMissing) Debug.LogError("Trying to call method: " + target.GetType().Name + "." + name + " couldn't be called.");
				return null;
			}
			object[] args = m.GetParameters().Length == 1 ? new[] { arg } : null;
			try { return m.Invoke(target, args); }
			catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
			catch (ArgumentException e) { Debug.LogException(e); }
			return null;
		}

		internal static bool SendMessage(GameObject go, string name, object value, bool require)
		{
			bool any = false;
			if (go.activeInHierarchy)
				foreach (Component c in go.m_components.ToList())
					if (c is MonoBehaviour && !c.m_destroyed && Method(c.GetType(), name) != null) { any = true; Call(c, name, value, false); }
			if (!any && require) Debug.LogError("SendMessage " + name + " has no receiver!");
			return any;
		}

		// ---------- objects ----------

		internal static void Register(GameObject go) { s_objects.Add(go); }

		internal static Component CreateComponent(GameObject go, Type type)
		{
			Component c;
			try { c = (Component)Activator.CreateInstance(type, true); }
			catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); return null; }
			c.m_gameObject = go;
			go.m_components.Add(c);
			return c;
		}

		internal static Component AddComponent(GameObject go, Type type)
		{
			if (type == typeof(Transform)) return go.transform;
			if (type.IsAbstract && typeof(Collider).IsAssignableFrom(type)) type = typeof(BoxCollider);
			Component c = CreateComponent(go, type);
			if (c == null) return null;
			if (s_building != null) { s_building.Add(c); return c; }
			s_filling++;
			// the player prefab (missing) holds, on its "Player" object with MyCharacter, the tag, body and collider, and
			// myPlayer unless the scene has one
			if (go.m_placeholder && type.Name == "MyCharacter" && go.name == "Player")
			{
				go.tag = "PLAYER";
				Type player = FindType("myPlayer");
				if (!FindComponents(player, true).Any()) AddComponent(go, player);
				go.AddComponent<Rigidbody>();
				go.AddComponent<CapsuleCollider>();
			}
			Fill(c);
			s_filling--;
			s_wakeLater.Add(c);
			WakeLater();
			return c;
		}

		// as a prefab's objects wake: the owner before the placeholders its fields got
		static void WakeLater()
		{
			if (s_filling > 0) return;
			while (s_wakeLater.Count > 0)
			{
				Component w = s_wakeLater[s_wakeLater.Count - 1];
				s_wakeLater.RemoveAt(s_wakeLater.Count - 1);
				if (w != null && w.gameObject.activeInHierarchy) Wake(w);
			}
		}

		static int s_filling;
		static List<Component> s_wakeLater = new List<Component>();

		static void Wake(Component c)
		{
			if (!(c is MonoBehaviour mb) || mb.m_destroyed) return;
			LateFill(mb);
			if (!mb.m_awoken) { mb.m_awoken = true; Call(mb, "Awake", null, false); }
			if (mb.m_enabled && !mb.m_destroyed && mb.gameObject.activeInHierarchy) Call(mb, "OnEnable", null, false);
			WakeLater();
		}

		// a scene object's fields of game classes, left for its wake (see LoadSceneNow)
		static void LateFill(MonoBehaviour mb)
		{
			if (!mb.m_lateFill) return;
			mb.m_lateFill = false;
			s_filling++;
			Fill(mb);
			s_filling--;
		}

		// the fields that waited for the player (see Placeholder), at the owner's Start
		static void StartFill(MonoBehaviour mb)
		{
			if (!mb.m_startFill) return;
			mb.m_startFill = false;
			s_filling++;
			Fill(mb);
			s_filling--;
			WakeLater();
		}

		static IEnumerable<GameObject> Hierarchy(GameObject go, bool activeOnly)
		{
			yield return go;
			foreach (Transform t in go.transform.m_children.ToList())
				if (!activeOnly || t.gameObject.m_active)
					foreach (GameObject g in Hierarchy(t.gameObject, activeOnly)) yield return g;
		}

		internal static void ActivationChanged(GameObject go, bool active)
		{
			if (s_building != null) return;
			foreach (GameObject g in Hierarchy(go, true).ToList())
				foreach (Component c in g.m_components.ToList())
				{
					if (active) Wake(c);
					else if (c is MonoBehaviour mb && mb.m_awoken && mb.m_enabled && !mb.m_destroyed)
					{
						StopCoroutines(mb, x => true);
						Call(mb, "OnDisable", null, false);
					}
				}
		}

		internal static void EnabledChanged(Behaviour b, bool enabled)
		{
			if (!(b is MonoBehaviour mb) || !mb.m_awoken || s_building != null) return;
			Call(mb, enabled ? "OnEnable" : "OnDisable", null, false);
		}

		internal static IEnumerable<Component> FindComponents(Type type, bool includeInactive)
		{
			foreach (GameObject g in s_objects.ToList())
				if (!g.m_destroyed && (includeInactive || g.activeInHierarchy))
					foreach (Component c in g.m_components)
						if (type.IsInstanceOfType(c) && !c.m_destroyed) yield return c;
		}

		internal static IEnumerable<Collider> ActiveColliders()
		{
			return FindComponents(typeof(Collider), false).Cast<Collider>().Where(c => c.enabled).ToList();
		}

		internal static GameObject Find(string path) { return FindPath(path, false); }

		static GameObject FindPath(string path, bool inactive)
		{
			bool rooted = path.StartsWith("/");
			string[] parts = path.Trim('/').Split('/');
			foreach (GameObject g in s_objects.ToList())
			{
				if (g.m_destroyed || g.name != parts[parts.Length - 1] || (!inactive && !g.activeInHierarchy)) continue;
				Transform t = g.transform;
				int i = parts.Length - 2;
				for (; i >= 0; i--) { t = t.m_parent; if (t == null || t.name != parts[i]) break; }
				if (i < 0 && (!rooted || t.m_parent == null)) return g;
			}
			return null;
		}

		internal static GameObject NewPlaceholder(string name, Transform parent)
		{
			GameObject g = new GameObject(name);
			g.m_placeholder = true;
			if (parent != null) { g.transform.m_parent = parent; parent.m_children.Add(g.transform); }
			return g;
		}

		// ---------- placeholders ----------

		static bool Serialized(FieldInfo f)
		{
			return !f.IsStatic && !f.IsInitOnly && !f.IsLiteral && !f.IsNotSerialized && (f.IsPublic || f.IsDefined(typeof(SerializeField), false));
		}

		static bool IsGameType(Type t) { return t.Assembly != s_engineAssembly; }

		// a class that the scene list places (a scene's manager)
		static bool Listed(Type t) { return s_scenes.Values.Any(l => l.Any(d => d.Components.Contains(t.Name))); }

		// the classes of the player prefab: MyCharacter and the game classes its fields reach, but for listed ones
		static HashSet<Type> s_prefabClasses;
		static HashSet<Type> PrefabClasses()
		{
			if (s_prefabClasses != null) return s_prefabClasses;
			var all = new HashSet<Type>();
			var todo = new Stack<Type>();
			if (FindType("MyCharacter") is Type root) { all.Add(root); todo.Push(root); }
			while (todo.Count > 0)
				for (Type t = todo.Pop(); t != null && IsGameType(t); t = t.BaseType)
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						Type ft = f.FieldType.IsArray ? f.FieldType.GetElementType() : f.FieldType;
						if (Serialized(f) && IsGameType(ft) && typeof(Component).IsAssignableFrom(ft) && !Listed(ft) && all.Add(ft)) todo.Push(ft);
					}
			return s_prefabClasses = all;
		}

		static Object Placeholder(Type ft, string name, Component owner)
		{
			if (ft == typeof(GameObject)) return NewPlaceholder(name, owner.transform);
			if (ft == typeof(Transform)) return NewPlaceholder(name, owner.transform).transform;
			if (!typeof(Component).IsAssignableFrom(ft)) return null;
			if (IsGameType(ft))
			{
				Component existing = FindComponents(ft, true).FirstOrDefault(c => c != owner);
				if (existing != null || ft.IsInstanceOfType(owner) || Listed(ft)) return existing;
				if (PrefabClasses().Contains(ft) && owner is MonoBehaviour mb && !mb.m_started && !FindComponents(FindType("MyCharacter"), true).Any())
				{
					mb.m_startFill = true;
					return null;
				}
			}
			else if (ft == typeof(Rigidbody) && owner.gameObject.m_components.OfType<Rigidbody>().FirstOrDefault() is Rigidbody body) return body;
			else if (ft.IsAbstract && !typeof(Collider).IsAssignableFrom(ft)) return null;
			return NewPlaceholder(name, owner.transform).AddComponent(ft);
		}

		static void Fill(Component c, bool gameFields = true)
		{
			if (!IsGameType(c.GetType())) return;
			for (Type t = c.GetType(); t != null && IsGameType(t); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (!Serialized(f)) continue;
					Type ft = f.FieldType;
					object v = f.GetValue(c);
					if (!gameFields && IsGameType(ft.IsArray ? ft.GetElementType() : ft)) continue;
					if (typeof(Object).IsAssignableFrom(ft))
					{
						if ((Object)v == null) f.SetValue(c, Placeholder(ft, f.Name, c));
					}
					else if (ft.IsArray && typeof(Object).IsAssignableFrom(ft.GetElementType()))
					{
						if (v == null) f.SetValue(c, v = Array.CreateInstance(ft.GetElementType(), 8));
						Array a = (Array)v;
						for (int i = 0; i < a.Length; i++)
							if ((Object)a.GetValue(i) == null) a.SetValue(Placeholder(ft.GetElementType(), f.Name + "_" + i, c), i);
					}
					else if (v == null && ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>))
						f.SetValue(c, Activator.CreateInstance(ft));
				}
		}

		// ---------- scenes ----------

		internal static AsyncOperation QueueLoad(string name)
		{
			s_pendingLoad = new AsyncOperation { m_scene = name };
			return s_pendingLoad;
		}

		static void LoadSceneNow(string name)
		{
			if (!s_scenes.TryGetValue(name, out List<SceneObject> defs))
			{
				Debug.LogError("Level '" + name + "' couldn't be loaded because it is not in the scene list.");
				return;
			}
			foreach (GameObject g in AllObjects())
				if (g.transform.m_parent == null && !g.m_dontDestroy) DestroyNow(g);
			Application.s_level = name;
			Application.s_levelIndex = s_sceneOrder.IndexOf(name);
			Time.s_levelStart = Time.s_time;

			var roots = new List<GameObject>();
			s_building = new List<Component>();
			foreach (SceneObject d in defs)
			{
				GameObject go = null;
				Transform parent = null;
				foreach (string part in d.Path.Split('/'))
				{
					go = parent == null ? s_objects.FirstOrDefault(g => !g.m_destroyed && g.m_fromScene && g.transform.m_parent == null && g.name == part && roots.Contains(g))
						: parent.m_children.Select(t => t.gameObject).FirstOrDefault(g => g.name == part);
					if (go == null)
					{
						go = new GameObject(part) { m_fromScene = true };
						if (parent == null) roots.Add(go);
						else { go.transform.m_parent = parent; parent.m_children.Add(go.transform); }
					}
					parent = go.transform;
				}
				go.m_active = d.Active;
				if (d.Tag != null) go.tag = d.Tag;
				foreach (string cn in d.Components)
				{
					Type t = FindType(cn);
					if (t == null || !typeof(Component).IsAssignableFrom(t)) { if (s_warned.Add(cn)) Debug.LogWarning("Scene " + name + ": no component type " + cn); }
					else AddComponent(go, t);
				}
			}
			// a scene object's fields of game classes are filled as it wakes, in the list's order, so that they find
			// what the objects woken before made (the player that a manager makes from its prefab), else at the end
			List<Component> built = s_building;
			for (int i = 0; i < built.Count; i++)
			{
				Fill(built[i], false);
				if (built[i] is MonoBehaviour mb) mb.m_lateFill = true;
			}
			s_building = null;
			foreach (GameObject r in roots)
				if (r.activeInHierarchy) ActivationChanged(r, true);
			foreach (Component c in built)
				if (c is MonoBehaviour mb && !mb.m_destroyed) { LateFill(mb); WakeLater(); }
		}

		// ---------- destroy and clone ----------

		internal static void DestroyLater(Object o, float t) { s_destroyQueue.Add(new KeyValuePair<Object, double>(o, s_time + t)); }

		internal static void DestroyNow(Object o)
		{
			if (o == null) return;
			if (o is GameObject go)
			{
				List<GameObject> all = Hierarchy(go, false).ToList();
				if (go.activeInHierarchy) ActivationChanged(go, false);
				foreach (GameObject g in all)
					foreach (Component c in g.m_components.ToList())
						if (c is MonoBehaviour mb && mb.m_awoken) Call(mb, "OnDestroy", null, false);
				foreach (GameObject g in all)
				{
					g.m_destroyed = true;
					foreach (Component c in g.m_components) c.m_destroyed = true;
				}
				if (go.transform.m_parent != null) go.transform.m_parent.m_children.Remove(go.transform);
				s_objects.RemoveAll(g => g.m_destroyed);
			}
			else if (o is Component c && !(c is Transform))
			{
				if (c is MonoBehaviour mb && mb.m_awoken)
				{
					if (mb.m_enabled && mb.gameObject.activeInHierarchy) Call(mb, "OnDisable", null, false);
					Call(mb, "OnDestroy", null, false);
				}
				c.m_destroyed = true;
				c.gameObject.m_components.Remove(c);
			}
		}

		internal static Object Clone(Object original)
		{
			GameObject src = original as GameObject ?? (original as Component)?.gameObject;
			if (src == null) throw new ArgumentException("The Object you want to instantiate is null.");
			var map = new Dictionary<Object, Object>();
			var saved = s_building;
			s_building = new List<Component>();
			GameObject root = CloneTree(src, null, map);
			root.name = src.name + "(Clone)";
			root.transform.localPosition = src.transform.position;
			root.transform.localEulerAngles = src.transform.eulerAngles;
			foreach (var p in map.ToList())
				if (p.Key is Component sc && !(sc is Transform)) CopyFields(sc, (Component)p.Value, map);
			s_building = saved;
			if (s_building == null && root.activeInHierarchy) ActivationChanged(root, true);
			return map[original];
		}

		static GameObject CloneTree(GameObject src, Transform parent, Dictionary<Object, Object> map)
		{
			GameObject g = new GameObject(src.name) { tag = src.tag, layer = src.layer, m_active = src.m_active };
			g.m_placeholder = src.m_placeholder || src.m_fromScene;
			map[src] = g;
			map[src.transform] = g.transform;
			Transform t = g.transform;
			t.localPosition = src.transform.localPosition; t.localEulerAngles = src.transform.localEulerAngles; t.localScale = src.transform.localScale;
			if (parent != null) { t.m_parent = parent; parent.m_children.Add(t); }
			foreach (Component c in src.m_components)
			{
				if (c is Transform) continue;
				Component n = CreateComponent(g, c.GetType());
				if (n == null) continue;
				if (n is Behaviour b) b.m_enabled = ((Behaviour)c).m_enabled;
				map[c] = n;
			}
			foreach (Transform ch in src.transform.m_children.ToList()) CloneTree(ch.gameObject, t, map);
			return g;
		}

		// Copies what Unity would serialize (game classes: public or [SerializeField]; engine/NGUI: all fields),
		// with references into the original hierarchy pointed at the clone's counterparts.
		static void CopyFields(Component src, Component dst, Dictionary<Object, Object> map)
		{
			for (Type t = src.GetType(); t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.IsInitOnly || f.IsNotSerialized || (IsGameType(t) && !Serialized(f))) continue;
					object v = f.GetValue(src);
					Type ft = f.FieldType;
					if (v == null || ft.IsValueType || v is string) f.SetValue(dst, v);
					else if (v is Object o) f.SetValue(dst, map.TryGetValue(o, out Object m) ? m : o);
					else if (v is Array a)
					{
						Array n = (Array)a.Clone();
						for (int i = 0; i < n.Length; i++)
							if (n.GetValue(i) is Object e && map.TryGetValue(e, out Object m2)) n.SetValue(m2, i);
						f.SetValue(dst, n);
					}
					else if (v is IList l && ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>))
					{
						IList n = (IList)Activator.CreateInstance(ft);
						foreach (object e in l) n.Add(e is Object eo && map.TryGetValue(eo, out Object m3) ? m3 : e);
						f.SetValue(dst, n);
					}
					else if (ft.IsSerializable && !(v is IDictionary) && !(v is Delegate)) f.SetValue(dst, v);
				}
		}

		// ---------- coroutines and Invoke ----------

		internal static Coroutine StartCoroutine(MonoBehaviour mb, IEnumerator routine, string method)
		{
			if (routine == null) return null;
			if (!mb.gameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + mb.name + "' is inactive!");
				return null;
			}
			var co = new Coroutine { m_owner = mb, m_root = routine, m_method = method };
			co.m_stack.Push(routine);
			s_coroutines.Add(co);
			Step(co);
			return co;
		}

		static void Step(Coroutine co)
		{
			while (true)
			{
				IEnumerator top = co.m_stack.Peek();
				bool more;
				try { more = top.MoveNext(); }
				catch (Exception e) { Debug.LogException(e); co.m_done = true; return; }
				if (co.m_done) return;
				if (!more)
				{
					co.m_stack.Pop();
					if (co.m_stack.Count == 0) { co.m_done = true; return; }
					continue;
				}
				object y = top.Current;
				if (y is IEnumerator nested) { co.m_stack.Push(nested); continue; }
				co.m_wakeFrame = Time.s_frame + 1;
				co.m_wakeTime = y is WaitForSeconds w ? s_time + w.m_seconds - 1e-6 : 0;
				co.m_waitFor = y is Coroutine || y is AsyncOperation ? y : null;
				return;
			}
		}

		static void RunCoroutines()
		{
			foreach (Coroutine co in s_coroutines.ToList())
			{
				if (co.m_done) continue;
				if (co.m_owner.m_destroyed) { co.m_done = true; continue; }
				if (Time.s_frame < co.m_wakeFrame || s_time < co.m_wakeTime) continue;
				if (co.m_waitFor is Coroutine c && !c.m_done) continue;
				if (co.m_waitFor is AsyncOperation op && !op.m_done) continue;
				Step(co);
			}
			s_coroutines.RemoveAll(c => c.m_done);
		}

		internal static void StopCoroutines(MonoBehaviour mb, Func<Coroutine, bool> which)
		{
			foreach (Coroutine co in s_coroutines) if (co.m_owner == (object)mb && which(co)) co.m_done = true;
		}

		internal static void AddInvoke(MonoBehaviour mb, string method, float delay, float rate)
		{
			if (Method(mb.GetType(), method) == null) { Debug.LogError("Trying to Invoke method: " + mb.GetType().Name + "." + method + " couldn't be called."); return; }
			s_invokes.Add(new Invocation { m_owner = mb, m_method = method, m_due = s_time + delay - 1e-6, m_rate = rate });
		}
		internal static void CancelInvoke(MonoBehaviour mb, string method)
		{
			s_invokes.RemoveAll(i => i.m_owner == (object)mb && (method == null || i.m_method == method));
		}
		internal static bool IsInvoking(MonoBehaviour mb, string method)
		{
			return s_invokes.Any(i => i.m_owner == (object)mb && (method == null || i.m_method == method));
		}

		static void RunInvokes()
		{
			foreach (Invocation inv in s_invokes.ToList())
			{
				if (!s_invokes.Contains(inv) || inv.m_due > s_time) continue;
				if (inv.m_owner.m_destroyed) { s_invokes.Remove(inv); continue; }
				if (inv.m_rate > 0f) inv.m_due += inv.m_rate; else s_invokes.Remove(inv);
				Call(inv.m_owner, inv.m_method, null, false);
			}
		}

		// ---------- physics contacts ----------

		// Pairs of overlapping collider bounds where one side has a Rigidbody: OnTriggerEnter/Exit when one is a
		// trigger, OnCollisionEnter otherwise; sent to the scripts of both objects.
		static void Contacts()
		{
			List<Collider> cols = ActiveColliders().ToList();
			var now = new HashSet<long>();
			var byId = cols.ToDictionary(c => (long)c.GetInstanceID(), c => c);
			for (int i = 0; i < cols.Count; i++)
				for (int j = i + 1; j < cols.Count; j++)
				{
					Collider a = cols[i], b = cols[j];
					if (a.gameObject == b.gameObject || (a.attachedRigidbody == null && b.attachedRigidbody == null)) continue;
					if (!a.bounds.Intersects(b.bounds)) continue;
					long key = Key(a, b);
					now.Add(key);
					if (s_contacts.Contains(key)) continue;
					if (a.isTrigger || b.isTrigger) { Contact(a, b, "OnTriggerEnter"); }
					else
					{
						SendMessage(a.gameObject, "OnCollisionEnter", new Collision { collider = b }, false);
						SendMessage(b.gameObject, "OnCollisionEnter", new Collision { collider = a }, false);
					}
				}
			foreach (long key in s_contacts)
				if (!now.Contains(key))
				{
					byId.TryGetValue(key >> 32, out Collider a);
					byId.TryGetValue((int)key, out Collider b);
					if (a != null && b != null && (a.isTrigger || b.isTrigger)) Contact(a, b, "OnTriggerExit");
				}
			s_contacts = now;
		}
		static long Key(Collider a, Collider b)
		{
			int x = a.GetInstanceID(), y = b.GetInstanceID();
			if (x > y) { int t = x; x = y; y = t; }
			return ((long)x << 32) | (uint)y;
		}
		static void Contact(Collider a, Collider b, string message)
		{
			if (!a.gameObject.m_destroyed && !b.m_destroyed) SendMessage(a.gameObject, message, b, false);
			if (!b.gameObject.m_destroyed && !a.m_destroyed) SendMessage(b.gameObject, message, a, false);
		}

		internal static void Quit()
		{
			Broadcast("OnApplicationQuit", null);
			HasQuit = true;
		}
	}
}
