namespace SnippetDoc
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.buttonGenerate = new System.Windows.Forms.Button();
            this.folderBrowserDialogSnippetSource = new System.Windows.Forms.FolderBrowserDialog();
            this.textBoxSourceFolder = new System.Windows.Forms.TextBox();
            this.lblSnippetSource = new System.Windows.Forms.Label();
            this.buttonSelectSource = new System.Windows.Forms.Button();
            this.buttonSelectDestination = new System.Windows.Forms.Button();
            this.lblDestinationFolder = new System.Windows.Forms.Label();
            this.textBoxDestination = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonGenerate
            // 
            this.buttonGenerate.Image = ((System.Drawing.Image)(resources.GetObject("buttonGenerate.Image")));
            this.buttonGenerate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonGenerate.Location = new System.Drawing.Point(246, 106);
            this.buttonGenerate.Name = "buttonGenerate";
            this.buttonGenerate.Size = new System.Drawing.Size(121, 41);
            this.buttonGenerate.TabIndex = 0;
            this.buttonGenerate.Text = "Generate";
            this.buttonGenerate.UseVisualStyleBackColor = true;
            this.buttonGenerate.Click += new System.EventHandler(this.buttonGenerate_Click);
            // 
            // textBoxSourceFolder
            // 
            this.textBoxSourceFolder.Location = new System.Drawing.Point(237, 35);
            this.textBoxSourceFolder.Name = "textBoxSourceFolder";
            this.textBoxSourceFolder.Size = new System.Drawing.Size(296, 20);
            this.textBoxSourceFolder.TabIndex = 1;
            this.textBoxSourceFolder.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxSourceFolder_Validating);
            // 
            // lblSnippetSource
            // 
            this.lblSnippetSource.AutoSize = true;
            this.lblSnippetSource.Location = new System.Drawing.Point(137, 38);
            this.lblSnippetSource.Name = "lblSnippetSource";
            this.lblSnippetSource.Size = new System.Drawing.Size(76, 13);
            this.lblSnippetSource.TabIndex = 2;
            this.lblSnippetSource.Text = "Source Folder:";
            // 
            // buttonSelectSource
            // 
            this.buttonSelectSource.CausesValidation = false;
            this.buttonSelectSource.Image = ((System.Drawing.Image)(resources.GetObject("buttonSelectSource.Image")));
            this.buttonSelectSource.Location = new System.Drawing.Point(539, 33);
            this.buttonSelectSource.Name = "buttonSelectSource";
            this.buttonSelectSource.Size = new System.Drawing.Size(26, 23);
            this.buttonSelectSource.TabIndex = 3;
            this.buttonSelectSource.UseVisualStyleBackColor = true;
            this.buttonSelectSource.Click += new System.EventHandler(this.buttonSelectSource_Click);
            // 
            // buttonSelectDestination
            // 
            this.buttonSelectDestination.CausesValidation = false;
            this.buttonSelectDestination.Image = ((System.Drawing.Image)(resources.GetObject("buttonSelectDestination.Image")));
            this.buttonSelectDestination.Location = new System.Drawing.Point(539, 70);
            this.buttonSelectDestination.Name = "buttonSelectDestination";
            this.buttonSelectDestination.Size = new System.Drawing.Size(26, 23);
            this.buttonSelectDestination.TabIndex = 6;
            this.buttonSelectDestination.UseVisualStyleBackColor = true;
            this.buttonSelectDestination.Click += new System.EventHandler(this.buttonSelectDestination_Click);
            // 
            // lblDestinationFolder
            // 
            this.lblDestinationFolder.AutoSize = true;
            this.lblDestinationFolder.Location = new System.Drawing.Point(137, 75);
            this.lblDestinationFolder.Name = "lblDestinationFolder";
            this.lblDestinationFolder.Size = new System.Drawing.Size(95, 13);
            this.lblDestinationFolder.TabIndex = 5;
            this.lblDestinationFolder.Text = "Destination Folder:";
            // 
            // textBoxDestination
            // 
            this.textBoxDestination.Location = new System.Drawing.Point(237, 72);
            this.textBoxDestination.Name = "textBoxDestination";
            this.textBoxDestination.Size = new System.Drawing.Size(296, 20);
            this.textBoxDestination.TabIndex = 4;
            this.textBoxDestination.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxDestination_Validating);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(119, 100);
            this.panel1.TabIndex = 7;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(582, 159);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.buttonSelectDestination);
            this.Controls.Add(this.lblDestinationFolder);
            this.Controls.Add(this.textBoxDestination);
            this.Controls.Add(this.buttonSelectSource);
            this.Controls.Add(this.lblSnippetSource);
            this.Controls.Add(this.textBoxSourceFolder);
            this.Controls.Add(this.buttonGenerate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SnippetDoc";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
