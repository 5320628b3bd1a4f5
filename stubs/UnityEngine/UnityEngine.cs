// A plain stand-in for the Unity engine, not the engine. It holds only the members that the scripts
// in src/ call, each doing that plainly, and the little that the example needs to play the engine's
// part: attaching components, setting touches and time for a frame, and resuming due coroutines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace UnityEngine
{
    public class GameObject
    {
        private readonly List<Component> components = new List<Component>();

        public bool active = true;

        public GameObject gameObject
        {
            get { return this; }
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        internal Component GetComponent(Type type)
        {
            return components.Find(type.IsInstanceOfType);
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }

        public bool active
        {
            get { return gameObject.active; }
            set { gameObject.active = value; }
        }

        public GUITexture guiTexture
        {
            get { return GetComponent(typeof(GUITexture)) as GUITexture; }
        }

        public Component GetComponent(Type type)
        {
            return gameObject.GetComponent(type);
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        // Each waiting routine with the time at which it goes on.
        private static readonly Dictionary<IEnumerator, float> waiting = new Dictionary<IEnumerator, float>();

        public void StartCoroutine_Auto(IEnumerator routine)
        {
            Step(routine);
        }

        /// <summary>
        /// Called by the example at the end of each frame: goes on with every routine whose wait is
        /// over at Time.time.
        /// </summary>
        public static void ResumeDueCoroutines()
        {
            foreach (var routine in new List<IEnumerator>(waiting.Keys))
            {
                if (waiting[routine] <= Time.time)
                {
                    waiting.Remove(routine);
                    Step(routine);
                }
            }
        }

        private static void Step(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                waiting[routine] = Time.time + ((WaitForSeconds) routine.Current).seconds;
            }
        }
    }

    public class WaitForSeconds
    {
        public readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class GUIElement : Behaviour
    {
        public RectangleF screenRect;

        public bool HitTest(Vector2 position)
        {
            return screenRect.Contains(position.x, position.y);
        }
    }

    public class GUITexture : GUIElement
    {
    }

    public class GUIText : GUIElement
    {
        public string text;

        public Color color;
    }

    public struct Color
    {
        public float r, g, b, a;
    }

    public class AudioSource : Behaviour
    {
        public bool played;

        public void Play()
        {
            played = true;
        }
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public enum TouchPhase
    {
        Began,
        Moved,
        Stationary,
        Ended,
        Canceled
    }

    public struct Touch
    {
        public TouchPhase phase;

        public Vector2 position;
    }

    public static class Input
    {
        public static Touch[] touches = new Touch[0];
    }

    public static class Time
    {
        public static float time;
    }

    public static class Mathf
    {
        public static float Sin(float f)
        {
            return (float) Math.Sin(f);
        }
    }

    /// <summary>
    /// The scenes are not part of this project, so loading one only records the level asked for.
    /// </summary>
    public static class Application
    {
        public static string loadedLevelName;

        public static int loadedLevel = -1;

        public static void LoadLevel(string name)
        {
            loadedLevelName = name;
        }

        public static void LoadLevel(int index)
        {
            loadedLevel = index;
        }
    }
}
