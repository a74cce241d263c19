/*
 * Runs the single window where the user picks a snippet source folder and an output folder;
 * Generate scans the source, writes the HTML report and opens it. Both paths are restored from
 * user settings at start-up and saved back after each generation. Neither text box lets focus
 * leave while it is empty, and an error icon appears beside it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using SnippetDoc.Entities;
using SnippetDoc.Report;
using SnippetDoc.Utils;

namespace SnippetDoc
{
    public partial class MainForm : Form
    {
        private FolderScanner scanner;

        private Button buttonGenerate;
        private FolderBrowserDialog folderBrowserDialogSnippetSource;
        private TextBox textBoxSourceFolder;
        private Label lblSnippetSource;
        private Button buttonSelectSource;
        private Button buttonSelectDestination;
        private Label lblDestinationFolder;
        private TextBox textBoxDestination;
        private ErrorProvider errorProvider1;
        private Panel panel1;

        public MainForm()
        {
            InitializeComponent();
            scanner = new FolderScanner();
                
            LoadSettings();

            // Appends the version label, so the title "SnippetDoc" becomes "SnippetDoc 0.0.3
            // beta".
            this.Text = this.Text + " " + Program.VERSION_NAME;
        }

        private void LoadSettings()
        {
            textBoxSourceFolder.Text = Properties.Settings.Default.lastSrcDir;
            textBoxDestination.Text = Properties.Settings.Default.lastDestDir;
        }

        private void SaveSettings()
        {
            Properties.Settings.Default.lastSrcDir = textBoxSourceFolder.Text;
            Properties.Settings.Default.lastDestDir = textBoxDestination.Text;
            Properties.Settings.Default.Save();
        }

        private void buttonGenerate_Click(object sender, EventArgs e)
        {
            // An exception from scanning, loading the template or writing stops the handler here,
            // so the settings below are saved only after a successful run.
            IEnumerable<SnippetFolder> folders = scanner.ScanSnippetDirectory(textBoxSourceFolder.Text);
            HtmlReport report = new HtmlReport();
            report.CreateReport(textBoxDestination.Text, folders);
            // This path must match where HtmlReport writes the file, the destination plus
            // snippetdoc\snippetdoc.html; Process.Start opens it in its default program.
            Process.Start(textBoxDestination.Text + "\\snippetdoc\\snippetdoc.html");
            SaveSettings();
        }

        private void buttonSelectSource_Click(object sender, EventArgs e)
        {
            // Both select buttons share this dialog, so it opens at whichever folder was picked
            // last.
            if (folderBrowserDialogSnippetSource.ShowDialog() == DialogResult.OK)
                textBoxSourceFolder.Text = folderBrowserDialogSnippetSource.SelectedPath;
        }

        private void buttonSelectDestination_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialogSnippetSource.ShowDialog() == DialogResult.OK)
                textBoxDestination.Text = folderBrowserDialogSnippetSource.SelectedPath;
        }

        private void textBoxSourceFolder_Validating(object sender, CancelEventArgs e)
        {
            string tmpError = null;
            if (string.IsNullOrEmpty(textBoxSourceFolder.Text))
            {
                tmpError = "Plz specify the src folder where your snippets are.";
                // Cancelling keeps focus in the box; the select buttons have CausesValidation off,
                // so they still work while it is empty.
                e.Cancel = true;
            }
            // A null message clears any earlier error icon once the box has text.
            errorProvider1.SetError((Control)sender, tmpError);
        }

        private void textBoxDestination_Validating(object sender, CancelEventArgs e)
        {
            string tmpError = null;
            if (string.IsNullOrEmpty(textBoxDestination.Text))
            {
                tmpError = "Plz specify the destination folder where the doc should be generated.";
                e.Cancel = true;
            }
            errorProvider1.SetError((Control)sender, tmpError);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Cleared after the base call so that a failed text box validation cannot block
            // closing the window.
            e.Cancel = false;
        }
    }
}
