/*
 * Drives the real form to check its title and its validation. ValidateChildren must reject the
 * form while either folder box is empty and accept it once both hold text.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace SnippetDoc.UnitTests
{
    [TestClass]
    public class MainFormTest
    {
        /// <summary>
        /// Needs a display (xvfb-run under Mono).
        /// </summary>
        [TestMethod]
        public void TestMainForm_EmptyFolderBox_ShouldFailValidationUntilBothAreFilled()
        {
            using (var form = new MainForm())
            {
                form.Show();
                Assert.AreEqual("SnippetDoc 0.0.3 beta", form.Text, "The title should carry the version");

                // The string indexer searches only the form's direct children, so renaming or
                // nesting these text boxes turns the lookup into null.
                var source = form.Controls["textBoxSourceFolder"];
                var destination = form.Controls["textBoxDestination"];
                source.Text = "";
                destination.Text = "destination";
                // Each case sets both boxes, so no result depends on text left by the previous
                // case.
                Assert.IsFalse(form.ValidateChildren(), "An empty source folder should fail validation");

                source.Text = "source";
                destination.Text = "";
                Assert.IsFalse(form.ValidateChildren(), "An empty destination folder should fail validation");

                destination.Text = "destination";
                Assert.IsTrue(form.ValidateChildren(), "Both folders filled should pass validation");
            }
        }
    }
}
