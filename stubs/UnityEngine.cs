// A stand-in for the Unity engine: only the members that src/ calls.
using System;
using System.Collections;
using System.Collections.Generic;
namespace UnityEngine;

public class SerializeField : Attribute { }
public enum KeyCode { None, Escape }

public class GameObject
{
    private readonly string name;
    public GameObject(string name) => this.name = name;
    public void SetActive(bool value) => Console.WriteLine(name + (value ? " shown" : " hidden"));
}

public static class PlayerPrefs
{
    /// <summary>
    /// Reads an environment variable named by the key, where Unity reads stored preferences; unset
    /// or non-numeric values give 0.
    /// </summary>
    public static int GetInt(string key) => int.TryParse(Environment.GetEnvironmentVariable(key), out var value) ? value : 0;
}

public static class Input
{
    public static KeyCode keyUp;
    public static bool GetKeyUp(KeyCode key) => key == keyUp;
}

public static class Application
{
    public static void Quit() => Environment.Exit(0);
}

public class WaitForSeconds
{
    public float seconds;
    public WaitForSeconds(float seconds) => this.seconds = seconds;
}

public class MonoBehaviour
{
    private readonly List<IEnumerator> routines = new();
    public void StartCoroutine(IEnumerator routine) { if (routine.MoveNext()) routines.Add(routine); }
    public void StopAllCoroutines() => routines.Clear();
    public void PassTime(float time) =>
        routines.RemoveAll(r => !(r.Current is WaitForSeconds wait && (wait.seconds -= time) > 0) && !r.MoveNext());
}
