using UnityEngine;
using Xunit;

public class GameTests
{
    static string Run(string lines)
    {
        Application.isPlaying = true;
        StringWriter output = new();
        Console.SetIn(new StringReader(lines));
        Console.SetOut(output);
        Example.Main();
        return output.ToString();
    }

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
        Assert.Contains("shown solid, Layer 1 (0.00, 0.00) shown solid, Layer 2 (0.00, 0.00) shown, Layer 3 (0.00, 0.00) shown, Water", Run("StartGame\nenter Mask 1\nenter Mask 2\nZ\nX"));
    }

    [Fact]
    public void Water() => Assert.Matches(@"\) splashing.*\nPlayer \(0.00, 0.00\), ", Run("StartGame\nenter Water Collidable\nexit Water Collidable"));
}
