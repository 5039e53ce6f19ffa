// Stand-in for the engine's built-in components. Nothing is drawn or heard: each keeps its state.
using System.Collections.Generic;

namespace UnityEngine
{
	// An orthographic camera: the world units shown across half the screen's height.
	public class Camera : Behaviour
	{
		internal float mSize = 5f;

		public static Camera main
		{
			get
			{
				// Unlike Unity, which gives null when no camera is tagged MainCamera, this takes
				// the first live camera of any kind, or makes one at z -10.
				foreach (GameObject item in PlayerLoop.mObjects)
					foreach (Component component in item.mComponents)
						if (component is Camera && !item.mDestroyed) return (Camera)component;
				GameObject camera = new GameObject("Main Camera");
				camera.transform.position = new Vector3(0, 0, -10);
				return camera.AddComponent<Camera>();
			}
		}

		float Aspect() { return (float)Screen.width / Screen.height; }

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			Vector3 eye = transform.position;
			return new Vector3(eye.x + (position.x / Screen.width - 0.5f) * 2 * mSize * Aspect(), eye.y + (position.y / Screen.height - 0.5f) * 2 * mSize, eye.z + position.z);
		}

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 eye = transform.position;
			return new Vector3(((position.x - eye.x) / (2 * mSize * Aspect()) + 0.5f) * Screen.width, ((position.y - eye.y) / (2 * mSize) + 0.5f) * Screen.height, position.z - eye.z);
		}

		public Vector3 ViewportToWorldPoint(Vector3 position)
		{
			return ScreenToWorldPoint(new Vector3(position.x * Screen.width, position.y * Screen.height, position.z));
		}

		public Vector3 ScreenToViewportPoint(Vector3 position)
		{
			return new Vector3(position.x / Screen.width, position.y / Screen.height, position.z);
		}
	}

	public class Canvas : Behaviour
	{
		public Camera worldCamera { get; set; }
	}

	public class Renderer : Component, Engine
	{
		Material mMaterial;

		public bool enabled { get; set; } = true;
		public int sortingLayerID { get; set; }
		public int sortingOrder { get; set; }
		public Material material
		{
			get { return mMaterial ?? (mMaterial = new Material { name = gameObject.name }); }
			set { mMaterial = value; }
		}

		void Engine.Cloned() { mMaterial = null; }
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite { get; set; }
		public Color color { get; set; } = Color.white;
	}

	public class MeshFilter : Component
	{
		Mesh mMesh;

		public Mesh sharedMesh
		{
			get { return mMesh ?? (mMesh = new Mesh { name = gameObject.name }); }
			set { mMesh = value; }
		}
	}

	public class Animator : Behaviour, Engine
	{
		Dictionary<string, object> mParameters = new Dictionary<string, object>();

		public RuntimeAnimatorController runtimeAnimatorController { get; set; }

		public void SetBool(string name, bool value) { mParameters[name] = value; }
		public void SetInteger(string name, int value) { mParameters[name] = value; }

		public int GetInteger(string name)
		{
			object value;
			return mParameters.TryGetValue(name, out value) && value is int ? (int)value : 0;
		}

		internal string mState;

		public void Play(string stateName) { mState = stateName; }

		void Engine.Cloned() { mParameters = new Dictionary<string, object>(mParameters); }
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1f;
		internal bool mPlaying;
		internal AudioClip mLast;

		public void Play() { mPlaying = true; mLast = clip; }
		public void PlayOneShot(AudioClip clip) { mLast = clip; }
		public void Stop() { mPlaying = false; }
	}

	public class ParticleSystem : Component
	{
		public Color startColor { get; set; } = Color.white;
		internal bool mPlaying;

		public void Play() { mPlaying = true; }
		/// <summary>
		/// withChildren is ignored here, while Unity's Play(true) also starts the child systems.
		/// </summary>
		public void Play(bool withChildren) { mPlaying = true; }
		public void Stop() { mPlaying = false; }
	}
}
