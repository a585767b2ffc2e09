// Stand-in for the Unity engine's coroutines (the engine can't be had here): YieldInstruction, WaitForSeconds,
// Coroutine, and the scheduler in Engine that resumes them once a frame after Update.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class YieldInstruction
	{
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal string methodName; // set when started by name, for StopCoroutine(name)
		internal bool done;
		internal int steppedFrame;
		internal object waitingFor; // what the last step yielded
		internal double resumeAt;   // for WaitForSeconds, in scaled time
	}

	public static partial class Engine
	{
		static readonly List<Coroutine> coroutines = new List<Coroutine>();

		// Runs the routine up to its first yield at once; it belongs to the script it was started on.
		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
		{
			if (routine == null)
				throw new ArgumentNullException("routine");
			Coroutine c = new Coroutine { owner = owner, routine = routine, methodName = methodName };
			Step(c);
			if (!c.done)
				coroutines.Add(c);
			return c;
		}

		internal static void StopCoroutines(MonoBehaviour owner, string methodName)
		{
			foreach (Coroutine c in coroutines.ToArray())
				if (ReferenceEquals(c.owner, owner) && (methodName == null || c.methodName == methodName))
				{
					c.done = true;
					coroutines.Remove(c);
				}
		}

		static void Step(Coroutine c)
		{
			c.steppedFrame = frame;
			bool more;
			try
			{
				more = c.routine.MoveNext();
			}
			catch
			{
				c.done = true;
				coroutines.Remove(c);
				throw;
			}
			if (!more)
			{
				c.done = true;
				return;
			}
			c.waitingFor = c.routine.Current;
			if (c.waitingFor is WaitForSeconds)
				c.resumeAt = Time.now + ((WaitForSeconds)c.waitingFor).seconds;
		}

		// Whether what the coroutine yielded lets it go on now.
		static bool Ready(Coroutine c)
		{
			if (c.waitingFor is WaitForSeconds)
				return Time.now + 1e-6 >= c.resumeAt;
			if (c.waitingFor is Coroutine)
				return ((Coroutine)c.waitingFor).done;
			if (c.waitingFor is WWW)
				return ((WWW)c.waitingFor).isDone;
			return true; // null or anything else: the next frame
		}

		// Each coroutine is resumed at most once a frame, and not in the frame it was started or last stepped.
		static void RunCoroutines()
		{
			foreach (Coroutine c in coroutines.ToArray())
			{
				if (c.done)
				{
					coroutines.Remove(c);
					continue;
				}
				if (c.owner.destroyed || c.owner.gameObject.destroyed)
				{
					c.done = true;
					coroutines.Remove(c);
					continue;
				}
				if (c.steppedFrame == frame || !Ready(c))
					continue;
				Step(c);
				if (c.done)
					coroutines.Remove(c);
			}
		}
	}
}
