// Stand-in for the engine's interface components: each keeps its value, nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine.Events
{
	public delegate void UnityAction();

	public abstract class UnityEventBase
	{
		internal List<UnityAction> mListeners = new List<UnityAction>();

		public void RemoveAllListeners() { mListeners.Clear(); }
	}

	public class UnityEvent : UnityEventBase
	{
		public void AddListener(UnityAction call) { mListeners.Add(call); }
	}
}

namespace UnityEngine.UI
{
	using UnityEngine.Events;

	public class Graphic : Behaviour
	{
		public Color color { get; set; } = Color.white;
		public RectTransform rectTransform { get { return (RectTransform)transform; } }

		public virtual void SetNativeSize() {}
	}

	public class Image : Graphic
	{
		public Sprite sprite { get; set; }

		public override void SetNativeSize()
		{
			if (sprite != null) rectTransform.sizeDelta = sprite.rect.size;
		}
	}

	public class Text : Graphic
	{
		public string text { get; set; } = "";
	}

	public struct SpriteState
	{
		public Sprite pressedSprite { get; set; }
	}

	public class Selectable : Behaviour
	{
		Image mImage;

		public bool interactable { get; set; } = true;
		public SpriteState spriteState { get; set; }
		public Image image
		{
			get { return mImage ?? GetComponent<Image>(); }
			set { mImage = value; }
		}

		/// <summary>
		/// Select does nothing in this stub. In Unity it makes this control the event system's
		/// selected object.
		/// </summary>
		public void Select() {}
	}

	public class Button : Selectable, Engine
	{
		public class ButtonClickedEvent : UnityEvent {}

		public ButtonClickedEvent onClick { get; set; } = new ButtonClickedEvent();

		void Engine.Cloned() { onClick = new ButtonClickedEvent(); }
	}

	public class Slider : Selectable
	{
		public float value { get; set; }
	}

	public class Toggle : Selectable
	{
		public bool isOn { get; set; }
	}

	public class InputField : Selectable
	{
		public string text { get; set; } = "";
	}

	public class ScrollRect : Behaviour {}

	public class CanvasScaler : Behaviour
	{
		public Vector2 referenceResolution { get; set; } = new Vector2(800, 600);
	}
}
