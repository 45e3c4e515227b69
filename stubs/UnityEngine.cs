// A plain stand-in for the Unity engine.
using System.Numerics;

namespace UnityEngine;

public class Object
{
	protected static List<Object> live = new();

	public Object() => live.Add(this);

	/// <summary>
	/// The object is removed at once here, unlike Unity, which destroys it after the current update
	/// loop.
	/// </summary>
	public static void Destroy(Object obj) => live.Remove(obj);

	public static bool operator ==(Object a, Object b) => ReferenceEquals(live.Contains(a) ? a : null, live.Contains(b) ? b : null);

	public static bool operator !=(Object a, Object b) => !(a == b);
}

public class GameObject : Object
{
	public Transform transform;

	public GameObject() => transform = AddComponent<Transform>();

	public T AddComponent<T>() where T : Component, new() => new T { gameObject = this };
}

public class Component : Object
{
	public GameObject gameObject;

	public Transform transform => gameObject.transform;

	public T GetComponent<T>() where T : Component => live.OfType<T>().FirstOrDefault(c => c.gameObject == gameObject);
}

public class MonoBehaviour : Component
{
}

public class Transform : Component
{
	public Vector3 position;
}

public class FixedJoint : Component
{
	public float breakForce;
	public Rigidbody connectedBody;
}

public class Rigidbody : Component
{
	public bool useGravity = true;
	public Vector3 force;

	/// <summary>
	/// This only adds up the forces, while Unity applies them in its physics step.
	/// </summary>
	public void AddForce(Vector3 force) => this.force += force;
}
