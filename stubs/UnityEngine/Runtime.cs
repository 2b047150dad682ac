// Stands in for the Unity engine: the frame loop, clock, keys, log, stored settings and resources.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	// The host's side of the engine: the objects of the loaded scene and the loop that runs their scripts.
	public static class Scene {
		public static readonly List<GameObject> objects = new List<GameObject>();

		// One frame: scripts not yet started get Start() (also those created meanwhile), then each gets Update().
		public static void RunFrame() {
			List<MonoBehaviour> fresh;
			while ((fresh = Scripts().Where(s => !s.started).ToList()).Count > 0)
				foreach (var script in fresh) {
					script.started = true;
					Call(script, "Start");
				}
			foreach (var script in Scripts().Where(s => s.started).ToList())
				Call(script, "Update");
			Time.now += 1.0 / Application.targetFrameRate;
			Input.pressed.Clear();
			Input.released.Clear();
		}

		static IEnumerable<MonoBehaviour> Scripts() {
			return objects.ToList().SelectMany(o => o.components.OfType<MonoBehaviour>());
		}

		static void Call(MonoBehaviour script, string method) {
			script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)?.Invoke(script, null);
		}
	}

	public static class Application {
		public static int targetFrameRate = 60;
	}

	public static class Time {
		internal static double now;
		public static float time => (float)now;
		public static float deltaTime => 1f / Application.targetFrameRate;
	}

	public enum KeyCode { W, A, S, D, Space }

	public static class Input {
		// Filled by the host for the next frame only.
		public static readonly HashSet<KeyCode> pressed = new HashSet<KeyCode>();
		public static readonly HashSet<KeyCode> released = new HashSet<KeyCode>();

		public static bool GetKeyDown(KeyCode key) => pressed.Contains(key);
		public static bool GetKeyUp(KeyCode key) => released.Contains(key);
	}

	public static class Debug {
		public static void Log(object message) {
			Console.WriteLine(message);
		}
	}

	// Kept in playerprefs.txt in the working directory, key=value a line, written on each SetInt.
	public static class PlayerPrefs {
		const string file = "playerprefs.txt";

		static Dictionary<string, string> Read() {
			return File.Exists(file)
				? File.ReadAllLines(file).Select(l => l.Split('=', 2)).Where(p => p.Length == 2).ToDictionary(p => p[0], p => p[1])
				: new Dictionary<string, string>();
		}

		public static int GetInt(string key, int defaultValue) {
			return Read().TryGetValue(key, out var value) && int.TryParse(value, out var number) ? number : defaultValue;
		}

		public static void SetInt(string key, int value) {
			var all = Read();
			all[key] = value.ToString();
			File.WriteAllLines(file, all.Select(p => p.Key + "=" + p.Value));
		}
	}

	public static class Resources {
		static readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();

		// Host side: makes a scene object a prefab template, no longer found nor run.
		public static void Register(string path, GameObject template) {
			Scene.objects.Remove(template);
			prefabs[path] = template;
		}

		public static Object Load(string path) {
			return prefabs.TryGetValue(path, out var template) ? template : null;
		}

		// Art is not shipped: a blank placeholder named by its path.
		public static T Load<T>(string path) where T : Object, new() {
			return new T { name = path };
		}
	}

	public static class RectTransformUtility {
		// For a root canvas of the screen's size, whose centre is the screen's centre (screen origin bottom left).
		public static bool ScreenPointToLocalPointInRectangle(RectTransform rect, Vector2 screenPoint, Camera cam, out Vector2 localPoint) {
			localPoint = new Vector2(screenPoint.x - rect.rect.width / 2, screenPoint.y - rect.rect.height / 2);
			return true;
		}
	}
}
