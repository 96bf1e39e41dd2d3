// A stand-in for the Unity engine: each component is its own game object; what it would show, open or destroy is printed.
using System;
using System.IO;
using System.Reflection;

namespace UnityEngine.Advertisements { }

namespace UnityEngine {
  public class GameObject {
    public string name;
    public GameObject gameObject => this;
    public void SetActive(bool value) => Console.WriteLine("SetActive " + name + " " + value);
    /// <summary>
    /// Unity also finds public methods and logs an error when none matches; this stub finds only
    /// non-public ones and throws.
    /// </summary>
    public void SendMessage(string methodName, params object[] args) => GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, args);
    public static void DontDestroyOnLoad(GameObject target) { }
    public static void Destroy(GameObject target) => Console.WriteLine("Destroy " + target);
  }

  public class MonoBehaviour : GameObject { }
  public class Transform : GameObject { }
  public class Collider : GameObject { public float left, right; }

  public class Camera : GameObject {
    public Ray ScreenPointToRay(Vector3 position) => new Ray { origin = position };
  }

  public struct Vector3 { public float x; }
  public struct Ray { public Vector3 origin; }
  public struct RaycastHit { public Collider collider; }

  public class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }

  public static class Physics {
    public static Collider[] colliders;

    /// <summary>
    /// maxDistance is ignored here, unlike Unity.
    /// </summary>
    public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) {
      hitInfo = new RaycastHit { collider = Array.Find(colliders, collider => collider.left <= ray.origin.x && ray.origin.x < collider.right) };
      return hitInfo.collider != null;
    }
  }

  public static class PlayerPrefs {
    public static int GetInt(string key) => File.Exists(key) ? int.Parse(File.ReadAllText(key)) : 0;
    public static void SetInt(string key, int value) => File.WriteAllText(key, value.ToString());
  }

  public static class Application {
    public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);
  }
}
