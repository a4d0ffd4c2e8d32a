// Stand-in for the engine's built-in components (UnityEngine): audio, renderer, GUI texture and
// text, and box colliders, with only the members the game's scripts call. Nothing is drawn or heard.
using System.Collections.Generic;

namespace UnityEngine
{
	public class AudioClip : Object { }

	public class AudioSource : Component
	{
		public float pitch = 1;
		public bool isPlaying { get; private set; }
		// Every clip played by PlayOneShot, so a run can read them.
		public List<AudioClip> oneShots = new List<AudioClip>();

		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }
		public void PlayOneShot(AudioClip clip) { oneShots.Add(clip); }

		internal override void Copied() { oneShots = new List<AudioClip>(); isPlaying = false; }
	}

	public static class AudioListener
	{
		public static float volume = 1;
	}

	public class Material : Object
	{
		public Color color;
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material = new Material();

		internal override void Copied() { material = new Material { color = material.color }; }
	}

	public class Texture : Object { }

	public class GUITexture : Component
	{
		public Rect pixelInset;

		// The screen rectangle, in pixels with y up, from the transform's position and scale.
		public bool HitTest(Vector3 point)
		{
			float w = Screen.width, h = Screen.height;
			Vector3 pos = transform.position, scale = transform.localScale;
			return new Rect(pos.x * w + pixelInset.x - scale.x * w / 2, pos.y * h + pixelInset.y - scale.y * h / 2,
				pixelInset.width + scale.x * w, pixelInset.height + scale.y * h).Contains(point);
		}
	}

	public class GUIText : Component
	{
		public string text;
		public Vector2 pixelOffset;
	}

	// An axis-aligned box around the transform's position; rotation and scale are ignored.
	public class Collider : Component
	{
		public Vector3 center;
		public Vector3 size = new Vector3(1, 1, 1);
		public bool isTrigger;

		internal bool Overlaps(Collider other)
		{
			Vector3 a = transform.position + center, b = other.transform.position + other.center;
			return System.Math.Abs(a.x - b.x) * 2 < size.x + other.size.x && System.Math.Abs(a.y - b.y) * 2 < size.y + other.size.y
				&& System.Math.Abs(a.z - b.z) * 2 < size.z + other.size.z;
		}
	}
}
