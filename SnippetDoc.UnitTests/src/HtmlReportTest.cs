/*
 * Runs folder scanning and HTML report writing end to end on the NestedFolders sample tree. The
 * scan result feeds CreateReport, which writes into a throwaway temp directory. The test then
 * checks the page's headings, escaped code, modification time, row order, filled placeholders and
 * the script and stylesheet copied beside it.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SnippetDoc.Report;
using SnippetDoc.Utils;
using System;
using System.IO;

namespace SnippetDoc.UnitTests.Report
{
    [TestClass]
    public class HtmlReportTest
    {
        /// <summary>
        /// The Generate job as MainForm joins it: scan the source tree, then write the report.
        /// </summary>
        [TestMethod]
        public void TestCreateReport_NestedFolders_ShouldWriteReportWithScriptAndStyle()
        {
            // The path is relative, so the NestedFolders sample must sit in the test's working
            // directory.
            var folders = new FolderScanner().ScanSnippetDirectory("NestedFolders");
            // A GUID folder under temp keeps runs from seeing each other's leftover reports.
            var targetDirectory = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(targetDirectory);
            try
            {
                new HtmlReport().CreateReport(targetDirectory, folders);

                // The report lands in a snippetdoc subfolder of the chosen target.
                var reportDirectory = Path.Combine(targetDirectory, "snippetdoc");
                var report = File.ReadAllText(Path.Combine(reportDirectory, "snippetdoc.html"));
                StringAssert.Contains(report, "<h2>NestedFolders</h2>");
                StringAssert.Contains(report, "<h2>Java</h2>");
                StringAssert.Contains(report, "public int Count { get; set; }");
                StringAssert.Contains(report, "Console.WriteLine();");
                // Quotes inside snippet code must come out as &quot; entities.
                StringAssert.Contains(report, "System.out.println(&quot;Hello&quot;);");
                // This uses DateTime.ToString() under the current culture, so the report must
                // format the timestamp the same way.
                StringAssert.Contains(report, File.GetLastWriteTime(Path.Combine("NestedFolders", "csharp.snippet")).ToString());
                // csharp.snippet holds prop before cw; rows run by shortcut.
                Assert.IsTrue(report.IndexOf("Console.WriteLine();") < report.IndexOf("public int Count"), "Rows should be sorted by shortcut");
                Assert.IsFalse(report.Contains("$content$") || report.Contains("$generationDate$"), "No placeholder should be left");
                Assert.IsTrue(File.Exists(Path.Combine(reportDirectory, "script.js")), "The script should stand beside the report");
                Assert.IsTrue(File.Exists(Path.Combine(reportDirectory, "style.css")), "The stylesheet should stand beside the report");
            }
            finally
            {
                // The recursive delete removes the generated subfolder as well, even after a
                // failed assertion.
                Directory.Delete(targetDirectory, true);
            }
        }
    }
}
