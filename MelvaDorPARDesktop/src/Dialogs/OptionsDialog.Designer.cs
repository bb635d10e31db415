using DevComponents.DotNetBar;

namespace MelvaDor.PARDesktop.Dialogs
{
    partial class OptionsDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TabControl optionsTabControl;
        private System.Windows.Forms.TabPage fileLocationsTabPage;
        private System.Windows.Forms.TabPage loggingTabPage;
        private TabControlPanel fileLocationsTabControlPanel;
        private TabControlPanel loggingTabControlPanel;
        private System.Windows.Forms.Label reportsFolderLabel;
        private System.Windows.Forms.TextBox ReportsFolderTextBox;
        private System.Windows.Forms.Label reviewMasterFolderLabel;
        private System.Windows.Forms.TextBox ReviewMaterFolderTextBox;
        private System.Windows.Forms.Label logFolderLabel;
        private System.Windows.Forms.TextBox LogFolderTextBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;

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

        private void InitializeComponent()
        {
            this.optionsTabControl = new System.Windows.Forms.TabControl();
            this.fileLocationsTabPage = new System.Windows.Forms.TabPage();
            this.loggingTabPage = new System.Windows.Forms.TabPage();
            this.fileLocationsTabControlPanel = new DevComponents.DotNetBar.TabControlPanel();
            this.loggingTabControlPanel = new DevComponents.DotNetBar.TabControlPanel();
            this.reportsFolderLabel = new System.Windows.Forms.Label();
            this.ReportsFolderTextBox = new System.Windows.Forms.TextBox();
            this.reviewMasterFolderLabel = new System.Windows.Forms.Label();
            this.ReviewMaterFolderTextBox = new System.Windows.Forms.TextBox();
            this.logFolderLabel = new System.Windows.Forms.Label();
            this.LogFolderTextBox = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.optionsTabControl.SuspendLayout();
            this.fileLocationsTabPage.SuspendLayout();
            this.loggingTabPage.SuspendLayout();
            this.fileLocationsTabControlPanel.SuspendLayout();
            this.loggingTabControlPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // optionsTabControl
            // 
            this.optionsTabControl.Controls.Add(this.fileLocationsTabPage);
            this.optionsTabControl.Controls.Add(this.loggingTabPage);
            this.optionsTabControl.Location = new System.Drawing.Point(12, 12);
            this.optionsTabControl.Name = "optionsTabControl";
            this.optionsTabControl.SelectedIndex = 0;
            this.optionsTabControl.Size = new System.Drawing.Size(410, 150);
            this.optionsTabControl.TabIndex = 0;
            // 
            // fileLocationsTabPage
            // 
            this.fileLocationsTabPage.Controls.Add(this.fileLocationsTabControlPanel);
            this.fileLocationsTabPage.Name = "fileLocationsTabPage";
            this.fileLocationsTabPage.Text = "File Locations";
            // 
            // fileLocationsTabControlPanel
            // 
            this.fileLocationsTabControlPanel.Controls.Add(this.reportsFolderLabel);
            this.fileLocationsTabControlPanel.Controls.Add(this.ReportsFolderTextBox);
            this.fileLocationsTabControlPanel.Controls.Add(this.reviewMasterFolderLabel);
            this.fileLocationsTabControlPanel.Controls.Add(this.ReviewMaterFolderTextBox);
            this.fileLocationsTabControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fileLocationsTabControlPanel.Name = "fileLocationsTabControlPanel";
            // 
            // reportsFolderLabel
            // 
            this.reportsFolderLabel.AutoSize = true;
            this.reportsFolderLabel.Location = new System.Drawing.Point(8, 12);
            this.reportsFolderLabel.Name = "reportsFolderLabel";
            this.reportsFolderLabel.Text = "Reports folder:";
            // 
            // ReportsFolderTextBox
            // 
            this.ReportsFolderTextBox.Location = new System.Drawing.Point(8, 30);
            this.ReportsFolderTextBox.Name = "ReportsFolderTextBox";
            this.ReportsFolderTextBox.Size = new System.Drawing.Size(380, 20);
            this.ReportsFolderTextBox.TabIndex = 0;
            // 
            // reviewMasterFolderLabel
            // 
            this.reviewMasterFolderLabel.AutoSize = true;
            this.reviewMasterFolderLabel.Location = new System.Drawing.Point(8, 60);
            this.reviewMasterFolderLabel.Name = "reviewMasterFolderLabel";
            this.reviewMasterFolderLabel.Text = "ReviewMaster folder:";
            // 
            // ReviewMaterFolderTextBox
            // 
            this.ReviewMaterFolderTextBox.Location = new System.Drawing.Point(8, 78);
            this.ReviewMaterFolderTextBox.Name = "ReviewMaterFolderTextBox";
            this.ReviewMaterFolderTextBox.Size = new System.Drawing.Size(380, 20);
            this.ReviewMaterFolderTextBox.TabIndex = 1;
            // 
            // loggingTabPage
            // 
            this.loggingTabPage.Controls.Add(this.loggingTabControlPanel);
            this.loggingTabPage.Name = "loggingTabPage";
            this.loggingTabPage.Text = "Logging";
            // 
            // loggingTabControlPanel
            // 
            this.loggingTabControlPanel.Controls.Add(this.logFolderLabel);
            this.loggingTabControlPanel.Controls.Add(this.LogFolderTextBox);
            this.loggingTabControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.loggingTabControlPanel.Name = "loggingTabControlPanel";
            // 
            // logFolderLabel
            // 
            this.logFolderLabel.AutoSize = true;
            this.logFolderLabel.Location = new System.Drawing.Point(8, 12);
            this.logFolderLabel.Name = "logFolderLabel";
            this.logFolderLabel.Text = "Log folder:";
            // 
            // LogFolderTextBox
            // 
            this.LogFolderTextBox.Location = new System.Drawing.Point(8, 30);
            this.LogFolderTextBox.Name = "LogFolderTextBox";
            this.LogFolderTextBox.Size = new System.Drawing.Size(380, 20);
            this.LogFolderTextBox.TabIndex = 0;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(266, 172);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            this.okButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(347, 172);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Cancel";
            // 
            // OptionsDialog
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(434, 207);
            this.Controls.Add(this.optionsTabControl);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionsDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            this.optionsTabControl.ResumeLayout(false);
            this.fileLocationsTabPage.ResumeLayout(false);
            this.loggingTabPage.ResumeLayout(false);
            this.fileLocationsTabControlPanel.ResumeLayout(false);
            this.fileLocationsTabControlPanel.PerformLayout();
            this.loggingTabControlPanel.ResumeLayout(false);
            this.loggingTabControlPanel.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
