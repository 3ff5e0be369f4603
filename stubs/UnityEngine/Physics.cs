// Stands in for the Unity engine: colliders, Rigidbody, Camera, Physics (box-bounds overlap and ray tests)
// and Animator (remembers its parameters and the state it was told to play).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Bounds
	{
		public Vector3 center, extents;
		public Bounds(Vector3 center, Vector3 size) { this.center = center; extents = size * 0.5f; }
		public Vector3 size { get { return extents * 2f; } }
		public Vector3 min { get { return center - extents; } }
		public Vector3 max { get { return center + extents; } }
		public bool Intersects(Bounds o)
		{
			return min.x <= o.max.x && max.x >= o.min.x && min.y <= o.max.y && max.y >= o.min.y && min.z <= o.max.z && max.z >= o.min.z;
		}
		// Slab test; returns the entry distance or -1.
		internal float IntersectRay(Ray r)
		{
			float t0 = 0f, t1 = float.MaxValue;
			float[] o = { r.origin.x, r.origin.y, r.origin.z }, d = { r.direction.x, r.direction.y, r.direction.z };
			float[] lo = { min.x, min.y, min.z }, hi = { max.x, max.y, max.z };
			for (int i = 0; i < 3; i++)
			{
				if (Math.Abs(d[i]) < 1e-8f) { if (o[i] < lo[i] || o[i] > hi[i]) return -1f; continue; }
				float a = (lo[i] - o[i]) / d[i], b = (hi[i] - o[i]) / d[i];
				if (a > b) { float t = a; a = b; b = t; }
				t0 = Math.Max(t0, a); t1 = Math.Min(t1, b);
				if (t0 > t1) return -1f;
			}
			return t0;
		}
	}

	public partial class Collider : Component
	{
		public bool enabled = true;
		public bool isTrigger;
		public Vector3 center;
		public Rigidbody attachedRigidbody { get { return GetComponentInParent<Rigidbody>(); } }
		internal virtual Vector3 LocalSize { get { return Vector3.one; } }
		public Bounds bounds
		{
			get
			{
				Vector3 s = transform.lossyScale, l = LocalSize;
				return new Bounds(transform.position + center, new Vector3(Math.Abs(l.x * s.x), Math.Abs(l.y * s.y), Math.Abs(l.z * s.z)));
			}
		}
	}
	public partial class BoxCollider : Collider
	{
		public Vector3 size = Vector3.one;
		internal override Vector3 LocalSize { get { return size; } }
	}
	public partial class SphereCollider : Collider
	{
		public float radius = 0.5f;
		internal override Vector3 LocalSize { get { return Vector3.one * radius * 2f; } }
	}
	public partial class CapsuleCollider : Collider
	{
		public float radius = 0.5f, height = 2f;
		public int direction = 1;
		internal override Vector3 LocalSize
		{
			get { float d = radius * 2f, h = Math.Max(height, d); return direction == 0 ? new Vector3(h, d, d) : direction == 2 ? new Vector3(d, d, h) : new Vector3(d, h, d); }
		}
	}

	[Flags]
	public enum RigidbodyConstraints
	{
		None = 0, FreezePositionX = 2, FreezePositionY = 4, FreezePositionZ = 8, FreezePosition = 14,
		FreezeRotationX = 16, FreezeRotationY = 32, FreezeRotationZ = 64, FreezeRotation = 112, FreezeAll = 126
	}
	public enum ForceMode { Force, Acceleration, Impulse = 1, VelocityChange = 2 }

	// Moves by its velocity each frame (no gravity: the scenes have no ground); frozen axes stay still.
	public partial class Rigidbody : Component
	{
		public Vector3 velocity, angularVelocity;
		public RigidbodyConstraints constraints;
		public float mass = 1f;
		public bool isKinematic, useGravity;
		public void AddForce(Vector3 force) { velocity += force / mass * Time.fixedDeltaTime; }
		public void AddForce(Vector3 force, ForceMode mode) { velocity += mode == ForceMode.Force ? force / mass * Time.fixedDeltaTime : force / mass; }
		internal void Step(float dt)
		{
			if (isKinematic) return;
			Vector3 v = velocity * dt;
			if ((constraints & RigidbodyConstraints.FreezePositionX) != 0) v.x = 0;
			if ((constraints & RigidbodyConstraints.FreezePositionY) != 0) v.y = 0;
			if ((constraints & RigidbodyConstraints.FreezePositionZ) != 0) v.z = 0;
			transform.position += v;
		}
	}

	public partial class Collision
	{
		public Collider collider { get; internal set; }
		public GameObject gameObject { get { return collider.gameObject; } }
		public Transform transform { get { return collider.transform; } }
		public Rigidbody rigidbody { get { return collider.attachedRigidbody; } }
		public Vector3 relativeVelocity { get; internal set; }
	}

	public struct Ray
	{
		public Vector3 origin, direction;
		public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }
		public Vector3 GetPoint(float d) { return origin + direction * d; }
	}

	public struct RaycastHit
	{
		public Collider collider { get; internal set; }
		public Vector3 point { get; internal set; }
		public float distance { get; internal set; }
		public Transform transform { get { return collider?.transform; } }
		public Rigidbody rigidbody { get { return collider?.attachedRigidbody; } }
	}

	public static partial class Physics
	{
		public const int DefaultRaycastLayers = -5;
		public static bool Raycast(Ray ray, out RaycastHit hitInfo) { return Raycast(ray, out hitInfo, float.PositiveInfinity, DefaultRaycastLayers); }
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) { return Raycast(ray, out hitInfo, maxDistance, DefaultRaycastLayers); }
		// Nearest enabled, non-trigger collider of an active object on a layer in the mask whose bounds the ray enters.
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
		{
			hitInfo = new RaycastHit();
			float best = float.MaxValue;
			foreach (Collider c in PlayerLoop.ActiveColliders())
			{
				if (((1 << c.gameObject.layer) & layerMask) == 0) continue;
				float t = c.bounds.IntersectRay(ray);
				if (t < 0f || t > maxDistance || t >= best) continue;
				best = t;
				hitInfo = new RaycastHit { collider = c, distance = t, point = ray.GetPoint(t) };
			}
			return hitInfo.collider != null;
		}
	}

	// Screen points map onto the camera's view plane at 1/100 unit a pixel around its position; rays go forward
	// (an orthographic reading: there is no projection data).
	public partial class Camera : Behaviour
	{
		public float fieldOfView = 60f;
		public bool orthographic;
		public float orthographicSize = 1f;
		public static Camera main
		{
			get
			{
				Camera first = null;
				foreach (Camera c in PlayerLoop.FindComponents(typeof(Camera), false))
				{
					if (c.CompareTag("MainCamera")) return c;
					if (first == null) first = c;
				}
				return first;
			}
		}
		public Ray ScreenPointToRay(Vector3 p)
		{
			Transform t = transform;
			Vector3 o = t.position + t.right * ((p.x - Screen.width / 2f) * 0.01f) + t.up * ((p.y - Screen.height / 2f) * 0.01f);
			return new Ray(o, t.forward);
		}
	}

	public struct AnimatorStateInfo
	{
		internal string m_name;
		internal float m_time;
		public bool IsName(string name) { return name == m_name || name == "Base Layer." + m_name; }
		public float normalizedTime { get { return m_time; } }
		public int fullPathHash { get { return ("Base Layer." + m_name).GetHashCode(); } }
		public int shortNameHash { get { return (m_name ?? "").GetHashCode(); } }
	}

	// No controller data: the state is what Play/CrossFade named (clips taken as 1 s long for normalizedTime).
	public partial class Animator : Behaviour
	{
		internal Dictionary<string, object> m_params = new Dictionary<string, object>();
		internal string m_state = "";
		internal float m_stateStart;
		public float speed = 1f;
		public void Play(string stateName) { Play(stateName, -1, 0f); }
		public void Play(string stateName, int layer) { Play(stateName, layer, 0f); }
		public void Play(string stateName, int layer, float normalizedTime)
		{
			m_state = stateName;
			m_stateStart = Time.time - normalizedTime;
		}
		public void CrossFade(string stateName, float transitionDuration) { Play(stateName); }
		public void CrossFade(string stateName, float transitionDuration, int layer) { Play(stateName, layer); }
		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
		{
			return new AnimatorStateInfo { m_name = m_state, m_time = (Time.time - m_stateStart) * speed };
		}
		public void SetBool(string name, bool value) { m_params[name] = value; }
		public void SetInteger(string name, int value) { m_params[name] = value; }
		public void SetFloat(string name, float value) { m_params[name] = value; }
		public void SetTrigger(string name) { m_params[name] = true; }
		public void ResetTrigger(string name) { m_params.Remove(name); }
		public bool GetBool(string name) { return m_params.TryGetValue(name, out object v) && v is bool b && b; }
		public int GetInteger(string name) { return m_params.TryGetValue(name, out object v) && v is int i ? i : 0; }
		public float GetFloat(string name) { return m_params.TryGetValue(name, out object v) && v is float f ? f : 0f; }
	}
}
