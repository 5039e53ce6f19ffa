// Stand-in for the engine's assets. There is no art here: Resources gives blank placeholders.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Texture : Object {}

	public class Texture2D : Texture {}

	public class Sprite : Object
	{
		Rect mRect;
		Vector2 mPivot;

		public Rect rect { get { return mRect; } }
		public Vector2 pivot { get { return mPivot; } }

		public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
		{
			return new Sprite { mRect = rect, mPivot = new Vector2(rect.width * pivot.x, rect.height * pivot.y), name = texture != null ? texture.name : "" };
		}
	}

	public class Material : Object
	{
		public Texture mainTexture { get; set; }
	}

	public class Mesh : Object
	{
		// A blank quad.
		public Vector3[] vertices { get; set; } = { new Vector3(-0.5f, -0.5f, 0), new Vector3(0.5f, -0.5f, 0), new Vector3(0.5f, 0.5f, 0), new Vector3(-0.5f, 0.5f, 0) };
	}

	public class AudioClip : Object {}

	public class RuntimeAnimatorController : Object {}

	public static class Resources
	{
		internal static Dictionary<string, Object> mLoaded = new Dictionary<string, Object>();

		// The type the folder holds in the project.
		public static Object Load(string path)
		{
			switch (path.Split('/')[0])
			{
				case "Textures": return Load(path, typeof(Texture2D));
				case "Animations": return Load(path, typeof(RuntimeAnimatorController));
				case "Music": return Load(path, typeof(AudioClip));
				default: return Load(path, typeof(GameObject));
			}
		}

		public static T Load<T>(string path) where T : Object
		{
			return (T)Load(path, typeof(T));
		}

		/// <summary>
		/// Any path gives a blank object of the asked type, cached per type and path and never
		/// null, where Unity gives null when nothing is at the path.
		/// </summary>
		static Object Load(string path, Type type)
		{
			string key = type.Name + ":" + path;
			Object found;
			if (mLoaded.TryGetValue(key, out found)) return found;
			string name = path.Substring(path.LastIndexOf('/') + 1);
			if (type == typeof(GameObject)) found = new GameObject(name, true);
			else if (type == typeof(Sprite)) found = Sprite.Create(new Texture2D { name = name }, new Rect(0, 0, 1, 1), new Vector2(0.5f, 0.5f));
			else found = (Object)Activator.CreateInstance(type);
			found.name = name;
			mLoaded[key] = found;
			return found;
		}
	}
}
