/*
 * Runs an endless text-window loop that asks whether to play, reads two numbers and prints the
 * smaller one, or "Neither!" when they compare equal, pausing between messages. The static fields
 * hold the latest reply and numbers, and each round overwrites them. The loop has no break or
 * return, so it repeats until the process ends.
 */
using Microsoft.SmallBasic.Library;
using Microsoft.SmallBasic.Library.Internal;

internal sealed class _SmallBasicProgram
{
    /// <summary>
    /// Only the exact replies "n" and "y" select a branch; any other text re-prompts.
    /// </summary>
    private static Primitive answer;

    private static Primitive first_number;

    private static Primitive second_number;
    
    internal static void _Main()
    {
        // Initializes the Small Basic runtime before the text window is used.
        SmallBasicApplication.BeginProgram();
        TextWindow.Title = ((Primitive)"The word's greatest program!");
        TextWindow.WriteLine(((Primitive)"Welcome to the world's greatest program!"));
        while (true)
        {
            TextWindow.WriteLine(((Primitive)""));
            // Delay takes milliseconds, so this pauses two seconds before each prompt.
            Program.Delay(((Primitive)2000d));
            TextWindow.WriteLine(((Primitive)"You will give me two numbers, and I will tell you which one is sm" +
                    "aller! Ready to play? (y/n): "));
            answer = TextWindow.Read();
            // Answering "n" does not leave the loop: after the message, control reaches the end of
            // the loop body and the prompt repeats.
            if (Primitive.ConvertToBoolean((answer == ((Primitive)"n"))))
            {
                Program.Delay(((Primitive)1000d));
                TextWindow.WriteLine(((Primitive)"But thou must!"));
            }
            else
            {
                // The empty "y" branch falls through to the number prompts below the if/else.
                if (Primitive.ConvertToBoolean((answer == ((Primitive)"y"))))
                {
                }
                else
                {
                    Program.Delay(((Primitive)1000d));
                    TextWindow.WriteLine(((Primitive)"I DON\'T UNDERSTAND YOUR STRANGE HUMAN WAYS; TRY AGAIN. "));
                    // Skips the number prompts and returns to the top of the loop, so a blank line
                    // and the two-second pause come before the question again.
                    continue;
                }
                Program.Delay(((Primitive)1000d));
                TextWindow.WriteLine(((Primitive)""));
                TextWindow.WriteLine(((Primitive)"Okay, give me the first number. "));
                first_number = TextWindow.ReadNumber();
                Program.Delay(((Primitive)1000d));
                TextWindow.WriteLine(((Primitive)"Classic number. Nice choice. "));
                Program.Delay(((Primitive)1000d));
                TextWindow.WriteLine(((Primitive)""));
                TextWindow.WriteLine(((Primitive)"Okay, give me the second number. "));
                second_number = TextWindow.ReadNumber();
                Program.Delay(((Primitive)1000d));
                TextWindow.WriteLine(((Primitive)"Ooh, that\'s another good one. "));
                Program.Delay(((Primitive)1000d));
                TextWindow.WriteLine(((Primitive)""));
                TextWindow.WriteLine(((Primitive)"Ok, get ready to be amazed. "));
                Program.Delay(((Primitive)2000d));
                TextWindow.WriteLine(((Primitive)""));
                TextWindow.WriteLine(((Primitive)"PROCESSING......"));
                Program.Delay(((Primitive)1000d));
                TextWindow.WriteLine(((Primitive)""));
                TextWindow.WriteLine(((Primitive)"Eureka, I\'ve got the answer!"));
                Program.Delay(((Primitive)1000d));
                TextWindow.WriteLine(((Primitive)"The lower number is..."));
                Program.Delay(((Primitive)1000d));
                // Compares the values as numbers, so entering 3 then 7 prints "3!".
                if (Primitive.ConvertToBoolean((first_number < second_number)))
                {
                    TextWindow.WriteLine((first_number + ((Primitive)"!")));
                    Program.Delay(((Primitive)1000d));
                    TextWindow.WriteLine(((Primitive)"I bet you\'re impressed!"));
                }
                else
                {
                    // Reached when the first number is not smaller; if the second is not smaller
                    // either they are equal, so 5 and 5 prints "Neither!".
                    if (Primitive.ConvertToBoolean((second_number < first_number)))
                    {
                        TextWindow.WriteLine((second_number + ((Primitive)"!")));
                        Program.Delay(((Primitive)1000d));
                        TextWindow.WriteLine(((Primitive)"Are you not amazed?"));
                    }
                    else
                    {
                        TextWindow.WriteLine(((Primitive)"Neither!"));
                        Program.Delay(((Primitive)1000d));
                        TextWindow.WriteLine(((Primitive)"Bet you thought you could fool me!"));
                    }
                }
                // After any result, control returns to the top of the loop for another round.
                Program.Delay(((Primitive)2000d));
                TextWindow.WriteLine(((Primitive)"Ok, let\'s do it again!"));
            }
        }
    }
}
