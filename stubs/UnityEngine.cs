// Stand-in for the Unity engine: only the members that src/ and Play.cs call.
global using Vector2 = System.Numerics.Vector2;
global using Vector3 = System.Numerics.Vector3;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine;

public class GameObject
{
    public string name, tag;
    public bool activeSelf = true;
    public Transform transform = new();
    List<Component> components = new();

    public GameObject(string name)
    {
        this.name = name;
        SceneManager.objects.Add(this);
    }

    public T AddComponent<T>() where T : Component, new()
    {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
    public bool CompareTag(string tag) => this.tag == tag;
    public void SetActive(bool value) => activeSelf = value;

    /// <summary>
    /// Only non-public instance methods are found, unlike Unity, which also calls public ones.
    /// </summary>
    public void SendMessage(string method, params object[] values)
    {
        foreach (var component in components)
            component.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, values);
    }
}

public class Transform { public Vector3 position; }

public class Component
{
    public GameObject gameObject;
    public string name => gameObject.name;
    public Transform transform => gameObject.transform;
}

public class MonoBehaviour : Component
{
    public void StartCoroutine(IEnumerator routine)
    {
        if (routine.MoveNext()) Engine.routines.Add(routine);
    }
}

public class Collider2D : Component { }

public class Rigidbody2D : Component
{
    public Vector2 velocity;
    public HashSet<Collider2D> touching = new();
    public void AddForce(Vector2 force) => velocity += force * Engine.step;
}

public class Animator : Component
{
    /// <summary>
    /// This stub only prints the trigger name, unlike Unity, which sets an animator parameter.
    /// </summary>
    public void SetTrigger(string name) => Console.WriteLine("Transition: " + name);
}

public class WaitForSeconds
{
    public float seconds;
    public WaitForSeconds(float seconds) => this.seconds = seconds;
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

// The player loop: one frame of the loaded scene.
public static class Engine
{
    public const float step = 0.02f;
    public static List<IEnumerator> routines = new();

    public static void Frame()
    {
        var active = SceneManager.objects.Where(o => o.activeSelf).ToList();
        active.ForEach(o => o.SendMessage("FixedUpdate"));
        foreach (var body in active.Select(o => o.GetComponent<Rigidbody2D>()).Where(b => b != null))
        {
            body.transform.position += new Vector3(body.velocity * step, 0);
            foreach (var collider in active.Where(o => o.activeSelf).Select(o => o.GetComponent<Collider2D>()).Where(c => c != null))
            {
                // Contact here is only a centre distance of at most 1, unlike Unity, which tests
                // collider shapes.
                if (Vector3.Distance(body.transform.position, collider.transform.position) > 1) body.touching.Remove(collider);
                else if (body.touching.Add(collider)) body.gameObject.SendMessage("OnTriggerEnter2D", collider);
            }
        }
        active.ForEach(o => o.SendMessage("Update"));
        routines.RemoveAll(r => r.Current is WaitForSeconds wait && (wait.seconds -= step) <= 0 && !r.MoveNext());
    }
}
