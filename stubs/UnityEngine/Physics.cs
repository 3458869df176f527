// Stand-in for Unity's engine (2D physics): not Unity's code. A Rigidbody2D integrates its
// velocity, forces and gravity into the position each frame; there is no collision detection:
// contacts come from the host (Engine.Contact).
using System;

namespace UnityEngine
{
	[Flags]
	public enum RigidbodyConstraints2D
	{
		None = 0,
		FreezePositionX = 1,
		FreezePositionY = 2,
		FreezeRotation = 4,
		FreezePosition = 3
	}

	public class Rigidbody2D : Component
	{
		public Vector2 velocity;
		public float angularVelocity;
		public float gravityScale = 1f;
		public bool isKinematic;
		public RigidbodyConstraints2D constraints;
		public float mass = 1f;
		/// <summary>Linear drag, as a scene sets it.</summary>
		public float drag;
		Vector2 force;

		public bool freezeRotation
		{
			get { return (constraints & RigidbodyConstraints2D.FreezeRotation) != 0; }
			set { constraints = value ? constraints | RigidbodyConstraints2D.FreezeRotation : constraints & ~RigidbodyConstraints2D.FreezeRotation; }
		}

		/// <summary>A force for this frame's step (Unity's ForceMode2D.Force).</summary>
		public void AddForce(Vector2 f)
		{
			force += f;
		}

		internal void Step(float dt)
		{
			if (isKinematic)
			{
				force = Vector2.zero;
				return;
			}
			velocity += (force / mass + new Vector2(0, -9.81f * gravityScale)) * dt;
			velocity *= 1f / (1f + dt * drag);
			force = Vector2.zero;
			if ((constraints & RigidbodyConstraints2D.FreezePositionX) != 0)
				velocity.x = 0;
			if ((constraints & RigidbodyConstraints2D.FreezePositionY) != 0)
				velocity.y = 0;
			transform.position += (Vector3)(velocity * dt);
		}
	}

	public class Collider2D : Behaviour
	{
		/// <summary>Whether a contact the host delivered between the two is still going on.</summary>
		public bool IsTouching(Collider2D collider)
		{
			return enabled && collider.enabled && Engine.Touching(gameObject, collider.gameObject);
		}
	}

	public class CircleCollider2D : Collider2D
	{
		public float radius = 0.5f;
	}

	public class PolygonCollider2D : Collider2D
	{
	}

	public class BoxCollider : Component
	{
	}

	public class Collision2D
	{
		public Collision2D(GameObject other)
		{
			gameObject = other;
		}

		public GameObject gameObject { get; }
		public Transform transform { get { return gameObject.transform; } }
	}
}
