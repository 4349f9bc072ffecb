// Stands in for the Unity engine's rays and colliders: a collider is a sphere round its object.
using System;

namespace UnityEngine {

	public struct Ray {

		public Vector3 origin;
		public Vector3 direction;

		public Ray (Vector3 origin, Vector3 direction) {
			this.origin = origin;
			this.direction = direction;
		}
	}

	public struct RaycastHit {

		public Collider collider { get; internal set; }
	}

	public class Collider : Component {

		public float radius = 0.5f;
	}

	public static class Physics {

		// The nearest collider of an active object that the ray meets within maxDistance.
		public static bool Raycast (Ray ray, out RaycastHit hitInfo, float maxDistance) {
			hitInfo = new RaycastHit ();
			Vector3 d = ray.direction * (1 / ray.direction.magnitude);
			float nearest = maxDistance;
			foreach (Collider c in Object.FindObjectsOfType<Collider> (false)) {
				Vector3 oc = c.transform.position - ray.origin;
				float along = oc.x * d.x + oc.y * d.y + oc.z * d.z;
				float off = oc.magnitude * oc.magnitude - along * along;
				if (off > c.radius * c.radius)
					continue;
				float half = (float)Math.Sqrt (c.radius * c.radius - off);
				float distance = along - half >= 0 ? along - half : along + half;
				if (distance >= 0 && distance <= nearest) {
					nearest = distance;
					hitInfo.collider = c;
				}
			}
			return hitInfo.collider != null;
		}
	}
}
