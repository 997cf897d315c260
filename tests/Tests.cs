/*
 * Runs the example program once with the console redirected into a string, then checks that text,
 * each line stamped with the clock, for what the scene prints and when; every test reads the same
 * string and none plays the scene again.
 */
using System;
using System.IO;
using Xunit;

// Each test reads its part of what the scene prints as it plays.
public class Tests
{
    /// <summary>
    /// A static initialiser runs once, so Engine's static objects, coroutines and clock are not
    /// built up twice.
    /// </summary>
    static readonly string played = Play();

    static string Play()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        // Invokes the entry point of the assembly holding Jump, with no arguments.
        typeof(Jump).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
        return output.ToString();
    }

    /// <summary>
    /// n matches split the text into n + 1 pieces: two "Flashlight" lines give 3 pieces and a count
    /// of 2.
    /// </summary>
    static int Count(string line) => played.Split(line).Length - 1;

    [Fact]
    public void TheSceneHidesTheJumpCameraAtFirst() => Assert.StartsWith("0.0 s: Jump camera hidden\n0.0 s: Flashing hidden\n", played);

    [Fact]
    public void EyeballFliesAtThePlayer() => Assert.Contains("eyeball at <-0.75, 0, 0>", played);

    [Fact]
    public void EachClickFlipsTheLight()
    {
        Assert.Contains("0.1 s: Flashlight off\n0.2 s: Flashlight on\n", played);
        Assert.Equal(2, Count("Flashlight"));
    }

    [Fact]
    public void JumpShowsTheScareFor0_8Seconds()
    {
        Assert.Contains("0.0 s: Scare hidden\n", played);
        Assert.Contains("0.6 s: Scare shown\n0.6 s: Jump sound plays\n1.4 s: Scare hidden\n", played);
    }

    [Fact]
    public void MonsterWalksOnlyWhileNobodyLooks() => Assert.Contains("Monster at <0, 0, 7.5>", played);

    [Fact]
    public void FourPotionsPlayTheWinSoundOnce()
    {
        Assert.Contains("0.5 s: 4\n0.5 s: Potion 4 hidden\n0.6 s: Win sound plays\n", played);
        Assert.Equal((4, 1), (Count("Potion sound"), Count("Win sound")));
    }

    [Fact]
    public void AnEyeShowsTheJumpCameraFor2_03Seconds()
    {
        Assert.EndsWith("4.5 s: Scare sound plays\n4.5 s: Jump camera shown\n4.5 s: Player hidden\n4.5 s: Flashing shown\n"
            + "4.5 s: Eyeball hidden\n6.6 s: Player shown\n6.6 s: Jump camera hidden\n6.6 s: Flashing hidden\n", played);
        Assert.Equal(1, Count("Scare sound"));
    }
}
