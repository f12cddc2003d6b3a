/*
 * Runs AmPrivateLibraryStandIn against the sample library in the example folder, which is read as
 * sample.txt. The tests cover opening by relative path, counting and reading entries, reading a
 * mass list, and the error numbers that failed calls leave behind. xUnit builds a new LibraryTests
 * for each test, so every test starts with an unopened library and no error.
 */
namespace AMPRIVATELIBRARYLib.Tests
{
    using System;
    using System.IO;
    using Xunit;

    public class LibraryTests
    {
        /// <summary>
        /// The path has no extension because Open appends ".txt".
        /// </summary>
        private readonly string baseName = Path.GetFullPath("../../../../example/sample", AppContext.BaseDirectory);
        private readonly AmPrivateLibrary library = new AmPrivateLibraryStandIn();

        [Fact]
        public void OpensCountsReadsEntriesAndCloses()
        {
            // The relative path shows that Open resolves against the current directory and writes
            // the full path back.
            string name = Path.GetRelativePath(Environment.CurrentDirectory, this.baseName);
            Assert.True(this.library.Open(ref name));
            Assert.Equal(this.baseName, name);
            int count = 0;
            Assert.True(this.library.GetEntriesNumber(ref count));
            Assert.Equal(3, count);
            foreach (var expected in new[] { (0, "Benzene", "C6H6", 71432, 78), (1, "Toluene", "C7H8", 108883, 92) })
            {
                string formula = null;
                int cas = 0, weight = 0;
                // Here name is reused as an output, so the path is overwritten.
                Assert.True(this.library.GetName(expected.Item1, ref name) && this.library.GetFormula(expected.Item1, ref formula));
                Assert.True(this.library.GetCASNumber(expected.Item1, ref cas) && this.library.GetMolecularWeight(expected.Item1, ref weight));
                // A single tuple comparison checks all five values; GetCASNumber strips hyphens
                // before parsing, so CAS numbers compare as plain integers.
                Assert.Equal(expected, (expected.Item1, name, formula, cas, weight));
            }
            Assert.True(this.library.Close());
        }

        [Fact]
        public void ReadsMassListInFileOrder()
        {
            string name = this.baseName;
            object massList = null;
            Assert.True(this.library.Open(ref name) && this.library.GetMassList(1, ref massList));
            // Entry 1's Peaks value is split on ';' and each pair on spaces, giving one row per
            // pair in file order.
            Assert.Equal(new int[,] { { 39, 80 }, { 65, 110 }, { 91, 999 }, { 92, 620 } }, (int[,]) massList);
        }

        [Fact]
        public void LastErrorTellsWhyACallFailed()
        {
            // Starting at -1 proves that GetLastError writes the number; a new object reports 0
            // and an empty message.
            int number = -1;
            string message = null;
            Assert.True(this.library.GetLastError(ref number, ref message));
            Assert.Equal((0, string.Empty), (number, message));

            string name = this.baseName + "-missing";
            Assert.False(this.library.Open(ref name));
            this.library.GetLastError(ref number, ref message);
            Assert.Equal(1, number);
            Assert.Contains(this.baseName + "-missing.txt", message);

            name = this.baseName;
            int weight = 0;
            Assert.True(this.library.Open(ref name));
            // Index 3 equals the count, one past the last entry, so the call gives error 3.
            Assert.False(this.library.GetMolecularWeight(3, ref weight));
            this.library.GetLastError(ref number, ref message);
            Assert.Equal(3, number);

            Assert.True(this.library.Close());
            // After Close the entries are null, so the open check fails with 2 before any range
            // check.
            Assert.False(this.library.GetName(0, ref name));
            this.library.GetLastError(ref number, ref message);
            Assert.Equal(2, number);
        }
    }
}
