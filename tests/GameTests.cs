using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Hangman_Game.Tests
{
    // Each test plays whole games through Module1.Main; the tests share the console, so they stay
    // in one class and run one after another.
    public class GameTests
    {
        // This order loses every one of the 100 words; its reverse wins 14 of them.
        const string Rare = "QJXZKVWFYBGHDMPUCLNTSROIAE";
        const string Common = "EAIORSTNLCUPMDHGBYFWKVZXJQ";

        // Gives Main its input a line at a time and throws when the lines run out, so that no
        // game can wait for ever.
        sealed class Lines : TextReader
        {
            readonly Queue<string> lines;
            public Lines(IEnumerable<string> input) => lines = new Queue<string>(input);
            public int Left => lines.Count;
            public override string ReadLine() =>
                lines.Count > 0 ? lines.Dequeue() : throw new InvalidOperationException("input ran out");
        }

        static (string Output, int Left) Play(IEnumerable<string> input)
        {
            var reader = new Lines(input);
            var output = new StringWriter();
            Console.SetIn(reader);
            Console.SetOut(output);
            Module1.Main();
            return (output.ToString(), reader.Left);
        }

        static IEnumerable<string> Guesses(string letters) => letters.Select(c => c.ToString());

        // The pattern lines, one for each new letter guessed.
        static List<string> Patterns(string output) => output.Split('\n').Where(l => l.StartsWith("  ")).ToList();

        // The origin text follows the outcome and ends the output, and Main reads one line more
        // after the guess that ended the game.
        static void AssertClosing(string output, int fed, int left)
        {
            Assert.Matches("(YOU WIN!|The word was [A-Z]+)\n\n\nDo you know the origin of the Hangman game\\?\n", output);
            Assert.EndsWith("the criminal was set free and would not be tried for that crime again.\n", output);
            Assert.Equal(fed - 1 - Patterns(output).Count - 1, left);
        }

        [Fact]
        public void StartShowsBlanksGuessesFillThemAndTheEighthMissLoses()
        {
            var (output, left) = Play(new[] { "Ann", "qXYZ" }.Concat(Guesses(Rare[1..])).Append(""));
            string word = Regex.Match(output, "The word was ([A-Z]+)\n").Groups[1].Value;
            var lines = output.Split('\n');

            Assert.Equal(new[] { "HANGMAN by Jalravex", "", "Welcome!", "", "What is your name?", "",
                "Hello Ann, time to play Hangman!", "", "Guess this word!", "",
                string.Concat(Enumerable.Repeat("_ ", word.Length)) }, lines[..11]);
            var patterns = Patterns(output);
            for (int k = 0; k < patterns.Count; k++)
                Assert.Equal(" " + string.Concat(Enumerable.Range(0, 22).Select(i => " " +
                    (i >= word.Length ? ' ' : Rare[..(k + 1)].Contains(word[i]) ? word[i] : '_'))), patterns[k]);
            Assert.Equal(8, Rare[..patterns.Count].Count(c => !word.Contains(c)));
            Assert.Equal(Enumerable.Range(1, 7).Select(n => $"You have {8 - n} Turns left"),
                lines.Where(l => l.StartsWith("You have")));
            Assert.Contains(patterns[^1] + "\n\n\nNo more turns!\n\nYOU LOSE :-(\n\nThe word was " + word + "\n", output);
            Assert.DoesNotContain("YOU WIN", output);
            AssertClosing(output, 28, left);
        }

        [Fact]
        public void RepeatsAndNonLettersCostNoTurn()
        {
            var input = new[] { "Ann", "7", "", "?", "q" }.Concat(Enumerable.Repeat("Q", 60))
                .Concat(Guesses(Rare[1..])).Append("");
            var lines = Play(input).Output.Split('\n');

            Assert.Equal(3, lines.Count(l => l == "Enter an alphabet!"));
            Assert.Equal(60, lines.Count(l => l == "Letter already entered!"));
            Assert.Equal(Enumerable.Range(1, 7).Select(n => $"You have {8 - n} Turns left"),
                lines.Where(l => l.StartsWith("You have")));
            Assert.Contains("YOU LOSE :-(", lines);
        }

        [Fact]
        public void ShowingTheLastHiddenLetterWins()
        {
            // Each game wins with odds of 14 in 100, so 200 games all lose about once in 10^13.
            for (int game = 0; game < 200; game++)
            {
                var (output, left) = Play(new[] { "Ann" }.Concat(Guesses(Common)).Append(""));
                if (!output.Contains("YOU WIN"))
                    continue;
                var patterns = Patterns(output);
                Assert.All(patterns[..^1], p => Assert.Contains("_", p));
                Assert.DoesNotContain("_", patterns[^1]);
                Assert.Contains(patterns[^1] + "\n\nCongratulations! YOU WIN!\n", output);
                Assert.DoesNotContain("No more turns!", output);
                Assert.DoesNotContain("YOU LOSE", output);
                AssertClosing(output, 28, left);
                return;
            }
            Assert.Fail("none of 200 games was won");
        }
    }
}
