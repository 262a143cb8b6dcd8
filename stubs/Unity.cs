// Stands in for Unity, its Input System and UniTask; plays a frame for each typed line.
global using Vector3 = System.Numerics.Vector3;
using System.Reflection;
using CoreFPS;
using CoreFPS.Inputs;
using UnityEngine;

var body = new CharacterController();
new CharMove();
new Weapon { ["_aimPoint"] = new Transform { position = new(0, 0, 1) }, ["_originPoint"] = new Transform() };
MonoBehaviour.Send("Start");
while (Console.ReadLine() is { } line)
{
  InputManager.CurrentMovementValue = (line.Count(c => c == 'd') - line.Count(c => c == 'a'), line.Count(c => c == 'w') - line.Count(c => c == 's'));
  foreach (var key in line) (key == 'j' ? InputManager.JumpPerformed : key == 'f' ? InputManager.ShootPerformed : null)?.Invoke();
  MonoBehaviour.Send("Update");
  Console.WriteLine($"{body.transform.position} {Character.Instance.Bullets}");
}

static class Vector3Extensions
{
  extension(Vector3 v) { public Vector3 normalized => Vector3.Normalize(v); }
}

namespace UnityEngine
{
  public class SerializeField : Attribute { }
  public class Transform { public Vector3 position, right = Vector3.UnitX, forward = Vector3.UnitZ, up = Vector3.UnitY; }
  public static class Time { public static float deltaTime = .02f; }
  public static class Physics { public static Vector3 gravity = new(0, -9.81f, 0); }
  public static class Debug { public static void Log(object message) => Console.WriteLine(message); }
  public class MonoBehaviour
  {
    private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
    private static readonly List<MonoBehaviour> Scene = new();
    public Transform transform = new();

    public MonoBehaviour() => Scene.Add(this);

    /// <summary>
    /// Searches every object in the scene and throws when none matches, unlike Unity, which looks
    /// only on this object and returns null.
    /// </summary>
    public T GetComponent<T>() => Scene.OfType<T>().First();

    /// <summary>
    /// Ignores the original and builds a fresh default instance, unlike Unity, which clones it.
    /// </summary>
    public static T Instantiate<T>(T original) where T : new() => new();

    public object this[string field] { set => GetType().GetField(field, Private).SetValue(this, value); }

    public static void Send(string message)
    {
      foreach (var behaviour in Scene) behaviour.GetType().GetMethod(message, Private)?.Invoke(behaviour, null);
    }
  }

  public class CharacterController : MonoBehaviour
  {
    public bool isGrounded => transform.position.Y <= 0;

    public void Move(Vector3 motion) => transform.position = (transform.position + motion) with { Y = Math.Max(transform.position.Y + motion.Y, 0) };
  }
}

namespace UnityEngine.InputSystem
{
  public class PlayerInput { }
}

namespace Cysharp.Threading.Tasks
{
  public static class UniTask { public static Task Delay(int ms) => Task.Delay(ms); }
}
