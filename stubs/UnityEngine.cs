// Stand-in for the Unity engine: only what this project calls, with a host frame that runs coroutines.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
namespace UnityEngine;

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
}

public class GameObject
{
    public bool activeSelf = true;
    public Transform transform;
    List<Component> components = new List<Component>();

    public GameObject() { transform = AddComponent<Transform>(); }

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() where T : Component => components.Find(c => c is T) as T;
    public void SetActive(bool value) => activeSelf = value;

    public void SendMessageUpwards(string method)
    {
        for (Transform t = transform; t != null; t = t.parent)
            foreach (Component c in t.gameObject.components)
                c.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(c, null);
    }
}

public class Transform : Component
{
    public Transform parent;
    List<Transform> children = new List<Transform>();

    public Transform GetChild(int index) => children[index];

    /// <summary>
    /// Unlike Unity, this never removes the child from an old parent's list, and a null parent
    /// throws instead of unparenting.
    /// </summary>
    public void SetParent(Transform p)
    {
        parent = p;
        p.children.Add(this);
    }
}

public class MonoBehaviour : Component
{
    static List<(MonoBehaviour owner, IEnumerator routine)> routines = new();

    public void StartCoroutine(IEnumerator routine)
    {
        if (routine.MoveNext()) routines.Add((this, routine));
    }

    public static void Frame()
    {
        foreach (var (owner, routine) in routines.ToArray())
            if (!owner.gameObject.activeSelf || !(routine.Current is WaitForSeconds wait && (wait.seconds -= Time.deltaTime) > 0 || routine.MoveNext()))
                routines.Remove((owner, routine));
    }
}

public class WaitForSeconds
{
    public float seconds;
    public WaitForSeconds(float seconds) => this.seconds = seconds;
}

public static class Time
{
    /// <summary>
    /// Fixed at 0.02 seconds, where Unity measures each frame.
    /// </summary>
    public static float deltaTime = 0.02f;
}

public struct Color
{
    public static Color white;
}

public class Texture2D { }

public class Material
{
    public Texture2D mainTexture;
    /// <summary>
    /// Does nothing, where Unity sets the material's color property.
    /// </summary>
    public void SetColor(string name, Color color) { }
}

public class MeshRenderer : Component
{
    public Material material;
}
