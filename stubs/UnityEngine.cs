// Stand-in for the Unity engine and the Android host: only what myAdController calls.
using System;
using System.Reflection;

namespace UnityEngine;

public class Object
{
    bool destroyed;

    public static implicit operator bool(Object o)
    {
        return o != null && !o.destroyed;
    }

    public static void DestroyImmediate(Object o)
    {
        o.destroyed = true;
    }

    /// <summary>
    /// This stub does nothing here, while Unity keeps the object alive across scene loads.
    /// </summary>
    public static void DontDestroyOnLoad(Object o)
    {
    }
}

public class GameObject : Object
{
}

public class MonoBehaviour : Object
{
    public GameObject gameObject = new GameObject();

    public void SendMessage(string name)
    {
        if (gameObject)
        {
            GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
        }
    }
}

public enum KeyCode
{
    Escape
}

public static class Input
{
    public static KeyCode? pressed;

    public static bool GetKeyDown(KeyCode key)
    {
        return key == pressed;
    }
}

public static class Debug
{
    public static void Log(object message)
    {
        Console.WriteLine(message);
    }

    public static void LogWarning(object message)
    {
        Log(message);
    }
}

public static class Application
{
    /// <summary>
    /// This stub only prints, unlike Unity, which closes the player.
    /// </summary>
    public static void Quit()
    {
        Console.WriteLine("Application.Quit");
    }
}

public class AndroidJavaObject : IDisposable
{
    protected string name;

    public T GetStatic<T>(string field)
    {
        return (T)(object)new AndroidJavaObject { name = name + "." + field };
    }

    public void Call(string method)
    {
        Console.WriteLine(name + "." + method);
    }

    public void Dispose()
    {
    }
}

public class AndroidJavaClass : AndroidJavaObject
{
    public AndroidJavaClass(string className)
    {
        name = className;
    }
}
