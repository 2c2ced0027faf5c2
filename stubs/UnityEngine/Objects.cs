// A plain stand-in for the Unity engine, not the engine itself: the objects and components that the
// scripts in src/ use, with only the members that they call.
using System;
using System.Collections.Generic;

namespace UnityEngine {

	public class Object {
		public string name;
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public GUITexture guiTexture {
			get { return gameObject.GetComponent<GUITexture>(); }
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
	}

	public class Light : Behaviour {
	}

	public class Collider : Component {
	}

	public class Texture : Object {
	}

	public class Texture2D : Texture {
	}

	public class Font : Object {
	}

	public class GUITexture : Behaviour {
		public Texture texture;
		public Rect pixelInset;

		// The stand-in draws nothing, so the pixelInset is taken as the screen rect itself.
		public bool HitTest(Vector2 screenPosition) {
			return pixelInset.Contains(screenPosition);
		}
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		readonly List<Component> components = new List<Component>();

		public T AddComponent<T>() where T : Component {
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type componentType) {
			foreach (RequireComponent required in componentType.GetCustomAttributes(typeof(RequireComponent), true))
				if (GetComponent(required.m_Type0) == null)
					AddComponent(required.m_Type0);
			var component = (Component)Activator.CreateInstance(componentType);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component {
			return (T)GetComponent(typeof(T));
		}

		public Component GetComponent(Type type) {
			return components.Find(type.IsInstanceOfType);
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute {
		public Type m_Type0;

		public RequireComponent(Type requiredComponent) {
			m_Type0 = requiredComponent;
		}
	}

	public class WaitForSeconds {
		internal readonly float seconds;

		public WaitForSeconds(float seconds) {
			this.seconds = seconds;
		}
	}
}
