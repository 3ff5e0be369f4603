// The player: does the Unity player's part. Builds each scene's root objects from the scene list
// (scenes.txt), runs frames on the engine stand-in and takes typed commands, one a line:
//   click TARGET [field=value ...] | send TARGET MESSAGE [arg] | set TARGET.member[[index]] value | get EXPR
//   key CODE | touch X Y | wait SECONDS | look | quit
// TARGET: an object's name or path, or a component type (the first active object holding it; where there is
// none, one is placed with its fields set as given). Data folder: GAME_DATA_DIR (default ./data).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;

public class GamePlayer
{
	public float SettleSeconds = 1f;	// game time run after each command
	readonly TextWriter m_out;
	const BindingFlags ALL = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy;

	// Resets the engine (data folder: dataDir, else GAME_DATA_DIR, else ./data) and reads the scene list.
	public GamePlayer(TextWriter output, string dataDir = null, string scenesFile = null)
	{
		m_out = output;
		Debug.Output = output;
		PlayerLoop.Reset(dataDir);
		LoadSceneList(scenesFile ?? Path.Combine(AppContext.BaseDirectory, "scenes.txt"));
	}

	// Loads the first scene (Intro) and lets it settle.
	public void Start(string scene = "Intro")
	{
		PlayerLoop.LoadScene(scene);
		PlayerLoop.RunSeconds(SettleSeconds);
	}

	public void Run(TextReader input)
	{
		string line;
		while ((line = input.ReadLine()) != null && Execute(line)) { }
	}

	// Scene list: "scene NAME", then one object a line: PATH [Component ...] [@tag] [!inactive]; '#' comments.
	// "include NAME" copies the objects of an earlier block; blocks named "_..." are shared parts, not loaded as scenes.
	public static void LoadSceneList(string file)
	{
		string scene = null;
		var objects = new List<SceneObject>();
		var blocks = new Dictionary<string, List<SceneObject>>();
		foreach (string raw in File.ReadAllLines(file).Append("scene"))
		{
			string line = raw.Split('#')[0].Trim();
			if (line.Length == 0) continue;
			string[] tok = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
			if (tok[0] == "scene")
			{
				if (scene != null) blocks[scene] = objects;
				if (scene != null) PlayerLoop.AddScene(scene, objects);	// "_" blocks too: their classes stay in their scenes
				scene = tok.Length > 1 ? tok[1] : null;
				objects = new List<SceneObject>();
				continue;
			}
			if (tok[0] == "include") { objects.AddRange(blocks[tok[1]]); continue; }
			var o = new SceneObject { Path = tok[0] };
			foreach (string t in tok.Skip(1))
			{
				if (t.StartsWith("@")) o.Tag = t.Substring(1);
				else if (t == "!inactive") o.Active = false;
				else o.Components.Add(t);
			}
			objects.Add(o);
		}
	}

