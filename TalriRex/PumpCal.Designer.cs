namespace TalriRex
{
    public partial class PumpCal
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox pumpDutyCal;
        private System.Windows.Forms.TextBox pumpBlockPressure;
        private System.Windows.Forms.Button calibrateButton;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PumpCal));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pumpDutyCal = new System.Windows.Forms.TextBox();
            this.pumpBlockPressure = new System.Windows.Forms.TextBox();
            this.calibrateButton = new System.Windows.Forms.Button();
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
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Pump Duty Calibration";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(115, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Block Pressure (ADC)";
            // 
            // pumpDutyCal
            // 
            this.pumpDutyCal.Location = new System.Drawing.Point(136, 12);
            this.pumpDutyCal.Name = "pumpDutyCal";
            this.pumpDutyCal.ReadOnly = true;
            this.pumpDutyCal.Size = new System.Drawing.Size(75, 20);
            this.pumpDutyCal.TabIndex = 2;
            // 
            // pumpBlockPressure
            // 
            this.pumpBlockPressure.Location = new System.Drawing.Point(136, 41);
            this.pumpBlockPressure.Name = "pumpBlockPressure";
            this.pumpBlockPressure.ReadOnly = true;
            this.pumpBlockPressure.Size = new System.Drawing.Size(75, 20);
            this.pumpBlockPressure.TabIndex = 3;
            // 
            // calibrateButton
            // 
            this.calibrateButton.Location = new System.Drawing.Point(217, 10);
            this.calibrateButton.Name = "calibrateButton";
            this.calibrateButton.Size = new System.Drawing.Size(75, 23);
            this.calibrateButton.TabIndex = 4;
            this.calibrateButton.Text = "Calibrate";
            this.calibrateButton.UseVisualStyleBackColor = true;
            this.calibrateButton.Click += new System.EventHandler(this.CalibrateButtonClick);
            // 
            // cancelButton
            // 
            this.cancelButton.Location = new System.Drawing.Point(217, 10);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Visible = false;
            this.cancelButton.Click += new System.EventHandler(this.CancelButtonClick);
            // 
            // closeButton
            // 
            this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.closeButton.Location = new System.Drawing.Point(217, 39);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(75, 23);
            this.closeButton.TabIndex = 6;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = true;
            // 
            // resultBar
            // 
            this.resultBar.BarBackColor = System.Drawing.Color.Empty;
            this.resultBar.BarForeColor = System.Drawing.Color.Empty;
            this.resultBar.GradientStyle = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
            this.resultBar.Location = new System.Drawing.Point(12, 70);
            this.resultBar.Name = "resultBar";
            this.resultBar.Size = new System.Drawing.Size(280, 23);
            this.resultBar.TabIndex = 7;
            // 
            // irBgWorker
            // 
            this.irBgWorker.WorkerReportsProgress = true;
            this.irBgWorker.WorkerSupportsCancellation = true;
            this.irBgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.IrBgWorkerDoWork);
            this.irBgWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.IrBgWorkerProgressChanged);
            this.irBgWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.IrBgWorkerRunWorkerCompleted);
            // 
            // PumpCal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.closeButton;
            this.ClientSize = new System.Drawing.Size(304, 105);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.pumpDutyCal);
            this.Controls.Add(this.pumpBlockPressure);
            this.Controls.Add(this.calibrateButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.closeButton);
            this.Controls.Add(this.resultBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PumpCal";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pump Calibration";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
