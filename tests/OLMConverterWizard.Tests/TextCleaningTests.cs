/*
 * Checks the two text-cleaning methods side by side by calling each through reflection with the
 * same input and comparing both results to one expected string. The cases cover the shipped table,
 * which chain runs for which markers, case sensitivity of the markers, and the rule that each step
 * sees the output of the steps before it.
 */
using System;
using System.Linq;
using System.Reflection;
using Xunit;

namespace OLMConverterWizard.Tests
{
    /// <summary>
    /// ReplaceSpecialCharacters and ReplaceEncodedCharacters are one job.
    /// Each case runs through both and expects the same result. Tokens are made up here
    /// ("tok" + id + ";") and put into the table only for the test that needs them.
    /// </summary>
    public class TextCleaningTests : IDisposable
    {
        readonly MainWindow window = new MainWindow();
        /// <summary>
        /// xUnit builds a new instance for each test, so this captures the table before that test
        /// swaps it, and Dispose puts it back.
        /// </summary>
        readonly string[] shippedTable = R.Prompts;

        public void Dispose()
        {
            R.Prompts = shippedTable;
            window.Dispose();
        }

        string Clean(string method, string text)
        {
            // The ref parameter's final value is written back into the argument array, so args[0]
            // holds the rewritten text.
            var args = new object[] { text };
            typeof(MainWindow).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, args);
            return (string)args[0];
        }

        void AssertCleaned(string expected, string text)
        {
            Assert.Equal(expected, Clean("ReplaceSpecialCharacters", text));
            Assert.Equal(expected, Clean("ReplaceEncodedCharacters", text));
        }

        static string[] MadeUpTable()
        {
            // Ids 0 to 28021 reach the highest id ReplaceSpecialCharacters reads. The trailing
            // semicolon stops one token from matching inside a longer one, so tok25; never matches
            // within tok2510;.
            return Enumerable.Range(0, 28022).Select(id => "tok" + id + ";").ToArray();
        }

        [Fact]
        public void WithTheShippedTableTextAndNullComeBackUnchanged()
        {
            AssertCleaned("tok25107; tok25139; tok25155;", "tok25107; tok25139; tok25155;");
            AssertCleaned(null, null);
        }

        [Fact]
        public void FirstChainRunsOnEitherOuterMarkerInAnyCaseOnlyWithTheInnerMarker()
        {
            R.Prompts = MadeUpTable();
            AssertCleaned("tok25107; tok25139; x tok25168;", "tok25107; tok25139; tok25142;x tok25155;");
            AssertCleaned("TOK25128; tok25139; tok17279;", "TOK25128; tok25139; tok4025;");
            // Upper-case TOK25139 misses the case-sensitive inner check, so nothing is replaced
            // and the second chain is not tried.
            AssertCleaned("tok25107; TOK25139; tok25155;", "tok25107; TOK25139; tok25155;");
        }

        [Fact]
        public void SecondChainRunsOnlyWhenItsMarkerIsPresentEvenAtTheStart()
        {
            R.Prompts = MadeUpTable();
            AssertCleaned("x tok26727;", "x tok26727;");
            AssertCleaned("tok26713; tok25933;", "tok26713; tok26727;");
        }

        [Fact]
        public void EachStepWorksOnTheOutputOfTheStepsBeforeIt()
        {
            R.Prompts = MadeUpTable();
            // Setting step 25155's output to step 25171's search text shows the chaining:
            // tok25155; becomes tok25171;, which the next step turns into tok25184;.
            R.Prompts[25168] = R.Prompts[25171];
            AssertCleaned("tok25107; tok25139; tok25184;", "tok25107; tok25139; tok25155;");
        }
    }
}
