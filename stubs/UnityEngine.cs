// A plain stand-in for the Unity engine: only what the menu scripts and the example call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Vector2(float x, float y)
	{
		public float x = x, y = y;
	}

	public struct Vector3(float x, float y, float z)
	{
		public float x = x, y = y, z = z;
		/// <summary>
		/// Unity's Vector3.Lerp clamps t to 0..1; this stub does not.
		/// </summary>
		public static Vector3 Lerp(Vector3 a, Vector3 b, float t) => new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
	}

	public struct Quaternion(float x, float y, float z, float w)
	{
		public float x = x, y = y, z = z, w = w;
		/// <summary>
		/// Unity's Quaternion.Slerp also clamps t; this one does not.
		/// </summary>
		public static Quaternion Slerp(Quaternion a, Quaternion b, float t)
		{
			float dot = a.x * b.x + a.y * b.y + a.z * b.z + a.w * b.w;
			float sign = dot < 0 ? -1 : 1;
			float angle = MathF.Max(MathF.Acos(MathF.Min(dot * sign, 1)), 1e-6f), sin = MathF.Sin(angle);
			float wa = MathF.Sin((1 - t) * angle) / sin, wb = sign * MathF.Sin(t * angle) / sin;
			return new Quaternion(wa * a.x + wb * b.x, wa * a.y + wb * b.y, wa * a.z + wb * b.z, wa * a.w + wb * b.w);
		}
	}

	public static class Screen
	{
		public static int width, height;
	}

	public static class Time
	{
		/// <summary>
		/// Writable here, unlike Unity's read-only Time.time.
		/// </summary>
		public static float time;
	}

	public class Transform
	{
		public Vector3 position;
		public Quaternion rotation = new Quaternion(0, 0, 0, 1);
		public Vector3 localScale = new Vector3(1, 1, 1);
	}

	public class Component
	{
		public Transform transform = new Transform();
		public List<Component> components = new List<Component>();
		public virtual T GetComponent<T>() where T : Component => (T)components.Find(component => component is T);
	}

	public class MonoBehaviour : Component { }

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	public class Material
	{
		public Vector2 mainTextureOffset;
	}

	public class Canvas
	{
		public bool enabled;
	}
}
