/*
 * Starts the built program as a child process, types answer lines into its input, closes the input
 * and checks the printed text. Closing the input ends the program, because its read of a line
 * exits with code 0 at end of input. Tests then check the order and the count of messages in the
 * output.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

/// <summary>
/// Each test starts the built program, types its answers, closes the input and reads what it printed.
/// The program's waits are real, so a round takes about 15 seconds.
/// </summary>
public class GameTests
{
    private const string Question = "Ready to play? (y/n)";

    private static string Play(params string[] lines)
    {
        ProcessStartInfo start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Program.dll"))
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        using (Process process = Process.Start(start))
        {
            // The trailing newline makes the last answer a complete line.
            process.StandardInput.Write(string.Join("\n", lines) + "\n");
            // Without closing the input, the program would wait for more and ReadToEnd would never
            // return.
            process.StandardInput.Close();
            string output = process.StandardOutput.ReadToEnd();
            Assert.True(process.WaitForExit(120000));
            Assert.Equal(0, process.ExitCode);
            Assert.StartsWith("Welcome to the world's greatest program!", output);
            // Converting newlines to "\n" lets the expected texts match on any platform.
            return output.Replace(Environment.NewLine, "\n");
        }
    }

    private static int Count(string output, string text)
    {
        // Splitting gives one more piece than there are matches, so "a-b-c" split on "-" gives 3
        // pieces and 2 matches.
        return output.Split(text).Length - 1;
    }

    [Fact]
    public void RoundsNameTheLowerNumberOrNeither()
    {
        // "three" is not a number, so it is passed over and the first round compares 3 with 7.
        string output = Play("y", "three", "3", "7", "y", "9", "2", "y", "5", "5");
        int lower = output.IndexOf("The lower number is...\n3!\nI bet you're impressed!\n");
        int second = output.IndexOf("The lower number is...\n2!\nAre you not amazed?\n");
        int neither = output.IndexOf("The lower number is...\nNeither!\nBet you thought you could fool me!\n");
        Assert.True(lower >= 0 && lower < second && second < neither, output);
        Assert.Equal(3, Count(output, "Ok, let's do it again!"));
        Assert.Equal(4, Count(output, Question));
    }

    [Fact]
    public void NoIsAnsweredAndAskedAgain()
    {
        string output = Play("n");
        Assert.Contains(Question + ": \nBut thou must!\n\nYou will give me", output);
        Assert.Equal(2, Count(output, Question));
    }

    [Fact]
    public void AnyOtherAnswerIsNotUnderstoodAndAskedAgain()
    {
        string output = Play("Y");
        Assert.Contains(Question + ": \nI DON'T UNDERSTAND YOUR STRANGE HUMAN WAYS; TRY AGAIN. \n\nYou will give me", output);
        Assert.DoesNotContain("Okay, give me the first number.", output);
        Assert.Equal(2, Count(output, Question));
    }
}
