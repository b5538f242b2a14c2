// Stands in for the Unity engine: vectors, colours, random numbers, maths, the log and the screen.
namespace UnityEngine
{
	/// <summary>
	/// Random.Range for floats can never return pMax in this stub, unlike Unity, which includes the
	/// upper bound.
	/// </summary>
	public struct Vector2
	{
		public float x, y;

		public Vector2(float pX, float pY)
		{
			x = pX;
			y = pY;
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float pX, float pY, float pZ)
		{
			x = pX;
			y = pY;
			z = pZ;
		}

		public void Set(float pX, float pY, float pZ)
		{
			x = pX;
			y = pY;
			z = pZ;
		}

		public static Vector3 operator +(Vector3 pA, Vector3 pB)
		{
			return new Vector3(pA.x + pB.x, pA.y + pB.y, pA.z + pB.z);
		}
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float pR, float pG, float pB)
		{
			r = pR;
			g = pG;
			b = pB;
			a = 1;
		}

		public static Color black { get { return new Color(0, 0, 0); } }
		public static Color white { get { return new Color(1, 1, 1); } }
		public static Color grey { get { return new Color(0.5f, 0.5f, 0.5f); } }
	}

	public static class Random
	{
		private static System.Random aRandom = new System.Random();

		/// <summary> For tests: the same seed gives the same numbers. </summary>
		public static void InitState(int pSeed)
		{
			aRandom = new System.Random(pSeed);
		}

		/// <summary> The upper bound is left out. </summary>
		public static int Range(int pMin, int pMax)
		{
			return aRandom.Next(pMin, pMax);
		}

		public static float Range(float pMin, float pMax)
		{
			return pMin + (float)aRandom.NextDouble() * (pMax - pMin);
		}
	}

	public static class Mathf
	{
		public static float Abs(float pValue) { return System.Math.Abs(pValue); }
		public static int Max(int pA, int pB) { return System.Math.Max(pA, pB); }
		public static float Max(float pA, float pB) { return System.Math.Max(pA, pB); }
		public static float Min(float pA, float pB) { return System.Math.Min(pA, pB); }
	}

	public static class Debug
	{
		public static void Log(object pMessage)
		{
			System.Console.WriteLine(pMessage);
		}
	}

	public static class Screen
	{
		/// <summary>
		/// The size is fixed at 1280 by 720 here, while Unity reports the real screen.
		/// </summary>
		public static int width { get { return 1280; } }
		public static int height { get { return 720; } }
	}
}
