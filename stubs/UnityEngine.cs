// A stand-in for the Unity engine.
using System;
namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public struct Keyframe(float time, float value)
    {
        public float time = time, value = value;
    }

    public class AnimationCurve
    {
        private Keyframe[] m_Keys;
        public AnimationCurve(params Keyframe[] keys) => this.keys = keys;
        public Keyframe[] keys { get => (Keyframe[])m_Keys.Clone(); set => m_Keys = (Keyframe[])value.Clone(); }
    }

    public struct Color(float r, float g, float b, float a)
    {
        public float r = r, g = g, b = b, a = a;
        public static Color white => new Color(1f, 1f, 1f, 1f);
    }

    public static class Mathf
    {
        public static float Sin(float f) => (float)Math.Sin(f);
    }

    public static class Time
    {
        /// <summary>
        /// Settable in this stub, unlike Unity, where Time.time is read-only; the callers set it to
        /// drive Update.
        /// </summary>
        public static float time { get; set; }
    }

    public static class Debug
    {
        public static void LogException(Exception exception) => Console.Error.WriteLine(exception);
    }
}
