// A plain stand-in for the Unity engine: objects, components and the scene's game objects.
// No parenting: local equals world.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {
	public class Object {
		public string name;
		internal bool destroyed;

		/// <summary>
		/// The object is gone at the end of the frame, or before the next one when destroyed between frames.
		/// </summary>
		public static void Destroy(Object o) {
			Engine.doomed.Add(o);
		}

		public static implicit operator bool(Object o) {
			return o != null && !o.destroyed;
		}

		public override string ToString() {
			return name;
		}
	}

	public class GameObject : Object {
		public bool active = true;
		public string tag = "Untagged";
		public readonly Transform transform;
		public readonly List<Component> components = new List<Component>();

		public GameObject(string name) {
			this.name = name;
			Engine.scene.Add(this);
			transform = AddComponent<Transform>();
		}

		public Animation animation { get { return GetComponent<Animation>(); } }

		public T AddComponent<T>() where T : Component, new() {
			T c = new T();
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public Component GetComponent(Type type) {
			return components.Find(type.IsInstanceOfType);
		}

		public T GetComponent<T>() where T : Component {
			return (T)GetComponent(typeof(T));
		}

		/// <summary>
		/// Calls the method named message on every script of this object, if it is active.
		/// </summary>
		public void SendMessage(string message, object value) {
			if (active && !destroyed)
				foreach (Component c in components.ToArray())
					if (c is MonoBehaviour b)
						Engine.Call(b, message, value);
		}

		public void SendMessageUpwards(string message, object value) {
			SendMessage(message, value);
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public Renderer renderer { get { return gameObject.GetComponent<Renderer>(); } }
		public Rigidbody rigidbody { get { return gameObject.GetComponent<Rigidbody>(); } }
		public AudioSource audio { get { return gameObject.GetComponent<AudioSource>(); } }
		public Animation animation { get { return gameObject.animation; } }
		public bool active { get { return gameObject.active; } set { gameObject.active = value; } }

		public Component GetComponent(Type type) {
			return gameObject.GetComponent(type);
		}

		public void SendMessageUpwards(string message, object value) {
			gameObject.SendMessageUpwards(message, value);
		}

		public override string ToString() {
			return gameObject.name;
		}
	}

	public class MonoBehaviour : Component {
		internal bool started;

		/// <summary>
		/// Runs the routine at once up to its first yield; it ends with this object.
		/// </summary>
		public void StartCoroutine(IEnumerator routine) {
			Engine.Resume(this, routine);
		}

		public static void print(object message) {
			Console.WriteLine(message);
		}
	}

	public class Transform : Component {
		public Vector3 position;
		public Quaternion rotation = new Quaternion(0, 0, 0, 1);

		public Vector3 eulerAngles {
			get { return rotation.eulerAngles; }
			set { rotation = Quaternion.Euler(value.x, value.y, value.z); }
		}
		public Vector3 localEulerAngles { get { return eulerAngles; } set { eulerAngles = value; } }

		public void Translate(Vector3 translation) {
			position += rotation * translation;
		}

		public void Rotate(float x, float y, float z) {
			rotation = rotation * Quaternion.Euler(x, y, z);
		}

		public Vector3 TransformDirection(Vector3 direction) {
			return rotation * direction;
		}

		/// <summary>
		/// Turns the forward axis towards the target, keeping the world's up.
		/// </summary>
		public void LookAt(Transform target) {
			Vector3 d = target.position - position;
			double degrees = 180 / Math.PI;
			rotation = Quaternion.Euler((float)(-Math.Atan2(d.y, Math.Sqrt(d.x * d.x + d.z * d.z)) * degrees), (float)(Math.Atan2(d.x, d.z) * degrees), 0);
		}
	}

	public class Camera : Component {}
	public class Collider : Component {}
	public class Rigidbody : Component {
		public Vector3 centerOfMass;
	}

	/// <summary>
	/// No physics: the wheel keeps the values set on it.
	/// </summary>
	public class WheelCollider : Component {
		public float motorTorque, brakeTorque, steerAngle;
	}

	/// <summary>
	/// Moves the transform; flat ground at y = 0 stops a move downwards.
	/// </summary>
	public class CharacterController : Component {
		public bool isGrounded;

		public void Move(Vector3 motion) {
			Vector3 p = transform.position + motion;
			isGrounded = motion.y <= 0 && p.y <= 0;
			if (isGrounded)
				p.y = Math.Min(transform.position.y, 0);
			transform.position = p;
		}
	}

	public class Material : Object {
		public Color color = Color.white;

		public override string ToString() {
			return color.ToString();
		}
	}

	public class Renderer : Component {
		public Material material = new Material();
	}

	public class GUIText : Component {
		public string text = "";
		public Material material = new Material();
		public int fontSize;
	}

	public class GUITexture : Component {
		public Rect pixelInset;
		public Color color = Color.white;
		public Texture2D texture;
	}

	public class AudioClip : Object {}
	public class Texture2D : Object {}

	public class AudioSource : Component {
		public void PlayOneShot(AudioClip clip) {
			Console.WriteLine(gameObject.name + " sound " + clip);
		}
	}

	public class Animation : Component {
		public void Play(string clip) {
			Console.WriteLine(gameObject.name + " animation " + clip);
		}
	}
}
