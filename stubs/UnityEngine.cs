// A stand-in for the Unity engine: only the members that src/ calls, done with System.Numerics.
using System;
using System.Collections.Generic;
using N = System.Numerics;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public Transform transform = new();
	}

	public class Transform
	{
		public Vector3 position;
		public Quaternion localRotation = new(N.Quaternion.Identity);
		public Vector3 forward => new(N.Vector3.Transform(N.Vector3.UnitZ, localRotation.q));
		public Vector3 right => new(N.Vector3.Transform(N.Vector3.UnitX, localRotation.q));

		// Degrees about the object's own axes, in Unity's order: about z, then x, then y.
		public void Rotate(float x, float y, float z) => localRotation *= new Quaternion(N.Quaternion.CreateFromYawPitchRoll(y * Quaternion.Radians, x * Quaternion.Radians, z * Quaternion.Radians));
	}

	public record struct Vector3(N.Vector3 v)
	{
		public static Vector3 up => new(N.Vector3.UnitY);
		public static Vector3 left => new(-N.Vector3.UnitX);
		public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.v + b.v);
		public static Vector3 operator *(Vector3 a, float d) => new(a.v * d);
		public override string ToString() => FormattableString.Invariant($"({Round(v.X)}, {Round(v.Y)}, {Round(v.Z)})");
		// Two decimals, and 0 rather than -0.
		static float Round(float f) => MathF.Round(f, 2) + 0;
	}

	public record struct Quaternion(N.Quaternion q)
	{
		public const float Radians = MathF.PI / 180;
		public static Quaternion AngleAxis(float angle, Vector3 axis) => new(N.Quaternion.CreateFromAxisAngle(axis.v, angle * Radians));
		// a * b turns by b, then by a.
		public static Quaternion operator *(Quaternion a, Quaternion b) => new(a.q * b.q);
	}

	public static class Input
	{
		public static Dictionary<string, float> axes = new();
		public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
	}

	public static class Time
	{
		public static float deltaTime;
	}

	public static class Application
	{
		public static string loadedLevelName;
		public static void LoadLevel(string name) { loadedLevelName = name; }
	}
}
