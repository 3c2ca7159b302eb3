// Stand-in for the Unity engine: the player loop that the console player and the tests drive.
// It loads scenes as a scene file would, runs frames, delivers taps, Escape and typing, and keeps
// what the last repaint pass showed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>A label, button or text field drawn in the repaint pass.</summary>
    public class Drawn
    {
        public string Kind;
        public string Text;
        public Rect Rect;
    }

    public static class Driver
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        class Invoke
        {
            public MonoBehaviour Script;
            public MethodInfo Method;
            public double Next;
            public float Rate;
        }

        /// <summary>Each scene's scripts, by scene name, as the build settings and scene files held them.</summary>
        public static IDictionary<string, Type[]> Scenes;
        public static string Scene { get; private set; }
        /// <summary>Counts the scene loads, so that a caller can tell that the scene changed.</summary>
        public static int Loads { get; private set; }
        public static bool Quit { get; internal set; }
        public static readonly List<MonoBehaviour> Scripts = new List<MonoBehaviour>();
        public static readonly List<Object> Objects = new List<Object>();
        /// <summary>The "+ name(Clone)" and "open url" lines, until the caller clears them.</summary>
        public static readonly List<string> Messages = new List<string>();
        public static List<Drawn> Shown { get; private set; } = new List<Drawn>();
        public static List<Drawn> Buttons => Shown.Where(drawn => drawn.Kind == "button").ToList();

        internal static string requested;
        internal static bool escape;
        internal static (float x, float y)? tap;
        internal static string typed;
        static List<Drawn> drawing;
        static double scaledTime;
        static readonly List<Invoke> invokes = new List<Invoke>();

        public static void Load(string scene)
        {
            Type[] types = Scenes.TryGetValue(scene, out Type[] found) ? found : throw new ArgumentException("No scene " + scene);
            requested = null;
            Quit = false;
            Scripts.Clear();
            Objects.Clear();
            invokes.Clear();
            Scene = scene;
            Loads++;
            foreach (Type type in types)
            {
                MonoBehaviour script = (MonoBehaviour)Activator.CreateInstance(type, true);
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public))
                {
                    if (field.GetValue(script) != null)
                        continue;
                    if (field.FieldType == typeof(string))
                        field.SetValue(script, "");
                    else if (typeof(Object).IsAssignableFrom(field.FieldType))
                    {
                        Object placeholder = (Object)Activator.CreateInstance(field.FieldType);
                        placeholder.name = field.Name;
                        field.SetValue(script, placeholder);
                    }
                }
                Scripts.Add(script);
            }
            foreach (MonoBehaviour script in Scripts)
                Call(script, "Start");
            GuiPass(true);
        }

        /// <summary>0.1 s of game time: Update, due invokes, the input pass if any, the repaint pass, a requested load.</summary>
        public static void Frame()
        {
            scaledTime += 0.1 * Time.timeScale;
            foreach (MonoBehaviour script in Scripts)
                Call(script, "Update");
            foreach (Invoke invoke in invokes)
                for (; invoke.Next <= scaledTime + 1e-6; invoke.Next += invoke.Rate)
                    invoke.Method.Invoke(invoke.Script, BindingFlags.DoNotWrapExceptions, null, null, null);
            if (tap != null || typed != null)
                GuiPass(false);
            escape = false;
            tap = null;
            typed = null;
            GuiPass(true);
            if (requested != null)
                Load(requested);
        }

        /// <summary>A frame with a tap on button number (from 1), at a point that no button drawn before it covers.</summary>
        public static bool Tap(int number)
        {
            List<Rect> buttons = Buttons.Select(drawn => drawn.Rect).ToList();
            if (number < 1 || number > buttons.Count)
                return false;
            Rect rect = buttons[number - 1];
            (float x, float y) centre = (rect.x + rect.width / 2, rect.y + rect.height / 2);
            IEnumerable<(float x, float y)> grid = Enumerable.Range(0, 256)
                .Select(i => (rect.x + (i % 16 + 0.5f) * rect.width / 16, rect.y + (i / 16 + 0.5f) * rect.height / 16));
            var free = grid.Prepend(centre)
                .Where(point => !buttons.Take(number - 1).Any(before => before.Contains(point.x, point.y)))
                .OrderBy(point => Math.Abs(point.x - centre.x) + Math.Abs(point.y - centre.y))
                .Select(point => ((float x, float y)?)point).FirstOrDefault();
            if (free == null)
                return false;
            tap = free;
            Frame();
            return true;
        }

        /// <summary>A frame with a tap on the first button whose trimmed text is label.</summary>
        public static bool Tap(string label)
        {
            int index = Buttons.FindIndex(drawn => drawn.Text.Trim() == label);
            return index >= 0 && Tap(index + 1);
        }

        public static void Escape()
        {
            escape = true;
            Frame();
        }

        /// <summary>A frame that types text into the text field, replacing its content.</summary>
        public static void Type(string text)
        {
            typed = text;
            Frame();
        }

        public static void Wait(float seconds)
        {
            for (int frame = 0; frame < Math.Round(seconds * 10) && !Quit; frame++)
                Frame();
        }

        /// <summary>Each label's text, each button as "[N] text", the text field as "{text}".</summary>
        public static string ScreenText()
        {
            int number = 0;
            return string.Join("\n", Shown.Select(drawn =>
                drawn.Kind == "label" ? drawn.Text
                : drawn.Kind == "field" ? "{" + drawn.Text + "}"
                : "[" + ++number + "] " + (string.IsNullOrWhiteSpace(drawn.Text) ? "(blank)" : drawn.Text.Trim())));
        }

        internal static void Draw(string kind, string text, Rect rect)
        {
            drawing?.Add(new Drawn { Kind = kind, Text = text, Rect = rect });
        }

        internal static void Repeat(MonoBehaviour script, string method, float time, float rate)
        {
            invokes.Add(new Invoke { Script = script, Method = script.GetType().GetMethod(method, Members), Next = scaledTime + time, Rate = rate });
        }

        static void GuiPass(bool repaint)
        {
            drawing = repaint ? new List<Drawn>() : null;
            foreach (MonoBehaviour script in Scripts)
                Call(script, "OnGUI");
            if (repaint)
                Shown = drawing;
            drawing = null;
        }

        static void Call(MonoBehaviour script, string method)
        {
            script.GetType().GetMethod(method, Members)?.Invoke(script, BindingFlags.DoNotWrapExceptions, null, null, null);
        }
    }
}
