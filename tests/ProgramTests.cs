/*
 * Tests run the Zadatak11 console program end to end. Each test feeds canned input lines, captures
 * everything printed, and checks the average, the fail message, or the repeated prompts.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using Xunit;

namespace Zadatak11.Tests
{
    public class ProgramTests
    {
        static string Run(string input)
        {
            var output = new StringWriter();
            Console.SetIn(new StringReader(input));
            Console.SetOut(output);
            // Invariant culture makes the average print as 4.5 with a dot on any machine locale.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            Assembly.Load("Zadatak11").EntryPoint.Invoke(null, new object[] { new string[0] });
            return output.ToString();
        }

        [Fact]
        public void PrintsAverageWithoutWholeNumberDivision()
        {
            // Grades 4 and 5 sum to 9; whole-number division would print 4, not 4.5.
            Assert.EndsWith("Prosjecna ocjena ucenika Ana Anic je 4.5" + Environment.NewLine, Run("Ana\nAnic\n2\n4\n5\n"));
        }

        [Fact]
        public void AGradeOfOneFailsThePupil()
        {
            string output = Run("Ana\nAnic\n3\n5\n1\n5\n");
            Assert.EndsWith("Ucenik je pao!" + Environment.NewLine, output);
            Assert.DoesNotContain("Prosjecna", output);
        }

        [Fact]
        public void RejectedAnswersAreAskedAgain()
        {
            // The blank name, empty surname and "dva" are each rejected once; 0 and 6 both fail
            // for the first grade, so that prompt appears three times.
            Assert.Equal("Ime ucenika: Ime ucenika: Prezime ucenika: Prezime ucenika: "
                + "Unesite broj ocjena:Unesite broj ocjena:"
                + "Umetnite 1 ocjenu: Umetnite 1 ocjenu: Umetnite 1 ocjenu: Umetnite 2 ocjenu: "
                + "Prosjecna ocjena ucenika Ana Anic je 4.5" + Environment.NewLine,
                Run(" \nAna\n\nAnic\ndva\n2\n0\n6\n4\n5\n"));
        }
    }
}
