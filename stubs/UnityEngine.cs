// Stand-in for the Unity engine, a host not rebuilt: only the members called. Labels print.
using System;

namespace UnityEngine
{
    public struct Vector2
    {
        public float y;
    }

    public struct Color { }

    public class GUIStyle { }

    public class GUILayoutOption
    {
        public float height;
    }

    public enum EventType { MouseDrag = 1 }

    public class Event
    {
        public static Event current = new();
        public EventType type;
        public Vector2 delta;
    }

    public static class GUI
    {
        public static Color backgroundColor;
    }

    public static class Mathf
    {
        public static int FloorToInt(float f) => (int)Math.Floor(f);
        public static int CeilToInt(float f) => (int)Math.Ceiling(f);
    }

    public static class GUILayout
    {
        public static GUILayoutOption Height(float height) => new() { height = height };

        public static void Label(string text, GUILayoutOption option) =>
            Console.WriteLine((option.height + " " + text).TrimEnd());

        /// <summary>
        /// Ignores the style and height and only floors y at zero, while Unity's scroll view also
        /// lays out and clips its area.
        /// </summary>
        public static Vector2 BeginScrollView(Vector2 position, GUIStyle style, GUILayoutOption option) =>
            new() { y = Math.Max(0, position.y) };

        public static void EndScrollView() { }
    }
}
