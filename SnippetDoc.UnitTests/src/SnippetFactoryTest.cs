/*
 * Checks SnippetFactory.CreateSnippet, which turns a loaded XDocument into a sequence of snippet
 * objects. The valid-input tests use DeploymentItem to copy SnippetSamples\comm.snippet into the
 * deployment folder, so XDocument.Load can open it by bare file name. A null document must throw
 * ArgumentNullException. The sample file must give exactly one snippet whose title, author,
 * description, shortcut and code sample match fixed strings.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SnippetDoc.Utils;
using System;
using System.Linq;
using System.Xml.Linq;

namespace SnippetDoc.UnitTests.Utils
{
    [TestClass]
    public class SnippetFactoryTest
    {
        /// <summary>
        /// MSTest assigns this property before each test runs, and none of the tests here read it.
        /// </summary>
        public TestContext TestContext
        {
            get;
            set;
        }

        /// <summary>
        /// SetUp and TearDown hold no steps, so each test creates its own factory and loads its own
        /// document.
        /// </summary>
        [TestInitialize]
        public void SetUp()
		{
        }

		[TestCleanup]
        public void TearDown()
		{
        }


        /*---------------------------------------------------------------------
		 * TEST CASE DEFINITIONS
		 *-------------------------------------------------------------------*/
        [TestMethod, ExpectedException(typeof(ArgumentNullException))]
        public void TestCreateSnippet_NullXDocument_ThrowException()
        {
            var snippetFactory = new SnippetFactory();
            // ExpectedException accepts only the exact ArgumentNullException type by default, so a
            // derived exception would fail this test.
            snippetFactory.CreateSnippet(null);
        }


        [TestMethod, DeploymentItem(@"SnippetSamples\comm.snippet")]
        public void TestCreateSnippet_ValidSnippetSource_ASnippetObject()
        {
            string expectedTitle = "comm";
            string expectedAuthor = "Max Sample";
            string expectedDescription = "Create a new comment with signature";
            string expectedShortcut = "comm";

            var snippetFactory = new SnippetFactory();
            var actualSnippets = snippetFactory.CreateSnippet(XDocument.Load("comm.snippet"));

            Assert.IsNotNull(actualSnippets, "The created snippets shouldn't be null");
            // The count is checked before ElementAt(0), so an empty result fails with a clear
            // message instead of an index error.
            Assert.AreEqual(1, actualSnippets.Count(), "There should be 1 snippet");

            var firstSnippet = actualSnippets.ElementAt(0);
            Assert.AreEqual(expectedTitle, firstSnippet.Title, "The title should match");
            Assert.AreEqual(expectedAuthor, firstSnippet.Author, "The snippet author should match");
            Assert.AreEqual(expectedDescription, firstSnippet.Description, "The snippet description");
            Assert.AreEqual(expectedShortcut, firstSnippet.Shortcut, "The snippet shortcut");
        }


        [TestMethod, DeploymentItem(@"SnippetSamples\comm.snippet")]
        public void TestCreateSnippet_ValidCodeSample_CodeSampleShouldBeLoaded()
        {
            string expectedCodeSample = "//JS (day/month/year): comment";

            var snippetFactory = new SnippetFactory();
            var actualSnippets = snippetFactory.CreateSnippet(XDocument.Load("comm.snippet"));

            // CodeSample is compared as an exact string, so any surrounding whitespace kept from
            // the file's code element would make this test fail.
            Assert.AreEqual(expectedCodeSample, actualSnippets.ElementAt(0).CodeSample, "The code sample should match");
        }


    }
}
