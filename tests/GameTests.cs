/*
 * Drives Example.Main with scripted console input and checks its printed per-frame scene lines,
 * one input line per frame.
 */
using UnityEngine;
using Xunit;

public class GameTests
{
    static string Run(string lines)
    {
        // Resets the static flag, which a previous run ending in Application.Quit leaves false.
        Application.isPlaying = true;
        StringWriter output = new();
        Console.SetIn(new StringReader(lines));
        Console.SetOut(output);
        Example.Main();
        return output.ToString();
    }

    /// <summary>
    /// One line only: the loop must stop after ExitGame, before StartGame is read.
    /// </summary>
    [Fact]
    public void Menu() => Assert.Equal("Menu (0.00, 0.00)\n", Run("ExitGame\nStartGame"));

    [Fact]
    public void Moving() => Assert.Matches(@"0.10, 0.00\) right.*\n.*0.10, 0.10\) up.*\n.*0.00, 0.10\) left.*\n.*0.00, 0.00\) down", Run("StartGame\nright\nup\nleft\ndown"));

    [Fact]
    public void CameraFollows() => Assert.Contains("Camera (0.01, 0.00)", Run("StartGame\nright"));

    [Fact]
    public void Masks()
    {
        Assert.DoesNotContain("shown", Run("StartGame\nZ\nX"));
        // .{13} skips a position text such as " (0.00, 0.00)".
        Assert.Matches(@"Layer 0.{13} shown solid, Layer 1.{13} shown solid, Layer 2.{13} shown, Layer 3.{13}, W.*\n.*Layer 0.{13}, Layer 1.{13} shown solid, Layer 2.{13}, Layer 3.{13} shown, W", Run("StartGame\nenter Mask 1\nenter Mask 2\nZ\nX"));
    }

    [Fact]
    public void Water() => Assert.Matches(@"\) splashing.*\nPlayer \(0.00, 0.00\), ", Run("StartGame\nenter Water Collidable\nexit Water Collidable"));
}
