// A plain stand-in for the Unity engine and its Android player; not rebuilt.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine;

public class Component
{
    public static List<Component> all = new();
    public GameObject gameObject;
    public Component() { all.Add(this); }
}

public class GameObject
{
    public string name;
    public bool activeSelf = true;
    public GameObject(string name) { this.name = name; }
    public T GetComponent<T>() { return Component.all.Where(component => component.gameObject == this).OfType<T>().FirstOrDefault(); }

    public void SetActive(bool value)
    {
        activeSelf = value;
        Console.WriteLine($"{MonoBehaviour.clock}s {name} {(value ? "shown" : "hidden")}");
    }
}

public class MonoBehaviour : Component
{
    public static float clock;
    static List<IEnumerator> routines = new();

    public void StartCoroutine(IEnumerator routine)
    {
        if (routine.MoveNext())
            routines.Add(routine);
    }

    public static void Advance(float seconds)
    {
        clock += seconds;
        foreach (IEnumerator routine in routines.ToArray())
            if (((WaitForSeconds)routine.Current).end <= clock && !routine.MoveNext())
                routines.Remove(routine);
    }
}

public class WaitForSeconds
{
    public float end;
    public WaitForSeconds(float seconds) { end = MonoBehaviour.clock + seconds; }
}

public class AudioClip { }

public class AudioSource : Component
{
    public void PlayOneShot(AudioClip clip) { }
}

public class AndroidJavaObject
{
    public static int resultCode = -1;

    /// <summary>
    /// Unlike Unity, which invokes the named Java method, this stub at once calls the newest
    /// UnityCallAndroid's callback with resultCode.
    /// </summary>
    public void Call(string methodName)
    {
        UnityCallAndroid receiver = Component.all.OfType<UnityCallAndroid>().Last();
        if (methodName == "payByZhiFuBao")
            receiver.BmobPayByZhiFuBao("支付宝支付:" + resultCode);
        else
            receiver.BmobPayByWeiXin("微信支付:" + resultCode);
    }
}

public class AndroidJavaClass : AndroidJavaObject
{
    public AndroidJavaClass(string className) { }
    /// <summary>
    /// Returns this object rather than reading the named static field, as Unity would.
    /// </summary>
    public T GetStatic<T>(string fieldName) { return (T)(object)this; }
}
