// Stand-in for UnityEngine's physics: box colliders around their transform's position, trigger and
// collision messages when boxes begin to overlap, rays against the boxes, and a CharacterController
// whose ground is y = 0. No dynamics.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Collider : Component
	{
		public bool enabled = true;
		public bool isTrigger;
		public Vector3 size = Vector3.one;

		/// <summary>
		/// Boxes stay axis-aligned around the transform's position with no center offset, scale or
		/// rotation. Unity's BoxCollider applies all three.
		/// </summary>
		internal bool Overlaps(Collider other)
		{
			Vector3 d = transform.position - other.transform.position;
			return Math.Abs(d.x) * 2 < size.x + other.size.x && Math.Abs(d.y) * 2 < size.y + other.size.y && Math.Abs(d.z) * 2 < size.z + other.size.z;
		}

		// Distance along a unit ray to the box, or -1 when it misses or the ray starts inside it.
		internal float RayDistance(Vector3 origin, Vector3 direction)
		{
			Vector3 c = transform.position;
			float[] o = { origin.x - c.x, origin.y - c.y, origin.z - c.z }, d = { direction.x, direction.y, direction.z }, h = { size.x / 2, size.y / 2, size.z / 2 };
			float near = 0f, far = float.MaxValue;
			bool inside = true;
			for (int i = 0; i < 3; i++)
			{
				inside &= Math.Abs(o[i]) < h[i];
				if (Math.Abs(d[i]) < 1e-6f)
				{
					if (Math.Abs(o[i]) > h[i])
						return -1f;
					continue;
				}
				float t1 = (-h[i] - o[i]) / d[i], t2 = (h[i] - o[i]) / d[i];
				near = Math.Max(near, Math.Min(t1, t2));
				far = Math.Min(far, Math.Max(t1, t2));
			}
			return inside || near > far ? -1f : near;
		}
	}

	public class CharacterController : Collider
	{
		public bool isGrounded;

		/// <summary>
		/// Only the y = 0 ground stops the motion, so Sides and Above are never returned. Unity's
		/// controller is also stopped by other colliders.
		/// </summary>
		public CollisionFlags Move(Vector3 motion)
		{
			Vector3 p = transform.position + motion;
			isGrounded = p.y <= 0f;
			if (isGrounded)
				p.y = 0f;
			transform.position = p;
			return isGrounded ? CollisionFlags.Below : CollisionFlags.None;
		}
	}

	[Flags]
	public enum CollisionFlags { None = 0, Sides = 1, Above = 2, Below = 4 }

	public class Collision
	{
		public Collider collider;
		public GameObject gameObject { get { return collider.gameObject; } }
		public Transform transform { get { return collider.transform; } }
	}

	public struct RaycastHit
	{
		public Collider collider;
		public float distance;
		public Vector3 point;
		public Transform transform { get { return collider.transform; } }
	}

	public static class Physics
	{
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float distance)
		{
			hit = new RaycastHit { distance = float.MaxValue };
			Vector3 unit = direction.normalized;
			foreach (Collider c in Engine.Colliders())
			{
				float t = c.RayDistance(origin, unit);
				if (t >= 0f && t <= distance && t < hit.distance)
					hit = new RaycastHit { collider = c, distance = t, point = origin + unit * t };
			}
			return hit.collider != null;
		}

		static readonly HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

		internal static void Reset() { touching.Clear(); }

		// After each FixedUpdate: messages for the pairs of boxes that began or stopped overlapping.
		internal static void Step()
		{
			List<Collider> all = Engine.Colliders();
			touching.RemoveWhere(p => !all.Contains(p.Item1) || !all.Contains(p.Item2));
			for (int i = 0; i < all.Count; i++)
				for (int j = i + 1; j < all.Count; j++)
				{
					Collider a = all[i], b = all[j];
					if (a.gameObject == b.gameObject)
						continue;
					bool now = a.Overlaps(b), before = touching.Contains((a, b));
					if (now == before)
						continue;
					bool trigger = a.isTrigger || b.isTrigger;
					if (now)
						touching.Add((a, b));
					else
						touching.Remove((a, b));
					if (trigger)
					{
						Engine.SendToObject(a.gameObject, now ? "OnTriggerEnter" : "OnTriggerExit", b);
						Engine.SendToObject(b.gameObject, now ? "OnTriggerEnter" : "OnTriggerExit", a);
					}
					else if (now)
					{
						// Non-trigger pairs get only OnCollisionEnter. No OnCollisionExit is sent
						// when they part, unlike Unity.
						Engine.SendToObject(a.gameObject, "OnCollisionEnter", new Collision { collider = b });
						Engine.SendToObject(b.gameObject, "OnCollisionEnter", new Collision { collider = a });
					}
				}
		}
	}
}
