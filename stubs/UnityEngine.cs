// A plain stand-in for the Unity engine, not Unity itself: only the members this project calls,
// over a scene that is a list of game objects. It has no frames, so Destroy takes an object out
// of the scene at once.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public static void Destroy(Object obj)
		{
			GameObject.scene.Remove(obj as GameObject);
		}
	}

	public class GameObject : Object
	{
		internal static List<GameObject> scene = new List<GameObject>();

		public string name;

		public string tag = "Untagged";

		public GameObject(string name)
		{
			this.name = name;
			GameObject.scene.Add(this);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return GameObject.scene.FindAll((GameObject o) => o.tag == tag).ToArray();
		}
	}
}
