// Stands in for the Unity engine: vectors, rotations and the number helpers the scripts call.
using System;
using System.Globalization;

namespace UnityEngine {
	public struct Vector2 {
		public float x;
		public float y;

		public Vector2(float x, float y) {
			this.x = x;
			this.y = y;
		}

		public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
	}

	public struct Vector3 {
		public float x;
		public float y;
		public float z;

		public Vector3(float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);

		public override string ToString() {
			return string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
		}
	}

	public struct Quaternion {
		public float x;
		public float y;
		public float z;
		public float w;

		public Quaternion(float x, float y, float z, float w) {
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}

		public static Quaternion operator *(Quaternion a, Quaternion b) {
			return new Quaternion(
				a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
				a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
				a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w,
				a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
		}

		// Degrees about z, then x, then y.
		public static Quaternion Euler(Vector3 euler) {
			return Axis(0, 1, 0, euler.y) * Axis(1, 0, 0, euler.x) * Axis(0, 0, 1, euler.z);
		}

		static Quaternion Axis(float x, float y, float z, float degrees) {
			double half = degrees * Math.PI / 360;
			float s = (float)Math.Sin(half);
			return new Quaternion(x * s, y * s, z * s, (float)Math.Cos(half));
		}
	}

	public static class Mathf {
		public static int Min(int a, int b) => Math.Min(a, b);
		public static float Max(float a, float b) => Math.Max(a, b);
		public static float Floor(float f) => (float)Math.Floor(f);
	}

	public static class Random {
		static readonly System.Random random = new System.Random();

		/// <summary>
		/// Unity's float Range includes max; here NextDouble is below one, so max comes only by
		/// float rounding.
		/// </summary>
		public static float Range(float min, float max) {
			return min + (float)random.NextDouble() * (max - min);
		}
	}
}
