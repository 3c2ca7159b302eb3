// Stand-in for the Unity engine: only the members that the scripts in src/ call. Textures, fonts
// and game objects are blank placeholders; the GUI draws nothing and keeps what it was asked to
// show for the Driver, which plays the part of Unity's player loop.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        /// <summary>A copy named "name(Clone)", living until its scene unloads.</summary>
        public static Object Instantiate(Object original)
        {
            if (original == null)
                throw new ArgumentException("The Object you want to instantiate is null.");
            Object copy = (Object)original.MemberwiseClone();
            copy.name = original.name + "(Clone)";
            Driver.Objects.Add(copy);
            Driver.Messages.Add("+ " + copy.name);
            return copy;
        }
    }

    public class GameObject : Object { }

    public class Texture2D : Object { }

    public class Font : Object { }

    public class MonoBehaviour : Object
    {
        /// <summary>Calls the named method on scaled game time, first after time s, then every repeatRate s.</summary>
        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            Driver.Repeat(this, methodName, time, repeatRate);
        }
    }

    public struct Rect
    {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        internal bool Contains(float px, float py)
        {
            return px >= x && px < x + width && py >= y && py < y + height;
        }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color white { get { return new Color(1, 1, 1, 1); } }
        public static Color black { get { return new Color(0, 0, 0, 1); } }
    }

    public enum TextAnchor { UpperCenter, MiddleCenter }

    public enum KeyCode { Escape }

    public class GUIStyle
    {
        public int fontSize;
        public TextAnchor alignment;
        public Font font;

        public GUIStyle(string styleName) { }
    }

    public static class GUI
    {
        public static Color backgroundColor { get; set; }
        public static Color contentColor { get; set; }

        public static void Label(Rect position, string text, GUIStyle style)
        {
            Driver.Draw("label", text, position);
        }

        public static void DrawTexture(Rect position, Texture2D image) { }

        /// <summary>True for the first button drawn under the tap of the pass that delivers it.</summary>
        public static bool Button(Rect position, string text, GUIStyle style)
        {
            Driver.Draw("button", text, position);
            if (Driver.tap is (float x, float y) && position.Contains(x, y))
            {
                Driver.tap = null;
                return true;
            }
            return false;
        }

        public static string TextField(Rect position, string text, GUIStyle style)
        {
            Driver.Draw("field", text, position);
            return Driver.typed ?? text;
        }
    }

    /// <summary>A portrait phone.</summary>
    public static class Screen
    {
        public static int width { get { return 720; } }
        public static int height { get { return 1280; } }
    }

    public static class Input
    {
        /// <summary>True in the one frame in which the key was released.</summary>
        public static bool GetKeyUp(KeyCode key)
        {
            return key == KeyCode.Escape && Driver.escape;
        }
    }

    /// <summary>
    /// Kept in a text file of key=value lines, written on each SetInt: playerprefs.txt in the
    /// current folder, or the file that the environment variable PLAYERPREFS names.
    /// </summary>
    public static class PlayerPrefs
    {
        static string path;
        static Dictionary<string, int> values;

        static Dictionary<string, int> Values
        {
            get
            {
                string file = Environment.GetEnvironmentVariable("PLAYERPREFS");
                if (string.IsNullOrEmpty(file))
                    file = "playerprefs.txt";
                if (file != path)
                {
                    values = new Dictionary<string, int>();
                    if (File.Exists(file))
                        foreach (string line in File.ReadAllLines(file))
                        {
                            string[] pair = line.Split('=');
                            values[pair[0]] = int.Parse(pair[1]);
                        }
                    path = file;
                }
                return values;
            }
        }

        public static bool HasKey(string key)
        {
            return Values.ContainsKey(key);
        }

        public static int GetInt(string key)
        {
            return Values.TryGetValue(key, out int value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            Values[key] = value;
            File.WriteAllLines(path, values.Select(pair => pair.Key + "=" + pair.Value));
        }
    }

    public static class Application
    {
        /// <summary>The scene changes at the end of the frame.</summary>
        public static void LoadLevel(string name)
        {
            Driver.requested = name;
        }

        public static void Quit()
        {
            Driver.Quit = true;
        }

        public static void OpenURL(string url)
        {
            Driver.Messages.Add("open " + url);
        }
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        /// <summary>min inclusive, max exclusive.</summary>
        public static int Range(int min, int max)
        {
            return random.Next(min, max);
        }
    }

    public static class Time
    {
        public static float timeScale { get; set; } = 1;
    }
}
