// Stand-in for the Unity engine's input (the engine can't be had here): Input, Touch, TouchPhase, KeyCode and the
// on-screen keyboard. What Engine.Touch / KeyDown / Type / Enter feed becomes the next frame's input.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum TouchPhase
	{
		Began,
		Moved,
		Stationary,
		Ended,
		Canceled
	}

	// Unity's numbering for the keys there are.
	public enum KeyCode
	{
		Backspace = 8,
		Return = 13,
		Escape = 27,
		Space = 32
	}

	public struct Touch
	{
		public int fingerId;
		public Vector2 position;      // screen pixels, origin bottom-left
		public Vector2 deltaPosition; // since this finger's previous touch
		public TouchPhase phase;
	}

	public static class Input
	{
		internal static Touch[] touchList = new Touch[0];
		internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();

		// This frame's touches.
		public static Touch[] touches
		{
			get { return (Touch[])touchList.Clone(); }
		}

		// True during the frame after Engine.KeyDown(key).
		public static bool GetKeyDown(KeyCode key)
		{
			return keys.Contains(key);
		}
	}

	public enum TouchScreenKeyboardType
	{
		Default
	}

	public class TouchScreenKeyboard
	{
		// The keyboard Engine.Type and Engine.Enter write into: the last one opened.
		internal static TouchScreenKeyboard open;

		public string text;
		public bool done;
		public bool active;

		public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure, bool alert, string textPlaceholder)
		{
			TouchScreenKeyboard k = new TouchScreenKeyboard();
			k.text = text ?? string.Empty;
			k.active = true;
			open = k;
			return k;
		}
	}
}
