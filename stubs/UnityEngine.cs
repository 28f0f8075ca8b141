// Stand-in for the Unity engine: what src/ calls and what a host needs to drive it.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour
{
    public Transform transform = new();

    public void SendMessage(string methodName) =>
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
}

public class Transform : List<Transform>
{
    public Vector3 position, eulerAngles;
}

public struct Vector3
{
    public float x, y, z;
}

public enum KeyCode { None, UpArrow, LeftArrow, RightArrow }

public static class Input
{
    public static KeyCode pressedKey;

    public static bool GetKeyDown(KeyCode key) => key == pressedKey;
}

public static class Time
{
    /// <summary>
    /// Fixed at 0.02 here, unlike Unity, where it is the measured duration of the last frame.
    /// </summary>
    public static float deltaTime = 0.02f;
}

public static class Mathf
{
    public static float MoveTowards(float current, float target, float maxDelta) =>
        Math.Abs(target - current) <= maxDelta ? target : current + Math.Sign(target - current) * maxDelta;

    public static float MoveTowardsAngle(float current, float target, float maxDelta)
    {
        float delta = ((target - current) % 360 + 540) % 360 - 180;
        return Math.Abs(delta) <= maxDelta ? target : MoveTowards(current, current + delta, maxDelta);
    }
}
