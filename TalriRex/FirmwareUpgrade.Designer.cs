namespace TalriRex
{
    public partial class FirmwareUpgrade
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox fileTextBox;
        private System.Windows.Forms.Button browseButton;
        private System.Windows.Forms.Button upgradeButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button closeButton;
        private DALRERIX.Controls.ProgressBarLabel resultBar;
        private System.Windows.Forms.ToolTip toolTip;
        private System.ComponentModel.BackgroundWorker irBgWorker;

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirmwareUpgrade));
            this.label1 = new System.Windows.Forms.Label();
            this.fileTextBox = new System.Windows.Forms.TextBox();
            this.browseButton = new System.Windows.Forms.Button();
            this.upgradeButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.resultBar = new DALRERIX.Controls.ProgressBarLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.irBgWorker = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Firmware File";
            // 
            // fileTextBox
            // 
            this.fileTextBox.Location = new System.Drawing.Point(15, 27);
            this.fileTextBox.Name = "fileTextBox";
            this.fileTextBox.Size = new System.Drawing.Size(196, 20);
            this.fileTextBox.TabIndex = 1;
            this.fileTextBox.TextChanged += new System.EventHandler(this.FileTextBoxTextChanged);
            // 
            // browseButton
            // 
            this.browseButton.Location = new System.Drawing.Point(217, 25);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new System.Drawing.Size(75, 23);
            this.browseButton.TabIndex = 2;
            this.browseButton.Text = "Browse";
            this.browseButton.UseVisualStyleBackColor = true;
            this.browseButton.Click += new System.EventHandler(this.BrowseButtonClick);
            // 
            // upgradeButton
            // 
            this.upgradeButton.Enabled = false;
            this.upgradeButton.Location = new System.Drawing.Point(217, 54);
            this.upgradeButton.Name = "upgradeButton";
            this.upgradeButton.Size = new System.Drawing.Size(75, 23);
            this.upgradeButton.TabIndex = 3;
            this.upgradeButton.Text = "Upgrade";
            this.upgradeButton.UseVisualStyleBackColor = true;
            this.upgradeButton.Click += new System.EventHandler(this.UpgradeButtonClick);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(217, 54);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Visible = false;
            this.cancelButton.Click += new System.EventHandler(this.CancelButtonClick);
            // 
            // closeButton
            // 
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(136, 54);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 5;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.CloseButtonClick);
            // 
            // resultBar
            // 
            this.resultBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.resultBar.BarBackColor = System.Drawing.Color.Empty;
            this.resultBar.BarForeColor = System.Drawing.Color.Empty;
            this.resultBar.GradientStyle = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.resultBar.Location = new System.Drawing.Point(15, 86);
            this.resultBar.Name = "resultBar";
            this.resultBar.Size = new System.Drawing.Size(277, 23);
            this.resultBar.TabIndex = 6;
            // 
            // irBgWorker
            // 
            this.irBgWorker.WorkerReportsProgress = true;
            this.irBgWorker.WorkerSupportsCancellation = true;
            this.irBgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.IrBgWorkerDoWork);
            this.irBgWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.IrBgWorkerProgressChanged);
            this.irBgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.IrBgWorkerRunWorkerCompleted);
            // 
            // FirmwareUpgrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(307, 121);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.fileTextBox);
            this.Controls.Add(this.browseButton);
            this.Controls.Add(this.upgradeButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.resultBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FirmwareUpgrade";
            this.Text = "Upgrade Firmware";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormClosingEvent);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
