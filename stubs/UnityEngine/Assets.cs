// Stands in for the Unity engine: renderers, materials, text, sound and resources. Art is a blank
// placeholder; nothing is drawn or played.
using System.IO;

namespace UnityEngine
{
	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material = new Material();
		public Material sharedMaterial { get { return material; } set { material = value; } }
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
	}

	public class Sprite : Object
	{
	}

	public class TextMesh : Component
	{
		public string text;
	}

	public class Material : Object
	{
		public Color color = Color.white;
		public Vector2 mainTextureScale = new Vector2(1, 1);
		public Vector2 mainTextureOffset;

		public void SetTextureScale(string pProperty, Vector2 pScale)
		{
			mainTextureScale = pScale;
		}

		public void SetTextureOffset(string pProperty, Vector2 pOffset)
		{
			mainTextureOffset = pOffset;
		}
	}

	public class TextAsset : Object
	{
		public string text;
	}

	public class AudioClip : Object
	{
	}

	/// <summary> The speaker's stand-in: it logs the clip it plays. </summary>
	public class AudioSource : Behaviour
	{
		public void PlayOneShot(AudioClip pClip)
		{
			System.Console.WriteLine("[sound] " + pClip.name);
		}
	}

	public static class Resources
	{
		/// <summary> Art is a blank placeholder named path; a TextAsset is read from Resources/path.txt beside the program. </summary>
		public static T Load<T>(string pPath) where T : Object, new()
		{
			T tAsset = new T();
			tAsset.name = pPath;
			if (tAsset is TextAsset)
			{
				(tAsset as TextAsset).text = File.ReadAllText(Path.Combine(System.AppContext.BaseDirectory, "Resources", pPath + ".txt"));
			}
			return tAsset;
		}
	}
}
