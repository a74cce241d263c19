/*
 * Exercises FolderScanner.ScanSnippetDirectory against folders passed as bare relative names, so
 * each test depends on folders of those names being present in the test run's working directory.
 * Each scan returns a sequence of folder entries carrying a Name and their Snippets, and the tests
 * check counts and names. A missing path must throw, stray non-snippet files must be ignored, and
 * nested folders must be reported as separate entries.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SnippetDoc.Utils;
using System;
using System.Linq;

namespace SnippetDoc.UnitTests.Utils
{
    [TestClass]
    public class FolderScannerTest
    {
        [TestMethod]
        public void TestScanSnippetDirectory_ValidDirectoryWith1Item_ShouldReturnOneItem()
        {
            var scanner = new FolderScanner();
            // Scanning OneSnippetFolder should give exactly one entry named after the scanned
            // folder itself, so the root folder counts as an entry.
            var result = scanner.ScanSnippetDirectory("OneSnippetFolder");

            Assert.AreEqual(1, result.Count(), "There should be 1 snippet folder");
            Assert.AreEqual("OneSnippetFolder", result.ElementAt(0).Name, "The name of the folder should match");
        }

        [TestMethod]
        [ExpectedException(typeof(System.IO.FileNotFoundException))]
        public void TestScanSnippetDirectory_InvalidDirectory_ShouldThrowException()
        {
            var scanner = new FolderScanner();
            var result = scanner.ScanSnippetDirectory("abcdefg");
        }

        /// <summary>
        /// If the directory only contains an additional file, e.g. *.txt, it shouldn't throw an error or so, just return the snippet folders in the given directory
        /// </summary>
        [TestMethod]
        public void TestScanSnippetDirectory_ValidDirectoryWith1SnippetAnd1OtherFile_ShouldJustFind1Snippet()
        {
            var scanner = new FolderScanner();
            var result = scanner.ScanSnippetDirectory("SnippetFolderWithOtherFiles");

            Assert.AreEqual(1, result.Count(), "There should be 1 snippet folder");
            Assert.AreEqual("SnippetFolderWithOtherFiles", result.ElementAt(0).Name, "The name of the folder should match");
            // The folder holds one snippet and one other file, and only the snippet should be
            // counted.
            Assert.AreEqual(1, result.ElementAt(0).Snippets.Count(), "There should be just 1 snippet found");
        }

        [TestMethod]
        public void TestScanSnippetDirectory_NestedSubfolders_ShouldReturn2Snippets()
        {
            var scanner = new FolderScanner();
            var result = scanner.ScanSnippetDirectory("NestedFolders");

            // Two entries are expected: the root NestedFolders and its Java subfolder. Their order
            // is not asserted, which is why each is looked up by name with FirstOrDefault.
            Assert.AreEqual(2, result.Count(), "There should be 2 folders");
            Assert.IsTrue(result.FirstOrDefault(x => x.Name == "Java") != null, "your comment");
            Assert.IsTrue(result.FirstOrDefault(x => x.Name == "NestedFolders") != null, "your comment");
        }
    }
}
