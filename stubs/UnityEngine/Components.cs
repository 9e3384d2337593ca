// Stand-in for UnityEngine's built-in components: Transform, the GUI elements with their hit tests,
// AudioSource (no sound, only its state), Animation, Camera, Renderer and the asset types.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component
	{
		internal Transform parentTransform;
		internal List<Transform> children = new List<Transform>();
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				if (parentTransform != null)
					parentTransform.children.Remove(this);
				parentTransform = value;
				if (value != null)
					value.children.Add(this);
			}
		}

		public void Translate(Vector3 translation) { position = position + rotation * translation; }
		public void Translate(float x, float y, float z) { Translate(new Vector3(x, y, z)); }
		public void Rotate(float x, float y, float z) { rotation = rotation * Quaternion.Euler(x, y, z); }
		public Vector3 TransformDirection(Vector3 direction) { return rotation * direction; }
		public Vector3 forward { get { return rotation * Vector3.forward; } }

		public Transform Find(string name)
		{
			return children.Find(t => t.name == name);
		}

		public void DetachChildren()
		{
			foreach (Transform t in children)
				t.parentTransform = null;
			children.Clear();
		}

		internal override Component Copy()
		{
			Transform t = (Transform) base.Copy();
			t.parentTransform = null;
			t.children = new List<Transform>();
			return t;
		}
	}

	public class GUIElement : Behaviour
	{
		internal virtual Rect ScreenRect() { return new Rect(); }

		public bool HitTest(Vector3 screenPosition)
		{
			return ScreenRect().Contains(screenPosition);
		}
	}

	public class GUITexture : GUIElement
	{
		public Rect pixelInset;
		public Texture texture;
		public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);

		// A GUITexture covers its pixel inset placed at its position as a fraction of the screen.
		internal override Rect ScreenRect()
		{
			Vector3 p = transform.position;
			return new Rect(p.x * Screen.width + pixelInset.x, p.y * Screen.height + pixelInset.y, pixelInset.width, pixelInset.height);
		}
	}

	public class GUIText : GUIElement
	{
		public string text = "";
		public Vector2 pixelOffset;
		public int fontSize;
		public Font font;
		public Color color = new Color(1f, 1f, 1f, 1f);

		// A box fontSize high and about half of it wide for each character.
		internal override Rect ScreenRect()
		{
			Vector3 p = transform.position;
			int length = text == null ? 0 : text.Length;
			return new Rect(p.x * Screen.width + pixelOffset.x, p.y * Screen.height + pixelOffset.y, length * fontSize / 2f, fontSize);
		}

	}

	public class AudioSource : Behaviour
	{
		// Host: how long the clip plays; 0 plays until stopped.
		public float clipLength;
		public bool mute;
		public float pitch = 1f;
		public float volume = 1f;
		float startedAt = -1f;

		public bool isPlaying
		{
			get { return startedAt >= 0f && (clipLength <= 0f || Time.time - startedAt < clipLength); }
		}

		public void Play() { startedAt = Time.time; }
		public void Pause() { startedAt = -1f; }
		public void Stop() { startedAt = -1f; }
	}

	public class Animation : Behaviour
	{
		// Host: the clips played, in order.
		public readonly List<string> played = new List<string>();
		public bool Play(string animation) { played.Add(animation); return true; }
	}

	public class Camera : Behaviour { }

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material = new Material();
	}

	public class Material : Object
	{
		public Color color = new Color(1f, 1f, 1f, 1f);
		public Texture mainTexture;
	}

	public class Texture : Object { }
	public class Texture2D : Texture { }
	public class Font : Object { }
}
