// Stand-in for Unity's scene objects (Object, Component, GameObject, Transform, MonoBehaviour):
// a plain hierarchy of named objects that can be found by path, with components attached.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }

		// Unity removes an object from the scene; a removed root is no longer found.
		public static void Destroy(Object obj)
		{
			if (obj is GameObject go) GameObject.roots.Remove(go);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
	}

	public class MonoBehaviour : Component { }

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}

	public class Transform : Component
	{
		internal Transform parent;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition { get; set; }

		public void SetParent(Transform p)
		{
			if (parent != null) parent.children.Remove(this);
			else GameObject.roots.Remove(gameObject);
			parent = p;
			if (p != null) p.children.Add(this);
			else GameObject.roots.Add(gameObject);
		}

		// A direct child by name, or a path of names below this one; null when missing.
		public Transform Find(string n)
		{
			Transform t = this;
			foreach (string part in n.Split('/'))
			{
				t = t.children.Find(c => c.gameObject.name == part);
				if (t == null) return null;
			}
			return t;
		}
	}

	public class GameObject : Object
	{
		internal static readonly List<GameObject> roots = new List<GameObject>();
		readonly List<Component> components = new List<Component>();

		public Transform transform { get; }

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			roots.Add(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T c = new T { gameObject = this };
			components.Add(c);
			return c;
		}

		public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);

		// A path such as "Canvas/Staff/Staff_001" starts at a root object; null when missing.
		public static GameObject Find(string path)
		{
			string[] parts = path.TrimStart('/').Split('/', 2);
			GameObject root = roots.Find(r => r.name == parts[0]);
			if (root == null || parts.Length == 1) return root;
			return root.transform.Find(parts[1])?.gameObject;
		}
	}
}
