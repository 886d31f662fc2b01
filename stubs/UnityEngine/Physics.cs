// A plain stand-in for the Unity engine: sphere colliders, overlaps and the collisions that begin.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Collider : Component
	{
		public float radius;
	}

	public class Collision
	{
		public Collider collider;
	}

	public static class Physics
	{
		static HashSet<(Collider, Collider)> contacts = new HashSet<(Collider, Collider)>();

		public static Collider[] OverlapSphere(Vector3 position, float radius)
		{
			return Object.FindObjectsOfType<Collider>().Where(c => Touches(c, position, radius)).ToArray();
		}

		static bool Touches(Collider c, Vector3 position, float radius)
		{
			return Vector3.Distance(c.transform.position, position) <= c.radius + radius;
		}

		/// <summary>
		/// Sends OnCollisionEnter to the scripts of both colliders of each pair that overlaps now and
		/// did not in the frame before.
		/// </summary>
		internal static void Collide()
		{
			Collider[] all = Object.FindObjectsOfType<Collider>();
			var now = new HashSet<(Collider, Collider)>();
			for (int i = 0; i < all.Length; i++)
				for (int j = i + 1; j < all.Length; j++)
				{
					Collider a = all[i], b = all[j];
					if (!Touches(a, b.transform.position, b.radius)) continue;
					now.Add((a, b));
					if (contacts.Contains((a, b))) continue;
					Engine.Broadcast(a.gameObject, "OnCollisionEnter", new Collision { collider = b });
					Engine.Broadcast(b.gameObject, "OnCollisionEnter", new Collision { collider = a });
				}
			contacts = now;
		}
	}
}
