// A plain stand-in for Unity's UnityEngine, which isn't on these machines: only the members that
// src/ uses, and what example/ needs to play the engine's part.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object { public string name; }

	public class AnimationClip : Object { }

	public class GUISkin : Object { }

	public class GUIStyle { }

	public class GameObject : Object
	{
		public List<Component> components = new List<Component>();

		public bool activeSelf = true;

		public GameObject() { AddComponent<Transform>(); }

		public Transform transform => GetComponent<Transform>();

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public void SetActive(bool value) { activeSelf = value; }

		// Calls the method on each component that has it, as the engine calls Start, FixedUpdate and OnGUI.
		public void SendMessage(string methodName)
		{
			foreach (Component component in components)
				component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform => gameObject.transform;

		public Animation animation => GetComponent<Animation>();

		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class Transform : Component { }

	public class MonoBehaviour : Component { }

	public class Animation : Component
	{
		public string fadedTo;

		public void CrossFade(string animation, float fadeLength) { fadedTo = animation; }
	}

	public struct Vector3 { public float x, y, z; public static readonly Vector3 zero; }

	public struct Quaternion { public static readonly Quaternion identity; }

	public struct Rect(float x, float y, float width, float height) { public float x = x, y = y, width = width, height = height; }

	public struct Matrix4x4
	{
		public Vector3 scale;

		public static Matrix4x4 TRS(Vector3 position, Quaternion rotation, Vector3 scale) => new Matrix4x4 { scale = scale };
	}

	public static class Time { public static float timeScale = 1; }

	public static class Screen { public static int width, height; }

	public static class Input { public static Vector3 acceleration, mousePosition; }

	public static class GUI
	{
		public static Matrix4x4 matrix;

		public static int depth;

		// Pressed when this frame's touch, in pixels from the screen's top left, falls inside the rect
		// as matrix scales it onto the screen.
		public static bool Button(Rect position, string text, GUIStyle style)
		{
			Vector3 scale = matrix.scale, touch = Input.mousePosition;
			return touch.x >= position.x * scale.x && touch.x < (position.x + position.width) * scale.x
				&& touch.y >= position.y * scale.y && touch.y < (position.y + position.height) * scale.y;
		}
	}
}
