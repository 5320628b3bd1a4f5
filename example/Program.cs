// The start. It plays the engine's part and no more: it builds in code what each scene would hold,
// calls the scripts' hooks as the engine does, and prints what they did.
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Example
{
    public static void Main()
    {
        var modes = ModeScene();
        Frame(modes, 1, On(modes.drift, TouchPhase.Began));
        Console.WriteLine("mode picker: drift before any choice loads \"" + Application.loadedLevelName + "\", click played: " + modes.click.played);
        Frame(modes, 2, On(modes.sagok, TouchPhase.Began));
        Frame(modes, 3, On(modes.drift, TouchPhase.Began));
        Console.WriteLine("mode picker: after sagok, drift loads \"" + Application.loadedLevelName + "\"");

        var rims = RimScene();
        Frame(rims, 4, On(rims.jant3, TouchPhase.Ended));
        Console.WriteLine("rim picker: touch ending on jant3 while tekers is hidden: " + Rims(rims));
        Frame(rims, 5, On(rims.jantcont, TouchPhase.Began));
        Console.WriteLine("rim picker: jantcont tapped, tekers shown: " + rims.tekers.active);
        Frame(rims, 6, On(rims.jant3, TouchPhase.Ended));
        Console.WriteLine("rim picker: touch ending on jant3: " + Rims(rims));

        var wheels = WheelScene();
        Frame(wheels, 7);
        Console.WriteLine("wheels: on after one Update: " + string.Join(" ", ActiveWheels(wheels)));

        Time.time = 0;
        var countdown = CountdownScene();
        foreach (var time in new[] { 0f, 74.6f, 149.5f, 150.5f, 155.4f, 155.6f })
        {
            Frame(countdown, time);
            Console.WriteLine("countdown at " + time + " s: " + ((GUIText) countdown.GetComponent(typeof(GUIText))).text
                + ", timesup shown: " + countdown.timesup.enabled + " (alpha " + countdown.timesup.color.a.ToString("0.00")
                + "), level loaded: " + Application.loadedLevel);
        }
    }

    public static gamemode ModeScene()
    {
        return Load(Build<gamemode>());
    }

    public static jantmenu RimScene()
    {
        return Load(Build<jantmenu>());
    }

    /// <summary>
    /// The wheels scene holds every rim's wheel objects hidden until jantstatic switches some on.
    /// </summary>
    public static jantstatic WheelScene()
    {
        var wheels = Build<jantstatic>();
        foreach (var field in wheels.GetType().GetFields().Where(f => f.FieldType == typeof(GameObject)))
        {
            ((GameObject) field.GetValue(wheels)).active = false;
        }
        return Load(wheels);
    }

    /// <summary>
    /// The countdown writes into the GUIText on its own game object.
    /// </summary>
    public static gerisayım CountdownScene()
    {
        var countdown = Build<gerisayım>();
        countdown.gameObject.AddComponent<GUIText>();
        return Load(countdown);
    }

    /// <summary>
    /// One frame: time and touches set, Update, OnGUI, then the coroutines whose wait is over.
    /// </summary>
    public static void Frame(MonoBehaviour script, float time, params Touch[] touches)
    {
        Time.time = time;
        Input.touches = touches;
        Hook(script, "Update");
        Hook(script, "OnGUI");
        MonoBehaviour.ResumeDueCoroutines();
    }

    /// <summary>
    /// A touch in the given phase at the middle of a GUI element.
    /// </summary>
    public static Touch On(GUIElement element, TouchPhase phase)
    {
        var rect = element.screenRect;
        return new Touch { phase = phase, position = new Vector2(rect.X + rect.Width / 2, rect.Y + rect.Height / 2) };
    }

    /// <summary>
    /// The names of the script's wheel or preview objects (the GameObject fields that name a car)
    /// that are active.
    /// </summary>
    public static string[] ActiveWheels(MonoBehaviour script)
    {
        return script.GetType().GetFields()
            .Where(f => f.FieldType == typeof(GameObject) && f.Name.Contains("car") && ((GameObject) f.GetValue(script)).active)
            .Select(f => f.Name).ToArray();
    }

    private static string Rims(jantmenu rims)
    {
        return "jant1s " + jantmenu.jant1s + ", jant2s " + jantmenu.jant2s + ", jant3s " + jantmenu.jant3s + ", jant4s " + jantmenu.jant4s
            + "; previews on: " + string.Join(" ", ActiveWheels(rims));
    }

    /// <summary>
    /// What a scene would hold: the script on its own game object, and every object or component
    /// field assigned, each on a game object of its own, GUI elements at distinct screen rectangles.
    /// </summary>
    private static T Build<T>() where T : MonoBehaviour, new()
    {
        var script = new GameObject().AddComponent<T>();
        var place = 0;
        foreach (var field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            if (field.FieldType == typeof(GameObject))
            {
                field.SetValue(script, new GameObject());
            }
            else if (typeof(Component).IsAssignableFrom(field.FieldType))
            {
                var component = typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(field.FieldType).Invoke(new GameObject(), null);
                if (component is GUIElement element)
                {
                    element.screenRect = new RectangleF(100 * place++, 0, 100, 100);
                }
                field.SetValue(script, component);
            }
        }
        return script;
    }

    /// <summary>
    /// Loading a scene: Awake, then Start.
    /// </summary>
    private static T Load<T>(T script) where T : MonoBehaviour
    {
        Hook(script, "Awake");
        Hook(script, "Start");
        return script;
    }

    private static void Hook(MonoBehaviour script, string name)
    {
        script.GetType().GetMethod(name)?.Invoke(script, null);
    }
}
