namespace App.Dialogs
{
	partial class QuantityDialog
	{
		private void InitializeComponent()
		{
			this.captionLabel = new System.Windows.Forms.Label();
			this.promptLabel = new System.Windows.Forms.Label();
			this.ValueBox = new System.Windows.Forms.NumericUpDown();
			this.OkButton = new System.Windows.Forms.Button();
			this.CancelButton = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)this.ValueBox).BeginInit();
			this.SuspendLayout();
			// captionLabel
			this.captionLabel.AutoSize = true;
			this.captionLabel.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
			this.captionLabel.Location = new System.Drawing.Point(12, 12);
			this.captionLabel.Name = "captionLabel";
			// promptLabel
			this.promptLabel.AutoSize = true;
			this.promptLabel.Location = new System.Drawing.Point(12, 38);
			this.promptLabel.Name = "promptLabel";
			// ValueBox
			this.ValueBox.Location = new System.Drawing.Point(12, 58);
			this.ValueBox.Name = "ValueBox";
			// OkButton
			this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OkButton.Location = new System.Drawing.Point(124, 94);
			this.OkButton.Name = "OkButton";
			// CancelButton
			this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelButton.Location = new System.Drawing.Point(205, 94);
			this.CancelButton.Name = "CancelButton";
			this.CancelButton.Text = "Cancel";
			// QuantityDialog
			this.AcceptButton = this.OkButton;
			base.CancelButton = this.CancelButton;
			this.ClientSize = new System.Drawing.Size(292, 129);
			this.Controls.Add(this.captionLabel);
			this.Controls.Add(this.promptLabel);
			this.Controls.Add(this.ValueBox);
			this.Controls.Add(this.OkButton);
			this.Controls.Add(this.CancelButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "QuantityDialog";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Quantity";
			((System.ComponentModel.ISupportInitialize)this.ValueBox).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
