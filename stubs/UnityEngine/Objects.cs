// Stands in for the Unity engine: scene objects, their components and the parent/child hierarchy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {
	public class Object {
		public string name { get; set; }

		// A live copy of a prefab template: a new scene object with new components of the same types.
		public static T Instantiate<T>(T original) where T : Object {
			// Unity also copies field values, enabled flags and children; this stub copies none of
			// them, and anything but a GameObject fails the cast.
			var template = (GameObject)(Object)original;
			var copy = new GameObject(template.name + "(Clone)");
			foreach (var component in template.components)
				if (component.GetType() != typeof(Transform))
					copy.AddComponent(component.GetType());
			return (T)(Object)copy;
		}
	}

	public class GameObject : Object {
		internal readonly List<Component> components = new List<Component>();
		public Transform transform { get; private set; }

		public GameObject(string name) {
			this.name = name;
			AddComponent(typeof(Transform));
			Scene.objects.Add(this);
		}

		public T AddComponent<T>() where T : Component {
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type) {
			var component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			if (component is Transform t) {
				components.Remove(transform);
				transform = t;
			}
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() {
			return components.OfType<T>().FirstOrDefault();
		}

		public static GameObject Find(string name) {
			return Scene.objects.Find(o => o.name == name);
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;

		public T GetComponent<T>() {
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component {
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour {
		internal bool started;
	}

	public class Transform : Component, IEnumerable {
		readonly List<Transform> children = new List<Transform>();
		public Transform parent { get; private set; }
		public Vector3 localPosition { get; set; }
		public Quaternion rotation { get; set; } = new Quaternion(0, 0, 0, 1);

		public void Rotate(float x, float y, float z) {
			rotation = rotation * Quaternion.Euler(new Vector3(x, y, z));
		}

		// The scripts only parent with worldPositionStays false: the local position and rotation are kept.
		public void SetParent(Transform parent, bool worldPositionStays) {
			this.parent?.children.Remove(this);
			this.parent = parent;
			parent?.children.Add(this);
		}

		public IEnumerator GetEnumerator() {
			return children.GetEnumerator();
		}
	}

	public struct Rect {
		public float width;
		public float height;
	}

	public class RectTransform : Transform {
		public Vector2 sizeDelta { get; set; }
		public Rect rect => new Rect { width = sizeDelta.x, height = sizeDelta.y };
	}

	public class Canvas : Behaviour { }

	public class Camera : Behaviour { }

	public class Sprite : Object { }

	public class Animation : Behaviour {
		/// <summary>
		/// In Unity isPlaying turns false once a non-looping clip ends; here it stays true until
		/// Stop, as in AudioSource below.
		/// </summary>
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}

	public class AudioSource : Behaviour {
		public bool isPlaying { get; private set; }
		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
	}
}
