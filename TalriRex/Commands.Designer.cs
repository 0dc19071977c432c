namespace TalriRex
{
    public partial class Commands
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ComboBox commandList;
        private System.Windows.Forms.Button sendButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.TextBox replyTextBox;
        private DALRERIX.Controls.ProgressBarLabel resultBar;
        private System.Windows.Forms.ToolTip toolTip;
        private System.ComponentModel.BackgroundWorker irBgWorker;

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Commands));
            this.commandList = new System.Windows.Forms.ComboBox();
            this.sendButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.closeButton = new System.Windows.Forms.Button();
            this.replyTextBox = new System.Windows.Forms.TextBox();
            this.resultBar = new DALRERIX.Controls.ProgressBarLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.irBgWorker = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // commandList
            // 
            this.commandList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.commandList.FormattingEnabled = true;
            this.commandList.Items.AddRange(new object[] {
            "Beeper On",
            "Left LED On",
            "Right LED On",
            "Vibrator On",
            "Backlight On",
            "Power Up",
            "Power Down",
            "Power Cycle",
            "Hibernate",
            "Suspend",
            "Identify",
            "Log Status",
            "Log Reset",
            "Factory Reset",
            "IR Keep Alive"});
            this.commandList.Location = new System.Drawing.Point(12, 12);
            this.commandList.MaxDropDownItems = 15;
            this.commandList.Name = "commandList";
            this.commandList.Size = new System.Drawing.Size(199, 21);
            this.commandList.TabIndex = 0;
            // 
            // sendButton
            // 
            this.sendButton.Location = new System.Drawing.Point(217, 11);
            this.sendButton.Name = "sendButton";
            this.sendButton.Size = new System.Drawing.Size(75, 23);
            this.sendButton.TabIndex = 1;
            this.sendButton.Text = "Send";
            this.sendButton.UseVisualStyleBackColor = true;
            this.sendButton.Click += new System.EventHandler(this.SendButtonClick);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(217, 11);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Visible = false;
            this.cancelButton.Click += new System.EventHandler(this.CancelButtonClick);
            // 
            // closeButton
            // 
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(217, 40);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 3;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.CloseButtonClick);
            // 
            // replyTextBox
            // 
            this.replyTextBox.Location = new System.Drawing.Point(12, 40);
            this.replyTextBox.Multiline = true;
            this.replyTextBox.Name = "replyTextBox";
            this.replyTextBox.ReadOnly = true;
            this.replyTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.replyTextBox.Size = new System.Drawing.Size(199, 110);
            this.replyTextBox.TabIndex = 4;
            // 
            // resultBar
            // 
            this.resultBar.BarBackColor = System.Drawing.Color.Empty;
            this.resultBar.BarForeColor = System.Drawing.Color.Empty;
            this.resultBar.GradientStyle = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.resultBar.Location = new System.Drawing.Point(12, 156);
            this.resultBar.Name = "resultBar";
            this.resultBar.Size = new System.Drawing.Size(280, 23);
            this.resultBar.TabIndex = 5;
            // 
            // irBgWorker
            // 
            this.irBgWorker.WorkerReportsProgress = true;
            this.irBgWorker.WorkerSupportsCancellation = true;
            this.irBgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.IrBgWorkerDoWork);
            this.irBgWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.IrBgWorkerProgressChanged);
            this.irBgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.IrBgWorkerRunWorkerCompleted);
            // 
            // Commands
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(304, 191);
            this.Controls.Add(this.commandList);
            this.Controls.Add(this.sendButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.replyTextBox);
            this.Controls.Add(this.resultBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Commands";
            this.Text = "Detector Control";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormClosingEvent);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
