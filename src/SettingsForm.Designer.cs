namespace App.Dialogs
{
	partial class SettingsForm
	{
		private void InitializeComponent()
		{
			this.EnableCheck = new System.Windows.Forms.CheckBox();
			this.ShowCheck = new System.Windows.Forms.CheckBox();
			this.ConfirmCheck = new System.Windows.Forms.CheckBox();
			this.ApplyCheck = new System.Windows.Forms.CheckBox();
			this.mainPanel = new System.Windows.Forms.Panel();
			this.CaseCheck = new System.Windows.Forms.CheckBox();
			this.WordCheck = new System.Windows.Forms.CheckBox();
			this.RegexCheck = new System.Windows.Forms.CheckBox();
			this.WrapCheck = new System.Windows.Forms.CheckBox();
			this.HighlightCheck = new System.Windows.Forms.CheckBox();
			this.PreviewCheck = new System.Windows.Forms.CheckBox();
			this.StatusLabel = new System.Windows.Forms.Label();
			this.OkButton = new System.Windows.Forms.Button();
			this.CancelButton = new System.Windows.Forms.Button();
			this.mainPanel.SuspendLayout();
			this.SuspendLayout();
			// EnableCheck
			this.EnableCheck.AutoSize = true;
			this.EnableCheck.Location = new System.Drawing.Point(12, 12);
			this.EnableCheck.Name = "EnableCheck";
			this.EnableCheck.Text = "Enable";
			// ShowCheck
			this.ShowCheck.AutoSize = true;
			this.ShowCheck.Location = new System.Drawing.Point(200, 12);
			this.ShowCheck.Name = "ShowCheck";
			this.ShowCheck.Text = "Show results";
			// ConfirmCheck
			this.ConfirmCheck.AutoSize = true;
			this.ConfirmCheck.Location = new System.Drawing.Point(12, 36);
			this.ConfirmCheck.Name = "ConfirmCheck";
			this.ConfirmCheck.Text = "Confirm before changes";
			// ApplyCheck
			this.ApplyCheck.AutoSize = true;
			this.ApplyCheck.Location = new System.Drawing.Point(200, 36);
			this.ApplyCheck.Name = "ApplyCheck";
			this.ApplyCheck.Text = "Apply changes at once";
			// mainPanel
			this.mainPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.mainPanel.Controls.Add(this.CaseCheck);
			this.mainPanel.Controls.Add(this.WordCheck);
			this.mainPanel.Controls.Add(this.RegexCheck);
			this.mainPanel.Controls.Add(this.WrapCheck);
			this.mainPanel.Controls.Add(this.HighlightCheck);
			this.mainPanel.Controls.Add(this.PreviewCheck);
			this.mainPanel.Location = new System.Drawing.Point(12, 66);
			this.mainPanel.Name = "mainPanel";
			this.mainPanel.Size = new System.Drawing.Size(368, 82);
			// CaseCheck
			this.CaseCheck.AutoSize = true;
			this.CaseCheck.Location = new System.Drawing.Point(8, 8);
			this.CaseCheck.Name = "CaseCheck";
			this.CaseCheck.Text = "Match case";
			// WordCheck
			this.WordCheck.AutoSize = true;
			this.WordCheck.Location = new System.Drawing.Point(188, 8);
			this.WordCheck.Name = "WordCheck";
			this.WordCheck.Text = "Whole words only";
			// RegexCheck
			this.RegexCheck.AutoSize = true;
			this.RegexCheck.Location = new System.Drawing.Point(8, 32);
			this.RegexCheck.Name = "RegexCheck";
			this.RegexCheck.Text = "Regular expressions";
			// WrapCheck
			this.WrapCheck.AutoSize = true;
			this.WrapCheck.Location = new System.Drawing.Point(188, 32);
			this.WrapCheck.Name = "WrapCheck";
			this.WrapCheck.Text = "Wrap around";
			// HighlightCheck
			this.HighlightCheck.AutoSize = true;
			this.HighlightCheck.Location = new System.Drawing.Point(8, 56);
			this.HighlightCheck.Name = "HighlightCheck";
			this.HighlightCheck.Text = "Highlight matches";
			// PreviewCheck
			this.PreviewCheck.AutoSize = true;
			this.PreviewCheck.Location = new System.Drawing.Point(188, 56);
			this.PreviewCheck.Name = "PreviewCheck";
			this.PreviewCheck.Text = "Show a preview";
			// StatusLabel
			this.StatusLabel.Location = new System.Drawing.Point(12, 160);
			this.StatusLabel.Name = "StatusLabel";
			this.StatusLabel.Size = new System.Drawing.Size(200, 23);
			this.StatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// OkButton
			this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.OkButton.Location = new System.Drawing.Point(224, 160);
			this.OkButton.Name = "OkButton";
			this.OkButton.Text = "OK";
			// CancelButton
			this.CancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelButton.Location = new System.Drawing.Point(305, 160);
			this.CancelButton.Name = "CancelButton";
			this.CancelButton.Text = "Cancel";
			// SettingsForm
			this.AcceptButton = this.OkButton;
			base.CancelButton = this.CancelButton;
			this.ClientSize = new System.Drawing.Size(392, 195);
			this.Controls.Add(this.EnableCheck);
			this.Controls.Add(this.ShowCheck);
			this.Controls.Add(this.ConfirmCheck);
			this.Controls.Add(this.ApplyCheck);
			this.Controls.Add(this.mainPanel);
			this.Controls.Add(this.StatusLabel);
			this.Controls.Add(this.OkButton);
			this.Controls.Add(this.CancelButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SettingsForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Settings";
			this.mainPanel.ResumeLayout(false);
			this.mainPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
