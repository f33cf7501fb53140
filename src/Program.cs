// Runs the game on typed frames, doing the Unity engine's part.
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

GameObject duck = new(), crosshair = new() { tag = "Target" };
duck.transform.position = new Vector3(-13f, 2f, 0);
duckPath duckScript = duck.AddComponent<duckPath>();
target crosshairScript = crosshair.AddComponent<target>();
duckScript.target = crosshair;
Call(duckScript, "Start");
Transform d = duck.transform, c = crosshair.transform;
bool touching = false;
while (Console.ReadLine() is string line)
{
    // Uppercasing lets lower-case letters match the KeyCode names that Input.GetKey looks for, so
    // "as" holds A and S at once.
    Input.held = line.ToUpper();
    // The line's digits, wherever they sit, form the frame count, so "w 14" runs 14 frames; the
    // leading "0" makes a line with no digits run zero.
    int frames = int.Parse("0" + string.Concat(line.Where(char.IsDigit)));
    for (int i = 0; i < frames; i++)
    {
        Call(duckScript, "Update");
        Call(crosshairScript, "Update");
        bool now = Math.Abs(d.position.x - c.position.x) < 1 && Math.Abs(d.position.y - c.position.y) < 1;
        // A collision fires only on the frame the two first come within one unit on both axes, not
        // again while they stay that close.
        if (now && !touching) Call(duckScript, "OnCollisionEnter", new Collision { collider = crosshair });
        touching = now;
    }
    Console.WriteLine($"duck {d.position.x:F2} {d.position.y:F2} crosshair {c.position.x:F2} {c.position.y:F2}");
}

public partial class Program
{
    public static void Call(object script, string name, params object[] args) =>
        script.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(script, args);
}
