namespace App.Dialogs {
	partial class ScreenSizeForm {
		private void InitializeComponent () {
			this.infoLabel = new System.Windows.Forms.Label();
			this.widthLabel = new System.Windows.Forms.Label();
			this.WidthInput = new System.Windows.Forms.NumericUpDown();
			this.heightLabel = new System.Windows.Forms.Label();
			this.HeightInput = new System.Windows.Forms.NumericUpDown();
			this.ApplyButton = new System.Windows.Forms.Button();
			this.CloseButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)this.WidthInput).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.HeightInput).BeginInit();
			this.SuspendLayout();
			// infoLabel
			this.infoLabel.AutoSize = true;
			this.infoLabel.Location = new System.Drawing.Point(12, 12);
			this.infoLabel.Name = "infoLabel";
			// widthLabel
			this.widthLabel.AutoSize = true;
			this.widthLabel.Location = new System.Drawing.Point(12, 44);
			this.widthLabel.Name = "widthLabel";
			// WidthInput
			this.WidthInput.Location = new System.Drawing.Point(90, 42);
			this.WidthInput.Maximum = new decimal(16384);
			this.WidthInput.Minimum = new decimal(640);
			this.WidthInput.Name = "WidthInput";
			this.WidthInput.Size = new System.Drawing.Size(80, 20);
			this.WidthInput.Value = new decimal(1024);
			// heightLabel
			this.heightLabel.AutoSize = true;
			this.heightLabel.Location = new System.Drawing.Point(12, 72);
			this.heightLabel.Name = "heightLabel";
			// HeightInput
			this.HeightInput.Location = new System.Drawing.Point(90, 70);
			this.HeightInput.Maximum = new decimal(16384);
			this.HeightInput.Minimum = new decimal(480);
			this.HeightInput.Name = "HeightInput";
			this.HeightInput.Size = new System.Drawing.Size(80, 20);
			this.HeightInput.Value = new decimal(768);
			// ApplyButton
			this.ApplyButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.ApplyButton.Location = new System.Drawing.Point(124, 106);
			this.ApplyButton.Name = "ApplyButton";
			// CloseButton
			this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CloseButton.Location = new System.Drawing.Point(205, 106);
			this.CloseButton.Name = "CloseButton";
			this.CloseButton.Text = "Close";
			// ScreenSizeForm
			this.AcceptButton = this.ApplyButton;
			this.CancelButton = this.CloseButton;
			this.ClientSize = new System.Drawing.Size(292, 141);
			this.Controls.Add(this.infoLabel);
			this.Controls.Add(this.widthLabel);
			this.Controls.Add(this.WidthInput);
			this.Controls.Add(this.heightLabel);
			this.Controls.Add(this.HeightInput);
			this.Controls.Add(this.ApplyButton);
			this.Controls.Add(this.CloseButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ScreenSizeForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Screen size";
			((System.ComponentModel.ISupportInitialize)this.WidthInput).EndInit();
			((System.ComponentModel.ISupportInitialize)this.HeightInput).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
