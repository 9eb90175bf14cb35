// Stand-in for the Unity engine, which cannot be had here: only the members that the game calls,
// written from those callers, plus the host's part: blank placeholder prefabs (Prefab) and a
// renderer that reads what a person would see (Screen).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	public class Object
	{
		private const BindingFlags AllFields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

		private string objectName;

		public virtual string name
		{
			get { return objectName; }
			set { objectName = value; }
		}

		/// <summary>
		/// Deep copy of the object tree. Fields that point into the original tree point at the copy's
		/// objects, each copy gets its own lists, then Awake runs on every copied MonoBehaviour.
		/// </summary>
		public static GameObject Instantiate(GameObject original)
		{
			Dictionary<object, object> copies = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
			foreach (Object item in original.Tree(false))
			{
				copies[item] = RuntimeHelpers.GetUninitializedObject(item.GetType());
			}
			foreach (KeyValuePair<object, object> pair in copies)
			{
				for (Type type = pair.Key.GetType(); type != null; type = type.BaseType)
				{
					foreach (FieldInfo field in type.GetFields(AllFields))
					{
						field.SetValue(pair.Value, CopyValue(field.GetValue(pair.Key), copies));
					}
				}
			}
			GameObject copy = (GameObject)copies[original];
			copy.transform.parent = null;
			foreach (object item in copies.Values)
			{
				for (Type type = item.GetType(); item is MonoBehaviour && type != typeof(MonoBehaviour); type = type.BaseType)
				{
					MethodInfo awake = type.GetMethod("Awake", AllFields);
					if (awake != null)
					{
						awake.Invoke(item, null);
						break;
					}
				}
			}
			return copy;
		}

		private static object CopyValue(object value, Dictionary<object, object> copies)
		{
			if (value != null && copies.TryGetValue(value, out object copy))
			{
				return copy;
			}
			if (value is IList list && value.GetType().IsGenericType)
			{
				IList newList = (IList)Activator.CreateInstance(value.GetType());
				foreach (object item in list)
				{
					newList.Add(CopyValue(item, copies));
				}
				return newList;
			}
			return value;
		}
	}

	public class GameObject : Object
	{
		private List<Component> components = new List<Component>();

		private bool active = true;

		public GameObject(string name = "GameObject")
		{
			this.name = name;
			AddComponent<Transform>();
		}

		public bool activeSelf
		{
			get { return active; }
		}

		public Transform transform
		{
			get { return (Transform)components[0]; }
		}

		public void SetActive(bool value)
		{
			active = value;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			Component component = (Component)Activator.CreateInstance(type, true);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>()
		{
			foreach (Component component in components)
			{
				if (component is T found)
				{
					return found;
				}
			}
			return default(T);
		}

		/// <summary>
		/// This object, its components and everything under it; with activeOnly, inactive objects and
		/// what is under them are left out.
		/// </summary>
		internal IEnumerable<Object> Tree(bool activeOnly)
		{
			if (activeOnly && !active)
			{
				yield break;
			}
			yield return this;
			foreach (Component component in components)
			{
				yield return component;
			}
			foreach (Transform child in transform)
			{
				foreach (Object item in child.gameObject.Tree(activeOnly))
				{
					yield return item;
				}
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public class Transform : Component, IEnumerable
	{
		private Transform parentTransform;

		private List<Transform> children = new List<Transform>();

		public Vector3 localPosition;

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				if (parentTransform != null)
				{
					parentTransform.children.Remove(this);
				}
				parentTransform = value;
				if (value != null)
				{
					value.children.Add(this);
				}
			}
		}

		public IEnumerator GetEnumerator()
		{
			return children.ToArray().GetEnumerator();
		}
	}

	public struct Vector2
	{
		public float x;

		public float y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3
	{
		public float x;

		public float y;

		public float z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static implicit operator Vector3(Vector2 v)
		{
			return new Vector3(v.x, v.y, 0f);
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}

		public static void LogWarning(object message)
		{
			Console.WriteLine("Warning: " + message);
		}

		public static void LogError(object message)
		{
			Console.WriteLine("Error: " + message);
		}
	}

	public static class Application
	{
		public static bool isPlaying
		{
			get { return true; }
		}

		public static bool isEditor
		{
			get { return false; }
		}
	}

	/// <summary>
	/// Stands in for prefab assets, which are not written: a blank placeholder of a MonoBehaviour type.
	/// </summary>
	public static class Prefab
	{
		/// <summary>
		/// Each public field of a UnityEngine.Object type (abstract types and lists left empty) gets a
		/// blank child object of that type, filled the same way in turn.
		/// </summary>
		public static Component Blank(Type type)
		{
			Component component = new GameObject(type.Name).AddComponent(type);
			foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				if (!typeof(Object).IsAssignableFrom(field.FieldType) || field.FieldType.IsAbstract)
				{
					continue;
				}
				object value;
				GameObject child;
				if (field.FieldType == typeof(GameObject) || field.FieldType == typeof(Transform))
				{
					child = new GameObject();
					value = field.FieldType == typeof(GameObject) ? child : child.transform;
				}
				else
				{
					Component part = Blank(field.FieldType);
					child = part.gameObject;
					value = part;
				}
				child.name = field.Name;
				child.transform.parent = component.transform;
				field.SetValue(component, value);
			}
			return component;
		}
	}

	/// <summary>
	/// Stand-in renderer: what a person would see under a GameObject.
	/// </summary>
	public static class Screen
	{
		/// <summary>
		/// The text of each active UILabel and the sprite name of each active UISprite with alpha above
		/// 0, one a line.
		/// </summary>
		public static List<string> Read(GameObject root)
		{
			List<string> lines = new List<string>();
			foreach (Object item in root.Tree(true))
			{
				string seen = item is UILabel label ? label.text : (item as UISprite)?.spriteName;
				if (!string.IsNullOrEmpty(seen) && ((UIWidget)item).alpha > 0f)
				{
					lines.Add(seen);
				}
			}
			return lines;
		}
	}
}