	// Runs one command; false after quit.
	public bool Execute(string line)
	{
		line = line.Trim();
		if (line.Length == 0 || line.StartsWith("#")) return true;
		string[] tok = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
		string rest = line.Substring(tok[0].Length).Trim();
		try
		{
			switch (tok[0])
			{
				case "click":
				{
					GameObject go = Target(tok[1], tok.Skip(2).ToArray());
					if (go == null) break;
					if (!go.activeInHierarchy) { m_out.WriteLine("! " + tok[1] + " is not active"); break; }
					go.SendMessage("OnClick", null, SendMessageOptions.DontRequireReceiver);
					PlayerLoop.RunSeconds(SettleSeconds);
					break;
				}
				case "send":
				{
					GameObject go = Target(tok[1], new string[0]);
					if (go == null) break;
					object arg = tok.Length > 3 ? Guess(string.Join(" ", tok.Skip(3))) : null;
					go.SendMessage(tok[2], arg);
					PlayerLoop.RunSeconds(SettleSeconds);
					break;
				}
				case "set":
				{
					string expr = tok[1], value = rest.Substring(expr.Length).Trim();
					if (expr.EndsWith("]"))
					{
						int open = expr.LastIndexOf('[');
						IList list = (IList)Eval(expr.Substring(0, open));
						list[int.Parse(expr.Substring(open + 1, expr.Length - open - 2))] = Convert(value, list.GetType().GetElementType() ?? typeof(object));
					}
					else
					{
						int dot = expr.LastIndexOf('.');
						object owner = Eval(expr.Substring(0, dot));
						SetMember(owner, expr.Substring(dot + 1), value);
					}
					PlayerLoop.RunSeconds(SettleSeconds);
					break;
				}
				case "get":
					m_out.WriteLine(rest + " = " + Show(Eval(rest)));
					break;
				case "key":
					PlayerLoop.PressKey((KeyCode)Enum.Parse(typeof(KeyCode), tok[1], true));
					PlayerLoop.RunSeconds(SettleSeconds);
					break;
				case "touch":
					PlayerLoop.Touch(float.Parse(tok[1], CultureInfo.InvariantCulture), float.Parse(tok[2], CultureInfo.InvariantCulture));
					PlayerLoop.RunSeconds(SettleSeconds);
					break;
				case "wait":
					PlayerLoop.RunSeconds(float.Parse(tok[1], CultureInfo.InvariantCulture));
					break;
				case "look":
					Look();
					break;
				case "quit":
					Application.Quit();
					return false;
				default:
					m_out.WriteLine("! unknown command " + tok[0]);
					break;
			}
		}
		catch (Exception e)
		{
			if (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
			m_out.WriteLine("! " + e.GetType().Name + ": " + e.Message);
		}
		return !PlayerLoop.HasQuit;
	}

	public void Look()
	{
		m_out.WriteLine("scene: " + Application.loadedLevelName);
		foreach (UILabel l in UnityEngine.Object.FindObjectsOfType<UILabel>())
			if (l.enabled && !string.IsNullOrEmpty(l.text)) m_out.WriteLine(PathOf(l.transform) + ": " + l.text);
	}

	public static string PathOf(Transform t) { return t.parent == null ? t.name : PathOf(t.parent) + "/" + t.name; }

	// An object by name or path, or the first active object holding a component type (placed if none).
	GameObject Target(string name, string[] fields)
	{
		GameObject go = GameObject.Find(name);
		Component comp = null;
		Type type = PlayerLoop.FindType(name);
		bool isComp = type != null && typeof(Component).IsAssignableFrom(type);
		if (go == null && isComp)
		{
			comp = UnityEngine.Object.FindObjectOfType(type) as Component;
			if (comp == null)
			{
				comp = PlayerLoop.Place(type, c => { foreach (string f in fields) SetField(c, f); });
				PlayerLoop.RunFrames(1);	// a placed object has started before it is used, as a scene's would have
			}
			else foreach (string f in fields) SetField(comp, f);
			return comp.gameObject;
		}
		if (go == null) go = PlayerLoop.FindAny(name);
		if (go == null) { m_out.WriteLine("! no object or component " + name); return null; }
		foreach (string f in fields)
		{
			string member = f.Split('=')[0];
			Component c = go.GetComponents<Component>().FirstOrDefault(x => FindMember(x.GetType(), member) != null);
			if (c == null) m_out.WriteLine("! " + name + " has no member " + member); else SetField(c, f);
		}
		return go;
	}

	void SetField(object target, string assignment)
	{
		int eq = assignment.IndexOf('=');
		SetMember(target, assignment.Substring(0, eq), assignment.Substring(eq + 1));
	}

	static MemberInfo FindMember(Type t, string name)
	{
		for (; t != null; t = t.BaseType)
		{
			MemberInfo m = (MemberInfo)t.GetField(name, ALL | BindingFlags.DeclaredOnly) ?? t.GetProperty(name, ALL | BindingFlags.DeclaredOnly);
			if (m != null) return m;
		}
		return null;
	}

	// owner: an instance, a Type (static member) or a GameObject (member of it or of its first component that has it).
	void SetMember(object owner, string name, string text)
	{
		object target = owner is Type ? null : owner;
		Type type = owner as Type ?? owner.GetType();
		MemberInfo m = FindMember(type, name);
		if (m == null && owner is GameObject go)
		{
			Component c = go.GetComponents<Component>().FirstOrDefault(x => FindMember(x.GetType(), name) != null);
			if (c != null) { target = c; m = FindMember(c.GetType(), name); }
		}
		if (m == null) throw new MissingMemberException(type.Name, name);
		if (m is FieldInfo f) f.SetValue(target, Convert(text, f.FieldType));
		else ((PropertyInfo)m).SetValue(target, Convert(text, ((PropertyInfo)m).PropertyType));
	}

	object Convert(string text, Type t)
	{
		if (t == typeof(string)) return text;
		if (text == "null") return null;
		if (t.IsEnum) return Enum.Parse(t, text, true);
		if (t == typeof(GameObject)) return Target(text, new string[0]);
		if (typeof(Component).IsAssignableFrom(t)) return Target(text, new string[0])?.GetComponent(t);
		if (t == typeof(Vector3) || t == typeof(Vector2))
		{
			float[] v = text.Trim('(', ')').Split(',').Select(x => float.Parse(x, CultureInfo.InvariantCulture)).ToArray();
			Vector3 r = new Vector3(v[0], v[1], v.Length > 2 ? v[2] : 0f);
			return t == typeof(Vector3) ? (object)r : (Vector2)r;
		}
		if (t.IsPrimitive || t == typeof(decimal)) return System.Convert.ChangeType(text, t, CultureInfo.InvariantCulture);
		object guess = Guess(text);
		MethodInfo op = t.GetMethods(BindingFlags.Public | BindingFlags.Static)
			.FirstOrDefault(x => x.Name == "op_Implicit" && x.ReturnType == t && x.GetParameters()[0].ParameterType == guess.GetType());
		if (op != null) return op.Invoke(null, new[] { guess });
		return System.Convert.ChangeType(text, t, CultureInfo.InvariantCulture);
	}

	static object Guess(string text)
	{
		if (int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i)) return i;
		if (float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out float f)) return f;
		if (bool.TryParse(text, out bool b)) return b;
		return text;
	}

	// EXPR: HEAD(.member | [index])*; HEAD is a type with static members, an object name/path or a component type.
	public object Eval(string expr)
	{
		int i = 0;
		while (i < expr.Length && expr[i] != '.' && expr[i] != '[') i++;
		string head = expr.Substring(0, i);
		object cur;
		Type type = PlayerLoop.FindType(head);
		GameObject go = GameObject.Find(head) ?? PlayerLoop.FindAny(head);
		if (go != null) cur = go;
		else if (type != null && typeof(Component).IsAssignableFrom(type) && UnityEngine.Object.FindObjectOfType(type) != null && !HasStatic(type, expr, i))
			cur = UnityEngine.Object.FindObjectOfType(type);
		else if (type != null) cur = type;
		else throw new ArgumentException("no object or type " + head);
		while (i < expr.Length)
		{
			if (expr[i] == '[')
			{
				int end = expr.IndexOf(']', i);
				string key = expr.Substring(i + 1, end - i - 1);
				i = end + 1;
				cur = Index(cur, key);
			}
			else
			{
				int j = i + 1;
				while (j < expr.Length && expr[j] != '.' && expr[j] != '[') j++;
				cur = Member(cur, expr.Substring(i + 1, j - i - 1));
				i = j;
			}
		}
		return cur;
	}

	static bool HasStatic(Type t, string expr, int i)
	{
		if (i >= expr.Length || expr[i] != '.') return false;
		int j = i + 1;
		while (j < expr.Length && expr[j] != '.' && expr[j] != '[') j++;
		MemberInfo m = FindMember(t, expr.Substring(i + 1, j - i - 1));
		return m is FieldInfo f ? f.IsStatic : m is PropertyInfo p && p.GetMethod.IsStatic;
	}

	static object Member(object owner, string name)
	{
		object target = owner is Type ? null : owner;
		Type type = owner as Type ?? owner.GetType();
		MemberInfo m = FindMember(type, name);
		if (m == null && owner is GameObject go)
		{
			if (PlayerLoop.FindType(name) is Type ct && typeof(Component).IsAssignableFrom(ct)) return go.GetComponent(ct);
			Component c = go.GetComponents<Component>().FirstOrDefault(x => FindMember(x.GetType(), name) != null);
			if (c != null) { target = c; m = FindMember(c.GetType(), name); }
		}
		if (m == null) throw new MissingMemberException(type.Name, name);
		return m is FieldInfo f ? f.GetValue(target) : ((PropertyInfo)m).GetValue(target);
	}

	static object Index(object cur, string key)
	{
		if (cur is IDictionary d) return d[Guess(key)];
		if (cur is IList l) return l[int.Parse(key)];
		PropertyInfo idx = cur.GetType().GetProperties().FirstOrDefault(p => p.GetIndexParameters().Length == 1);
		if (idx == null) throw new ArgumentException("cannot index " + cur.GetType().Name);
		Type kt = idx.GetIndexParameters()[0].ParameterType;
		return idx.GetValue(cur, new[] { kt == typeof(string) ? key : System.Convert.ChangeType(key, kt) });
	}

	public static string Show(object v)
	{
		if (v is UnityEngine.Object o) return o == null ? "null" : o is Component c ? PathOf(c.transform) + " (" + c.GetType().Name + ")" : o is GameObject g ? PathOf(g.transform) : o.name;
		if (v == null) return "null";
		if (v is string s) return s;
		if (v is IEnumerable e) return "[" + string.Join(", ", e.Cast<object>().Select(Show)) + "]";
		if (v is IFormattable fm) return fm.ToString(null, CultureInfo.InvariantCulture);
		return v.ToString();
	}
}
