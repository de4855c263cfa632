/*
 * Xunit facts for the shared helper library: hash values, Unix time, date clamping, string and
 * collection extensions, the hash search tree, the file dialogs and the two logs. Each fact builds
 * its own objects and temp files, so no state passes between them. The tree facts cover lookup,
 * insertion-order indexing, searches during iteration and during adds on another thread, and
 * stream and file round trips. The dialog fact registers a TestSupport.WhenShown handler before
 * each call that opens a modal dialog, because that call does not return until the handler closes
 * the dialog.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ssCrossUsing.nsCrossUsing;
using ssCrossUsing.nsCryptography;
using ssCrossUsing.nsHelpers;
using ssCrossUsing.nsLog;
using ssCrossUsing.nsUI;
using Xunit;

namespace LicenseActivationCenter.Tests
{
    public class CrossUsingTests
    {
        [Fact]
        public void Crc32HashesMatchTheStandardValues()
        {
            Assert.Equal(0xCBF43926u, scuCrc32.FromArray(Encoding.ASCII.GetBytes("123456789")));
            // Worked out with zlib's crc32 over the UTF-16LE, UTF-8 and MD5 bytes of "License".
            Assert.Equal(0xFE29A694u, scuHash.IntFromString("License"));
            Assert.Equal(0x98D5CD85u, scuHash.HashString("License"));
            Assert.Equal(0xA4C8495Fu, scuHash.Md5Int("License"));
        }

        [Fact]
        public void UnixTimeConvertsBothWays()
        {
            // 86400 seconds is exactly one day, so 1970-01-02 lies one day past the epoch; the
            // second assert checks the inverse.
            Assert.Equal(86400ul, scuUse.DateTimeToUnix(new DateTime(1970, 1, 2)));
            Assert.Equal(new DateTime(1970, 1, 2), scuUse.UnixToDateTime(86400));
        }

        [Fact]
        public void ValidateMovesDatesBefore1970To1970()
        {
            // One day before the epoch is raised to the epoch, while one second after it passes
            // unchanged, which puts the boundary at 1970-01-01 00:00:00.
            Assert.Equal(new DateTime(1970, 1, 1), CollectionHelper.Validate(new DateTime(1969, 12, 31)));
            Assert.Equal(new DateTime(1970, 1, 1, 0, 0, 1), CollectionHelper.Validate(new DateTime(1970, 1, 1, 0, 0, 1)));
        }

        [Fact]
        public void StringHelpersFollowTheirRules()
        {
            string rest = string.Empty;
            // shuFetch returns the text before the first separator and puts everything after that
            // separator in rest: "a;B;c" with ";" gives "a" and "B;c".
            Assert.Equal("a", "a;B;c".shuFetch(";", ref rest));
            Assert.Equal("B;c", rest);
            // The separator match ignores case, so "x" splits "aXb".
            Assert.Equal("a", "aXb".shuFetch("x", ref rest));
            string untouched = null;
            // When the separator is absent, the test expects an empty result and rest left
            // untouched, so null stays null.
            Assert.Equal(string.Empty, "abc".shuFetch(";", ref untouched));
            Assert.Null(untouched);

            // shuPos is zero-based and ignores case: "cd" is found at 2 in "abCd", and a search
            // starting at 3, past the only "a", gives -1.
            Assert.Equal(2, "abCd".shuPos("cd"));
            Assert.Equal(-1, "abc".shuPos("a", 3));
            Assert.False("abc".shuContains(string.Empty));
            // The length is clipped to the end of the text: from 3, ten characters of "hello" give
            // "lo", and a start equal to the length gives empty.
            Assert.Equal("lo", "hello".shuSubString(3, 10));
            Assert.Equal(string.Empty, "hello".shuSubString(5, 1));
            Assert.Equal("123", "a1b2c3".shuOnlyNumbers());
            Assert.True("Key".shuSameText(new[] { "x", "KEY" }));
            Assert.Equal("ab", new[] { "a", "b" }.shuJoin(null));
        }

        [Fact]
        public void CollectionHelpersKeepAndFindRepeats()
        {
            // A value repeated three times is reported once.
            var repeats = new[] { 1, 2, 2, 3, 2 }.shuDuplicates();
            Assert.Single(repeats);
            Assert.Equal(new[] { 2 }, repeats.ToArray());
            // The first occurrence of each value is kept, in order: 3,1,3,2,1 becomes 3,1,2.
            Assert.Equal(new[] { 3, 1, 2 }, new[] { 3, 1, 3, 2, 1 }.shuWithoutDuplicates().ToArray());
            var list = Enumerable.Range(0, 20).ToList();
            list.shuRandomize();
            // Only the set of elements is checked, not the order, since the shuffles are random.
            Assert.Equal(Enumerable.Range(0, 20), list.OrderBy(i => i));
            Assert.Equal(Enumerable.Range(0, 20), Enumerable.Range(0, 20).shuShuffle().OrderBy(i => i));
        }

        [Fact]
        public void HashSearchTreeFindsEveryValueOfAKey()
        {
            var tree = new ThuHashSearchTree<string>();
            tree.Add(5, "five");
            tree.Add(3, "three");
            tree.Add(5, "cinq");
            tree.Add(8, "eight");
            tree.Add(" Key", "by name");

            // Both values added under key 5 come back in the order they were added.
            Assert.Equal(new[] { "five", "cinq" }, tree.Query(5).ToArray());
            Assert.Equal("eight", tree.Search(8));
            Assert.Equal("three", tree.Search(3));
            Assert.Null(tree.Search(4));
            // The key was added as " Key" and is found by "key", so string keys are expected to
            // match with the spaces trimmed and case ignored.
            Assert.Equal("by name", tree.Search("key"));
            // The indexer counts in order of addition: index 1 is the second Add, "three".
            Assert.Equal("three", tree[1]);

            // A search inside a loop over the tree, with the index stale from the last Add.
            tree.Add(9, "nine");
            foreach (string value in tree)
            {
                Assert.Equal("nine", tree.Search(9));
            }

            var stream = new MemoryStream();
            tree.SaveToStream(stream);
            stream.Position = 0;
            var copy = new ThuHashSearchTree<string>();
            // The copy already holds an entry; equal arrays after the load show that loading
            // replaces the contents and keeps the order and repeated keys.
            copy.Add(1, "gone");
            copy.LoadFromStream(stream);
            Assert.Equal(tree.ToArray(), copy.ToArray());
            Assert.Equal(new[] { "five", "cinq" }, copy.Query(5).ToArray());
        }

        [Fact]
        public void HashSearchTreeSearchesWhileAnotherThreadAdds()
        {
            // Adds that come between a search's index rebuild and its read lock.
            for (int round = 0; round < 20; round++)
            {
                var tree = new ThuHashSearchTree<int>();
                var adding = Task.Run(() =>
                {
                    for (int i = 0; i < 2000; i++) { tree.Add((uint)i, i); Thread.Yield(); }
                });
                // Searches repeat until the adder finishes, to hit the window many times; a key
                // never added must always give 0.
                while (!adding.IsCompleted)
                {
                    Assert.Equal(0, tree.Search(uint.MaxValue));
                }
                // Wait rethrows any exception from the adding task, so a failure inside Add also
                // fails the test.
                adding.Wait();
            }
        }

        [Fact]
        public void HashSearchTreeFileRoundTripAndMissingFile()
        {
            string file = Path.GetTempFileName();
            var tree = new ThuHashSearchTree<int>();
            tree.Add("one", 1);
            tree.SaveToFile(file);
            var copy = new ThuHashSearchTree<int>();
            copy.LoadFromFile(file);
            // "ONE" finds the value stored under "one".
            Assert.Equal(1, copy.Search("ONE"));
            // A missing file gives an empty tree rather than an exception, and the entry loaded
            // before is dropped.
            copy.LoadFromFile(file + ".missing");
            Assert.Equal(0, copy.Count);
        }

        [Fact]
        public void FileDialogsWithoutAMaskShowAllFiles()
        {
            string file = Path.GetTempFileName();
            // A whitespace mask and an empty mask must still give a working dialog.
            foreach (var select in new Func<string>[] { () => scuUI.SelectOpenFile("", "", " "), () => scuUI.SelectSaveFile("", "", "") })
            {
                TestSupport.WhenShown<Form>(dialog =>
                {
                    TestSupport.Controls(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                    ((Button)dialog.AcceptButton).PerformClick();
                });
                Assert.Equal(file, select());
                // The save dialog gets the temp path with ".new" appended, a path the test has not
                // created.
                file += ".new";
            }
        }

        [Fact]
        public void LogTrimsEntriesAndFileLogSavesEachEntryOnce()
        {
            var log = new scuLog(false);
            log.Add("\r\n  text  \r\n");
            log.Add();
            log.Add("{0}+{1}", 1, 2);
            // Leading line breaks and trailing spaces are dropped but leading spaces are kept; an
            // empty Add gives a line of one space, and lines are joined with Environment.NewLine.
            Assert.Equal("  text" + Environment.NewLine + " " + Environment.NewLine + "1+2", log.ToString());
            log.Clear();
            Assert.Equal(0, log.Count);

            string file = Path.GetTempFileName();
            var fileLog = new scuFileLog(file);
            // GetTempFileName has just created the file, so the constructor is expected to delete
            // it.
            Assert.False(File.Exists(file));
            fileLog.Add("first");
            fileLog.Save();
            fileLog.Add("second");
            fileLog.Save();
            string[] lines = File.ReadAllLines(file);
            // Two lines after two saves show that the second Save writes only the entry added
            // since the first.
            Assert.Equal(2, lines.Length);
            Assert.EndsWith("|    first", lines[0]);
            Assert.EndsWith("|    second", lines[1]);
        }
    }
}
