// Stand-in for the Unity engine: only the members called here.
using System.Reflection;

namespace UnityEngine;

public struct Vector3 { public float z; }

/// <summary>
/// Position is a field here, so position.z can be assigned; in Unity it is a property that returns
/// a copy.
/// </summary>
public class Transform { public Vector3 position; }

public class GameObject
{
    public bool activeSelf { get; private set; } = true;
    public void SetActive(bool value) { activeSelf = value; }
}

public class MonoBehaviour
{
    public Transform transform = new();
    public void SendMessage(string methodName) {
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
    }
}

public static class Time { public static float unscaledDeltaTime; }

public static class QualitySettings { public static int vSyncCount = 1; }
