// Stands in for the Unity engine's player loop. Engine is the stand-in's own name, not Unity's:
// the host steps it, and tests reset it.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal static List<GameObject> objects = new List<GameObject>();
		internal static List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		private static int aStarted;

		/// <summary>
		/// Start once on each behaviour added since the last step, in the order added, also on those
		/// that these Starts add; then FixedUpdate on every behaviour that has one.
		/// </summary>
		public static void Step()
		{
			while (aStarted < behaviours.Count)
			{
				call(behaviours[aStarted++], "Start");
			}
			int tCount = behaviours.Count;
			for (int i = 0; i < tCount; i++)
			{
				call(behaviours[i], "FixedUpdate");
			}
		}

		/// <summary> Forgets every object, for tests. </summary>
		public static void Reset()
		{
			objects.Clear();
			behaviours.Clear();
			aStarted = 0;
		}

		private static void call(MonoBehaviour pBehaviour, string pMethod)
		{
			MethodInfo tMethod = pBehaviour.GetType().GetMethod(pMethod, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (tMethod != null)
			{
				try
				{
					tMethod.Invoke(pBehaviour, null);
				}
				catch (TargetInvocationException tException)
				{
					System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(tException.InnerException).Throw();
				}
			}
		}
	}
}
