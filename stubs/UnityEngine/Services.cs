// Stands in for the Unity engine: Time, Input, Application, Screen, PlayerPrefs, Debug, SystemInfo and the
// small types and enums around them. Time is a virtual clock advanced by PlayerLoop; Input is what the host fed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	public static partial class Time
	{
		internal static float s_time, s_unscaled, s_delta, s_real, s_levelStart;
		internal static int s_frame;
		public static float timeScale = 1f;
		public static float fixedDeltaTime = 0.02f;
		public static float time { get { return s_time; } }
		public static float deltaTime { get { return s_delta; } }
		public static float unscaledTime { get { return s_unscaled; } }
		public static float unscaledDeltaTime { get { return PlayerLoop.FrameStep; } }
		public static float realtimeSinceStartup { get { return s_real; } }
		public static float timeSinceLevelLoad { get { return s_time - s_levelStart; } }
		public static int frameCount { get { return s_frame; } }
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public int fingerId { get; set; }
		public Vector2 position { get; set; }
		public Vector2 deltaPosition { get; set; }
		public TouchPhase phase { get; set; }
		public int tapCount { get; set; }
	}

	public enum KeyCode
	{
		None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32,
		Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
		A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
		UpArrow = 273, DownArrow, RightArrow, LeftArrow,
		Mouse0 = 323, Mouse1, Mouse2
	}

	// One frame of input, set by PlayerLoop from what the host queued.
	public static partial class Input
	{
		internal static HashSet<KeyCode> s_held = new HashSet<KeyCode>(), s_down = new HashSet<KeyCode>(), s_up = new HashSet<KeyCode>();
		internal static List<Touch> s_touches = new List<Touch>();
		internal static bool[] s_mouse = new bool[3], s_mouseDown = new bool[3], s_mouseUp = new bool[3];
		public static Vector3 mousePosition { get; internal set; }
		public static bool multiTouchEnabled { get; set; }
		public static bool GetKey(KeyCode key) { return s_held.Contains(key); }
		public static bool GetKeyDown(KeyCode key) { return s_down.Contains(key); }
		public static bool GetKeyUp(KeyCode key) { return s_up.Contains(key); }
		public static bool GetMouseButton(int button) { return s_mouse[button]; }
		public static bool GetMouseButtonDown(int button) { return s_mouseDown[button]; }
		public static bool GetMouseButtonUp(int button) { return s_mouseUp[button]; }
		public static int touchCount { get { return s_touches.Count; } }
		public static Touch GetTouch(int index) { return s_touches[index]; }
		public static bool anyKeyDown { get { return s_down.Count > 0 || s_mouseDown[0]; } }
	}

	public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }
	public enum SystemLanguage { English = 10, Korean = 23, Unknown = 42 }
	public enum RuntimePlatform { Android = 11 }
	public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);

	public static partial class Application
	{
		internal static string s_level = "";
		internal static int s_levelIndex;
		public static string loadedLevelName { get { return s_level; } }
		public static int loadedLevel { get { return s_levelIndex; } }
		public static bool isLoadingLevel { get { return PlayerLoop.s_pendingLoad != null; } }
		public static int targetFrameRate { get; set; }
		public static bool runInBackground { get; set; }
		public static bool isPlaying { get { return true; } }
		public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
		public static string version { get { return "1.0"; } }
		public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }
		public static SystemLanguage systemLanguage { get { return SystemLanguage.Korean; } }
		public static string persistentDataPath { get { return PlayerPrefs.DataDir; } }
		public static void LoadLevel(string name) { PlayerLoop.QueueLoad(name); }
		public static AsyncOperation LoadLevelAsync(string name) { return PlayerLoop.QueueLoad(name); }
		public static bool RequestAdvertisingIdentifierAsync(AdvertisingIdentifierCallback callback)
		{
			// No advertising id on this host: Unity answers false and reports it through the callback.
			callback?.Invoke("", false, "not supported");
			return false;
		}
		public static void OpenURL(string url) { Debug.Log("OpenURL " + url); }
		public static void Quit() { PlayerLoop.Quit(); }
	}

	public static partial class Screen
	{
		public static int width = 1280, height = 720;
		public static int sleepTimeout { get; set; }
	}
	public static class SleepTimeout { public const int NeverSleep = -1; public const int SystemSetting = -2; }
	public static partial class QualitySettings { public static int vSyncCount { get; set; } }

	public static partial class SystemInfo
	{
		// A stable id kept in the data folder (a fresh folder is a fresh device).
		public static string deviceUniqueIdentifier
		{
			get
			{
				string file = Path.Combine(PlayerPrefs.DataDir, "device_id.txt");
				if (!File.Exists(file)) { Directory.CreateDirectory(PlayerPrefs.DataDir); File.WriteAllText(file, Guid.NewGuid().ToString("N")); }
				return File.ReadAllText(file).Trim();
			}
		}
	}

	// Kept as JSON in GAME_DATA_DIR (default ./data)/playerprefs.json, written on every change.
	public static partial class PlayerPrefs
	{
		static Dictionary<string, JsonElement> s_values;
		static string s_dir;
		public static string DataDir { get { if (s_dir == null) Reload(null); return s_dir; } }
		static string FilePath { get { return Path.Combine(DataDir, "playerprefs.json"); } }

		// Reloads from a folder (null: GAME_DATA_DIR or ./data).
		public static void Reload(string dir)
		{
			s_dir = dir ?? Environment.GetEnvironmentVariable("GAME_DATA_DIR") ?? "data";
			string f = Path.Combine(s_dir, "playerprefs.json");
			s_values = File.Exists(f) ? JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(File.ReadAllText(f)) : new Dictionary<string, JsonElement>();
		}
		static Dictionary<string, JsonElement> Values { get { if (s_values == null) Reload(null); return s_values; } }
		static void Put(string key, object v) { Values[key] = JsonSerializer.SerializeToElement(v); Save(); }
		public static void Save()
		{
			Directory.CreateDirectory(DataDir);
			File.WriteAllText(FilePath, JsonSerializer.Serialize(Values));
		}
		public static bool HasKey(string key) { return Values.ContainsKey(key); }
		public static void DeleteKey(string key) { if (Values.Remove(key)) Save(); }
		public static void DeleteAll() { Values.Clear(); Save(); }
		public static void SetInt(string key, int value) { Put(key, value); }
		public static void SetFloat(string key, float value) { Put(key, value); }
		public static void SetString(string key, string value) { Put(key, value); }
		public static int GetInt(string key) { return GetInt(key, 0); }
		public static int GetInt(string key, int defaultValue)
		{
			return Values.TryGetValue(key, out JsonElement e) && e.ValueKind == JsonValueKind.Number && e.TryGetInt32(out int i) ? i : defaultValue;
		}
		public static float GetFloat(string key) { return GetFloat(key, 0f); }
		public static float GetFloat(string key, float defaultValue)
		{
			return Values.TryGetValue(key, out JsonElement e) && e.ValueKind == JsonValueKind.Number ? e.GetSingle() : defaultValue;
		}
		public static string GetString(string key) { return GetString(key, ""); }
		public static string GetString(string key, string defaultValue)
		{
			return Values.TryGetValue(key, out JsonElement e) && e.ValueKind == JsonValueKind.String ? e.GetString() : defaultValue;
		}
	}

	public enum LogType { Error, Assert, Warning, Log, Exception }

	// Prints to Debug.Output (stdout unless the host sets another writer).
	public static partial class Debug
	{
		public static TextWriter Output = Console.Out;
		static void Write(string kind, object message)
		{
			lock (Output) Output.WriteLine(kind + (message == null ? "Null" : message.ToString()));
		}
		public static void Log(object message) { Write("", message); }
		public static void Log(object message, Object context) { Write("", message); }
		public static void LogWarning(object message) { Write("Warning: ", message); }
		public static void LogWarning(object message, Object context) { Write("Warning: ", message); }
		public static void LogError(object message) { Write("Error: ", message); }
		public static void LogError(object message, Object context) { Write("Error: ", message); }
		public static void LogFormat(string format, params object[] args) { Write("", string.Format(format, args)); }
		public static void LogException(Exception exception) { Write("Exception: ", exception.GetType().Name + ": " + exception.Message + "\n" + exception.StackTrace); }
		public static void LogException(Exception exception, Object context) { LogException(exception); }
	}

	public class YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float m_seconds;
		public WaitForSeconds(float seconds) { m_seconds = seconds; }
	}

	// Unity loads in the background; here progress holds at 0.9 while allowSceneActivation is false and the
	// scene is built at the end of the frame once it is allowed.
	public partial class AsyncOperation : YieldInstruction
	{
		internal string m_scene;
		internal bool m_done;
		internal float m_progress;
		public bool allowSceneActivation = true;
		public bool isDone { get { return m_done; } }
		public float progress { get { return m_progress; } }
		public int priority { get; set; }
	}

	public sealed partial class Coroutine : YieldInstruction { }

	public sealed class Font : Object { }

	// Only constructed (with null) by the code, never read: no request is made.
	public partial class WWW
	{
		public string url { get; private set; }
		public WWW(string url) { this.url = url; }
	}
}
