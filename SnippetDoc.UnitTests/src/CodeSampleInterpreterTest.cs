/*
 * Checks how CodeSampleInterpreter turns an in-memory SnippetDetail into finished code text. Each
 * test builds a snippet, calls InterpreteSnippetTemplate once on a new interpreter and compares
 * the returned string with an expected one. Together the cases cover four things: replacing $id$
 * placeholders with declared default values, a null snippet giving null, a template without
 * declarations coming back unchanged, and the $end$ marker being removed. The tests share no
 * state, so they can run in any order.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using System.Collections.Generic;
using SnippetDoc.Utils;
using SnippetDoc.Entities;

namespace SnippetDoc.UnitTests.Utils
{
    [TestClass]
    public class CodeSampleInterpreterTest
    {
        #region Test Cases Definitions
        /// <summary>
        /// Each placeholder appears once in the template, so the expected text follows directly:
        /// $varName$ becomes aCar and $varType$ becomes Car, giving "var aCar = new Car();".
        /// </summary>
        [TestMethod]
        public void TestInterpretSnippetTemplate_ValidSnippetDetail_ShouldResolveCorrectly()
        {
            var snippet = new SnippetDetail()
            {
                VariableDeclarations = new List<VariableDeclaration>()
                {
                    new VariableDeclaration()
                    {
                        // Ids are declared without dollar signs while the template writes
                        // $varName$, so this expectation only holds if the interpreter adds the
                        // delimiters around each Id when it searches the template.
                        Id = "varName",
                        DefaultValue = "aCar"
                    },
                    new VariableDeclaration()
                    {
                        Id = "varType",
                        DefaultValue = "Car"
                    }
                },
                SnippetTemplate = "var $varName$ = new $varType$();"
            };

            var expectedSample = "var aCar = new Car();";
            var codeSampleInterpreter = new CodeSampleInterpreter();
            var actualSample = codeSampleInterpreter.InterpreteSnippetTemplate(snippet);

            Assert.AreEqual(expectedSample, actualSample, "The code samples should match");
        }

        [TestMethod]
        public void TestInterpretSnippetTemplate_NullSnippet_ShouldReturnNull()
        {
            var codeSampleInterpreter = new CodeSampleInterpreter();
            // A null snippet must give a null result rather than an exception, so callers can pass
            // missing snippets through without a guard.
            var actualSample = codeSampleInterpreter.InterpreteSnippetTemplate(null);

            Assert.IsNull(actualSample, "The intepreted sample should be null");
        }


        [TestMethod]
        public void TestInterpretSnippetTemplate_NoVariableDeclarations_ShouldResolveSnippetWithoutVariables()
        {
            // VariableDeclarations is never assigned here, so the interpreter must accept whatever
            // default the entity provides and still return the template text unchanged.
            var snippet = new SnippetDetail()
            {
                SnippetTemplate = "var test = new Test();"
            };

            var expectedSample = "var test = new Test();";
            var codeSampleInterpreter = new CodeSampleInterpreter();
            var actualSample = codeSampleInterpreter.InterpreteSnippetTemplate(snippet);

            Assert.AreEqual(expectedSample, actualSample, "The code samples should match");
        }

        [TestMethod]
        public void TestInterpretSnippetTemplate_EndAnchorInTemplate_AnchorShouldBeRemoved()
        {
            // $end$ has no matching declaration, yet the expected output drops it, so the
            // interpreter must strip this marker instead of leaving unknown placeholders in place.
            var snippet = new SnippetDetail()
            {
                VariableDeclarations = new List<VariableDeclaration>()
                {
                    new VariableDeclaration()
                    {
                        Id = "varName",
                        DefaultValue = "aCar"
                    },
                    new VariableDeclaration()
                    {
                        Id = "varType",
                        DefaultValue = "Car"
                    }
                },
                SnippetTemplate = "var $varName$ = new $varType$();$end$"
            };

            var expectedSample = "var aCar = new Car();";
            var codeSampleInterpreter = new CodeSampleInterpreter();
            var actualSample = codeSampleInterpreter.InterpreteSnippetTemplate(snippet);

            Assert.AreEqual(expectedSample, actualSample, "The code samples should match");
        } 
        #endregion
    }
}
