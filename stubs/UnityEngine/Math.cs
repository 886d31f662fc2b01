// A plain stand-in for the Unity engine: vectors, rotations, transforms and random numbers.
using System;
using System.Globalization;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }

		public static Vector3 zero { get { return new Vector3(0, 0, 0); } }

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
		public static Vector3 operator *(float d, Vector3 a) { return a * d; }

		public static float Distance(Vector3 a, Vector3 b)
		{
			Vector3 d = a - b;
			return MathF.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
		}

		public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
		{
			float distance = Distance(current, target);
			return distance <= maxDistanceDelta ? target : current + (target - current) * (maxDistanceDelta / distance);
		}

		public override string ToString()
		{
			return string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
		}
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	/// <summary>
	/// The stand-in keeps a rotation as its Euler angles in degrees: yaw about y, pitch about x,
	/// roll about z, applied roll first, then pitch, then yaw.
	/// </summary>
	public struct Quaternion
	{
		internal Vector3 euler;

		public static Quaternion LookRotation(Vector3 forward)
		{
			float flat = MathF.Sqrt(forward.x * forward.x + forward.z * forward.z);
			return new Quaternion { euler = new Vector3(-MathF.Atan2(forward.y, flat), MathF.Atan2(forward.x, forward.z), 0) * (180 / Mathf.PI) };
		}

		internal Vector3 Rotate(Vector3 v)
		{
			Vector3 a = euler * (Mathf.PI / 180);
			v = new Vector3(v.x * Mathf.Cos(a.z) - v.y * Mathf.Sin(a.z), v.x * Mathf.Sin(a.z) + v.y * Mathf.Cos(a.z), v.z);
			v = new Vector3(v.x, v.y * Mathf.Cos(a.x) - v.z * Mathf.Sin(a.x), v.y * Mathf.Sin(a.x) + v.z * Mathf.Cos(a.x));
			return new Vector3(v.x * Mathf.Cos(a.y) + v.z * Mathf.Sin(a.y), v.y, v.z * Mathf.Cos(a.y) - v.x * Mathf.Sin(a.y));
		}
	}

	/// <summary>
	/// No parent hierarchy: the local angles are the rotation, read back in 0..360 as in Unity.
	/// </summary>
	public class Transform : Component
	{
		public Vector3 position;
		Quaternion orientation;

		public Vector3 localEulerAngles
		{
			get { return orientation.euler; }
			set { orientation.euler = new Vector3(Angle(value.x), Angle(value.y), Angle(value.z)); }
		}
		public Quaternion rotation
		{
			get { return orientation; }
			set { localEulerAngles = value.euler; }
		}
		public Vector3 forward { get { return orientation.Rotate(new Vector3(0, 0, 1)); } }
		public Vector3 right { get { return orientation.Rotate(new Vector3(1, 0, 0)); } }

		static float Angle(float degrees)
		{
			degrees %= 360;
			if (degrees < 0) degrees += 360;
			return degrees == 360 ? 0 : degrees;
		}
	}

	public static class Mathf
	{
		public const float PI = MathF.PI;

		/// <summary>
		/// Math.Clamp throws when min is above max; Unity's Mathf.Clamp does not throw there.
		/// </summary>
		public static float Clamp(float value, float min, float max) { return Math.Clamp(value, min, max); }
		public static float Sin(float f) { return MathF.Sin(f); }
		public static float Cos(float f) { return MathF.Cos(f); }
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();

		/// <summary>
		/// NextDouble stays below 1, so maxInclusive itself is never returned here, unlike Unity's
		/// float Range, which includes it.
		/// </summary>
		public static float Range(float minInclusive, float maxInclusive)
		{
			return minInclusive + (float)random.NextDouble() * (maxInclusive - minInclusive);
		}
	}
}
