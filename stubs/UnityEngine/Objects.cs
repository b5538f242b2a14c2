// Stands in for the Unity engine: its objects, components and scene lookup, with no drawing.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary> Only materials are instantiated: the copy has the original's fields. </summary>
		public static Object Instantiate(Object pOriginal)
		{
			return (Object)pOriginal.MemberwiseClone();
		}

		/// <summary> Only materials are destroyed: a copy holds nothing that the collector does not free. </summary>
		public static void Destroy(Object pObject)
		{
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return gameObject.renderer; } }

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 localScale = new Vector3(1, 1, 1);

		/// <summary> Along the world axes: nothing is rotated. </summary>
		public void Translate(float pX, float pY, float pZ)
		{
			position = position + new Vector3(pX, pY, pZ);
		}

		public void Translate(Vector3 pTranslation)
		{
			position = position + pTranslation;
		}
	}

	/// <summary>
	/// The scene is not written: Find makes a placeholder for a name it does not know, and a
	/// placeholder's GetComponent adds the component it lacks, as the scene's object would carry it.
	/// </summary>
	public class GameObject : Object
	{
		public Transform transform;
		private List<Component> aComponents = new List<Component>();
		private bool bPlaceholder;

		public GameObject(string pName)
		{
			name = pName;
			Engine.objects.Add(this);
			transform = AddComponent<Transform>();
			AddComponent<Renderer>();
		}

		public Renderer renderer { get { return GetComponent<Renderer>(); } }

		public static GameObject Find(string pName)
		{
			foreach (GameObject tObject in Engine.objects)
			{
				if (tObject.name == pName)
				{
					return tObject;
				}
			}
			GameObject tPlaceholder = new GameObject(pName);
			tPlaceholder.bPlaceholder = true;
			return tPlaceholder;
		}

		/// <summary> An object has one renderer: a new one takes the old one's place. </summary>
		public T AddComponent<T>() where T : Component
		{
			T tComponent = (T)System.Activator.CreateInstance(typeof(T));
			tComponent.gameObject = this;
			if (tComponent is Renderer)
			{
				aComponents.Remove(renderer);
			}
			aComponents.Add(tComponent);
			if (tComponent is MonoBehaviour)
			{
				Engine.behaviours.Add(tComponent as MonoBehaviour);
			}
			return tComponent;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component tComponent in aComponents)
			{
				if (tComponent is T)
				{
					return (T)tComponent;
				}
			}
			return bPlaceholder ? AddComponent<T>() : null;
		}

		/// <summary> Every component that is a T; it adds none. </summary>
		public T[] GetComponents<T>() where T : Component
		{
			List<T> tFound = new List<T>();
			foreach (Component tComponent in aComponents)
			{
				if (tComponent is T)
				{
					tFound.Add((T)tComponent);
				}
			}
			return tFound.ToArray();
		}
	}
}
