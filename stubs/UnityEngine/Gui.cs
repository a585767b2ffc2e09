// Stand-in for the Unity engine's immediate-mode GUI and its assets (the engine can't be had here): GUI, GUIStyle,
// GUIStyleState, TextAnchor, Texture, Texture2D, Font, GUITexture. Nothing is painted: each GUI call appends an
// Engine.Drawn record, and a Button answers the click fed by Engine.Click (GUI coordinates: origin top-left, y down).
namespace UnityEngine
{
	public static class GUI
	{
		// The click of this frame until a button takes it.
		internal static Vector2? click;

		public static int depth;

		static void Record(string kind, Rect rect, string text)
		{
			Engine.drawn.Add(new Engine.Drawn { kind = kind, rect = rect, text = text });
		}

		public static void Label(Rect position, string text)
		{
			Record("label", position, text);
		}

		public static void Label(Rect position, string text, GUIStyle style)
		{
			Record("label", position, text);
		}

		public static void Box(Rect position, string text)
		{
			Record("box", position, text);
		}

		public static void Box(Rect position, string text, GUIStyle style)
		{
			Record("box", position, text);
		}

		public static bool Button(Rect position, string text)
		{
			Record("button", position, text);
			if (click == null || !position.Contains(click.Value))
				return false;
			click = null; // the first button under the click takes it
			return true;
		}

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			return Button(position, text);
		}

		public static void DrawTexture(Rect position, Texture image)
		{
			Record("texture", position, image == null ? null : image.name);
		}
	}

	public enum TextAnchor
	{
		UpperLeft,
		UpperCenter,
		UpperRight,
		MiddleLeft,
		MiddleCenter,
		MiddleRight,
		LowerLeft,
		LowerCenter,
		LowerRight
	}

	public class GUIStyleState
	{
		public Color textColor;
		public Texture2D background;
	}

	public class GUIStyle
	{
		public GUIStyleState normal = new GUIStyleState();
		public TextAnchor alignment;
		public Font font;
	}

	public class Texture : Object
	{
		public int width;
		public int height;
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}
	}

	public class Font : Object
	{
	}

	public class GUITexture : Behaviour
	{
		public Texture texture;
		public Rect pixelInset;
	}
}
