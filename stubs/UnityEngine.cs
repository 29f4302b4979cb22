// A stand-in for the Unity engine.
global using System.Numerics;
namespace UnityEngine;
public static class Vector3Extensions
{
	extension( Vector3 )
	{
		public static Vector3 zero => Vector3.Zero;
	}
}
public class GameObject { public Transform transform = new(); }
public class Transform { public Vector3 position; public Quaternion rotation = Quaternion.Identity; }
public class MonoBehaviour
{
	public NetworkView networkView = new();
	/// <summary>
	/// Returns networkView for any T, whereas Unity searches the attached components for type T.
	/// </summary>
	public T GetComponent<T>() => (T)(object)networkView;
}
public class NetworkView { public bool isMine; }
public struct NetworkMessageInfo { }
public static class Time { public static float deltaTime = 0.02f; }
public class BitStream : Queue<object>
{
	public bool isWriting;
	public bool isReading => !isWriting;
	public void Serialize<T>( ref T value )
	{
		if ( isWriting )
			Enqueue( value! );
		else
			value = (T)Dequeue();
	}
}
