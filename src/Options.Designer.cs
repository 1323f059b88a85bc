namespace Sudoku
{
    partial class Options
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
            this.lblGridSize = new System.Windows.Forms.Label();
            this.nudGridSize = new System.Windows.Forms.NumericUpDown();
            this.lblStrategy = new System.Windows.Forms.Label();
            this.cboStrategy = new System.Windows.Forms.ComboBox();
            this.lblThreadCount = new System.Windows.Forms.Label();
            this.nudThreadCount = new System.Windows.Forms.NumericUpDown();
            this.chkSampleData = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudGridSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudThreadCount)).BeginInit();
            this.SuspendLayout();
            // 
            // lblGridSize
            // 
            this.lblGridSize.AutoSize = true;
            this.lblGridSize.Location = new System.Drawing.Point(12, 15);
            this.lblGridSize.Name = "lblGridSize";
            this.lblGridSize.Size = new System.Drawing.Size(51, 13);
            this.lblGridSize.Text = "Box size";
            // 
            // nudGridSize
            // 
            this.nudGridSize.Location = new System.Drawing.Point(110, 13);
            this.nudGridSize.Maximum = new decimal(new int[] { 5, 0, 0, 0 });
            this.nudGridSize.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.nudGridSize.Name = "nudGridSize";
            this.nudGridSize.Size = new System.Drawing.Size(150, 20);
            this.nudGridSize.TabIndex = 0;
            this.nudGridSize.Value = new decimal(new int[] { 3, 0, 0, 0 });
            // 
            // lblStrategy
            // 
            this.lblStrategy.AutoSize = true;
            this.lblStrategy.Location = new System.Drawing.Point(12, 42);
            this.lblStrategy.Name = "lblStrategy";
            this.lblStrategy.Size = new System.Drawing.Size(46, 13);
            this.lblStrategy.Text = "Strategy";
            // 
            // cboStrategy
            // 
            this.cboStrategy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStrategy.FormattingEnabled = true;
            this.cboStrategy.Items.AddRange(new object[] {
            "BruteForce",
            "QuickSolverSerial",
            "QuickSolverPosVals",
            "MultiThreaded"});
            this.cboStrategy.Location = new System.Drawing.Point(110, 39);
            this.cboStrategy.Name = "cboStrategy";
            this.cboStrategy.Size = new System.Drawing.Size(150, 21);
            this.cboStrategy.TabIndex = 1;
            // 
            // lblThreadCount
            // 
            this.lblThreadCount.AutoSize = true;
            this.lblThreadCount.Location = new System.Drawing.Point(12, 69);
            this.lblThreadCount.Name = "lblThreadCount";
            this.lblThreadCount.Size = new System.Drawing.Size(70, 13);
            this.lblThreadCount.Text = "Thread count";
            // 
            // nudThreadCount
            // 
            this.nudThreadCount.Location = new System.Drawing.Point(110, 67);
            this.nudThreadCount.Maximum = new decimal(new int[] { 64, 0, 0, 0 });
            this.nudThreadCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudThreadCount.Name = "nudThreadCount";
            this.nudThreadCount.Size = new System.Drawing.Size(150, 20);
            this.nudThreadCount.TabIndex = 2;
            this.nudThreadCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkSampleData
            // 
            this.chkSampleData.AutoSize = true;
            this.chkSampleData.Location = new System.Drawing.Point(110, 95);
            this.chkSampleData.Name = "chkSampleData";
            this.chkSampleData.Size = new System.Drawing.Size(120, 17);
            this.chkSampleData.TabIndex = 3;
            this.chkSampleData.Text = "Load sample givens";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(104, 125);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(185, 125);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            // 
            // Options
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(274, 160);
            this.Controls.Add(this.lblGridSize);
            this.Controls.Add(this.nudGridSize);
            this.Controls.Add(this.lblStrategy);
            this.Controls.Add(this.cboStrategy);
            this.Controls.Add(this.lblThreadCount);
            this.Controls.Add(this.nudThreadCount);
            this.Controls.Add(this.chkSampleData);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Options";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Options";
            ((System.ComponentModel.ISupportInitialize)(this.nudGridSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudThreadCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblGridSize;
        private System.Windows.Forms.NumericUpDown nudGridSize;
        private System.Windows.Forms.Label lblStrategy;
        private System.Windows.Forms.ComboBox cboStrategy;
        private System.Windows.Forms.Label lblThreadCount;
        private System.Windows.Forms.NumericUpDown nudThreadCount;
        private System.Windows.Forms.CheckBox chkSampleData;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
