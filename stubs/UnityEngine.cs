// A plain stand-in for the Unity engine: only what the project calls; sounds and animations are printed.
using System.Collections;
using System.Reflection;
namespace UnityEngine;

public class Object
{
    public string name;
    /// <summary>
    /// Only null gives false here; Unity also gives false for destroyed objects.
    /// </summary>
    public static implicit operator bool(Object o) => o != null;
}
public class AudioClip : Object { }
public class GameObject : Object { }
public struct Vector3 { }
public class Transform { public Vector3 position; }
public class Camera { public static Camera main = new(); public Transform transform = new(); }
public class Animation { public void Play(string clip) => Console.WriteLine("animation " + clip); }
public class AudioSource { public static void PlayClipAtPoint(AudioClip clip, Vector3 position) => Console.WriteLine("sound " + clip.name); }
public class WaitForSeconds { internal float due; public WaitForSeconds(float seconds) => due = MonoBehaviour.time + seconds; }

public class MonoBehaviour : Object
{
    internal static float time;
    List<IEnumerator> routines = new();

    public MonoBehaviour() => SendMessage("Awake");
    public static void print(object message) => Console.WriteLine(message);
    /// <summary>
    /// A missing method is skipped silently; Unity by default logs an error when nothing receives
    /// it.
    /// </summary>
    public void SendMessage(string method, params object[] args) =>
        GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, args);

    public void StartCoroutine(IEnumerator routine) { if (routine.MoveNext()) routines.Add(routine); }
    public void StopAllCoroutines() => routines.Clear();
    public static void Frame(float seconds, MonoBehaviour behaviour)
    {
        time += seconds;
        behaviour.SendMessage("Update");
        foreach (var routine in behaviour.routines.ToArray())
            if ((routine.Current is not WaitForSeconds wait || wait.due <= time) && !routine.MoveNext())
                behaviour.routines.Remove(routine);
    }
}
