/*
 * Each case feeds input lines to Program.Main as frames, captures everything it prints, and checks
 * that every expected text appears in the last frame.
 */
using Xunit;

public class PongTests {
    [Theory]
    [InlineData("W", "Spacebar to start")]
    [InlineData("Jump", "p1 Color { r = 1, g = 0, b = 0, a = 1 } Loop")]
    [InlineData("Jump\nbounce", "ball plays its sound")]
    [InlineData("Jump\nenter p1_goal", "p1_goal plays its sound", "p1_score 1")]
    [InlineData("Jump\nenter p1_goal p2", "p1_score 0")]
    [InlineData("Jump\npush p1 1 0.5 2", "ball Vector3 { x = 2, y = 0, z = 4 }")]
    [InlineData("Jump\npush p1 1 -0.5 2", "ball Vector3 { x = 0, y = 0, z = 0 }")]
    [InlineData("Jump\nenter p2_goal\nenter p2_goal\nenter p2_goal\nenter p2_goal", "text \nball")]
    [InlineData("Jump\nenter p2_goal\nenter p2_goal\nenter p2_goal\nenter p2_goal\nenter p2_goal", "P2 WINS!")]
    [InlineData("Jump\nenter p1_goal\nenter p1_goal\nenter p1_goal\nenter p1_goal\nenter p1_goal\nJump", "Spacebar to start")]
    public void LastFrameShows(string input, params string[] texts) {
        var output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        Program.Main();
        // Each frame ends with a blank line, so the split leaves an empty string last and ^2 is
        // the final frame's block, including any sound messages logged during it.
        Assert.All(texts, text => Assert.Contains(text, output.ToString().Split("\n\n")[^2]));
    }
}
