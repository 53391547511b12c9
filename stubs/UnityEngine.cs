// Stand-in for the Unity engine, which can't run here: only what src/, the example and the tests call.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public class HideInInspector : System.Attribute {}
	public class Component {}
	public class MonoBehaviour : Component {}

	public class GameObject {
		static readonly List<GameObject> all = new List<GameObject>();
		readonly List<Component> components = new List<Component>();
		public string name;

		public GameObject(string name){ this.name = name; all.Add(this); }

		public T AddComponent<T>() where T : Component, new() { T c = new T(); components.Add(c); return c; }

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public void SendMessage(string methodName){ // private or not, as Unity does
			foreach (Component c in components)
				c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
		}

		// Newest first, so a menu built later hides an earlier one.
		public static GameObject Find(string name) => all.FindLast(o => o.name == name);
	}

	public static class PlayerPrefs {
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
		public static void SetInt(string key, int value) => ints[key] = value;
		public static int GetInt(string key, int defaultValue) => ints.TryGetValue(key, out int v) ? v : defaultValue;
	}
}

namespace UnityEngine.UI {
	public class Text : Component { public string text; }
}

namespace UnityEngine.EventSystems {
	public class PointerEventData {}
	public interface IPointerDownHandler { void OnPointerDown(PointerEventData eventData); }
	public interface IPointerUpHandler { void OnPointerUp(PointerEventData eventData); }
}
