// Stand-in for the Unity engine, which is not to be had here: just the members these scripts and the start call.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		public static Vector3 operator *(Vector3 a, float f) => new Vector3(a.x * f, a.y * f, a.z * f);
		public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
	}

	public class Object
	{
		/// <summary>
		/// Removes a GameObject from the scene at once and ignores a component, unlike Unity, which
		/// destroys either at the end of the current frame.
		/// </summary>
		public static void Destroy(Object obj) => GameObject.scene.Remove(obj as GameObject);
	}

	public class GameObject : Object
	{
		internal static List<GameObject> scene = new List<GameObject>();
		List<Component> components = new List<Component>();
		public string tag;
		public Transform transform;

		public GameObject()
		{
			scene.Add(this);
			transform = AddComponent<Transform>();
		}

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
		/// <summary>
		/// Gives null for an undefined tag, unlike Unity, which throws.
		/// </summary>
		public static GameObject FindGameObjectWithTag(string tag) => scene.Find(o => o.tag == tag);
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
	}

	public class MonoBehaviour : Component { }

	public class Collider : Component { }

	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 forward = new Vector3(0, 0, 1);
	}

	public class Camera : Component
	{
		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			// Uses a fixed 60-degree vertical view, unlike Unity, which uses the camera's field of
			// view and rotation.
			float h = p.z * (float)Math.Tan(Math.PI / 6), w = h * Screen.width / Screen.height;
			return transform.position + new Vector3((p.x / Screen.width * 2 - 1) * w, (p.y / Screen.height * 2 - 1) * h, p.z);
		}
	}

	public static class Screen { public static int width, height; }

	public static class Time { public static float time, deltaTime; }

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}

	public enum RuntimePlatform { LinuxPlayer, Android }

	public static class Application { public static RuntimePlatform platform; }

	public class AndroidJavaObject
	{
		protected object obj;

		public AndroidJavaObject(object obj)
		{
			this.obj = obj;
		}

		public void Call(string method, params object[] args) => obj.GetType().GetMethod(method).Invoke(obj, args);
	}

	public class AndroidJavaClass : AndroidJavaObject
	{
		public static Dictionary<string, object> statics = new Dictionary<string, object>();

		public AndroidJavaClass(string className) : base(className) { }

		public T GetStatic<T>(string field) => (T)statics[obj + "." + field];
	}
}
