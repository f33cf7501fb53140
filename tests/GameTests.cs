/*
 * Runs the game's entry point on scripted input lines and checks the printed duck and crosshair
 * positions, plus a few script calls made directly.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests
{
    static string Play(string input)
    {
        StringWriter screen = new();
        Console.SetOut(screen);
        Console.SetIn(new StringReader(input));
        // Runs the top-level statements, whose loop ends once the input runs out of lines.
        typeof(Program).Assembly.EntryPoint.Invoke(null, [null]);
        return screen.ToString();
    }

    [Fact]
    public void DuckFliesRightAndComesBackUnshot()
    {
        // Split on newlines and spaces, indexes 1 and 2 are the duck after the first line, and 7
        // and 8 the duck after the second.
        string[] screen = Play("1\n239").Split('\n', ' ');
        Assert.Equal(["-12.90", "2.00", "-13.00"], [screen[1], screen[2], screen[7]]);
        Assert.InRange(float.Parse(screen[8]), -1, 5);
    }

    [Fact]
    public void ShotDuckFallsComesBackAndFliesFaster() => Assert.Matches(
        "-1.00 2.00.*\n.*-1.00 1.80.*\n.*-13.00.*\n.*-12.89", Play("w 14\n106\n1\n159\n1"));

    [Fact]
    public void WASDMoveTheCrosshair() => Assert.Matches(
        "0.00 0.15\n.* 0.15 0.15\n.* 0.00 0.00\n", Play("w 1\nD 1\nas 1"));

    [Fact]
    public void TwoMissesInARowSwapWAndS()
    {
        Assert.Matches("-17.85\n.*-17.70\n$", Play("s 20\n460\nw 99\nw 1"));
        target crosshair = new GameObject().AddComponent<target>();
        crosshair.missed();
        crosshair.shot();
        crosshair.missed();
        Input.held = "W";
        Program.Call(crosshair, "Update");
        Program.Call(crosshair, "Update");
        // Expects plain upward moves of 0.15 per frame, so misses split by a shot leave W
        // unswapped.
        Assert.Equal(0.3f, crosshair.transform.position.y);
    }

    /// <summary>
    /// With no assert, this passes as long as the call throws nothing.
    /// </summary>
    [Fact]
    public void CollisionNotTaggedTargetIsNoShot() => Program.Call(
        new GameObject().AddComponent<duckPath>(), "OnCollisionEnter", new Collision { collider = new GameObject() });
}
