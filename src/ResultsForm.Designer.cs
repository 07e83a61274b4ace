namespace App.Dialogs
{
	partial class ResultsForm
	{
		private void InitializeComponent()
		{
			this.QueryBox = new System.Windows.Forms.TextBox();
			this.SearchButton = new System.Windows.Forms.Button();
			this.ResultsList = new System.Windows.Forms.ListView();
			this.nameColumn = new System.Windows.Forms.ColumnHeader();
			this.HintLabel = new System.Windows.Forms.Label();
			this.CloseButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// QueryBox
			this.QueryBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.QueryBox.Location = new System.Drawing.Point(12, 12);
			this.QueryBox.Name = "QueryBox";
			this.QueryBox.Size = new System.Drawing.Size(290, 20);
			// SearchButton
			this.SearchButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.SearchButton.Location = new System.Drawing.Point(313, 10);
			this.SearchButton.Name = "SearchButton";
			this.SearchButton.Text = "Search";
			// ResultsList
			this.ResultsList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.ResultsList.Columns.Add(this.nameColumn);
			this.ResultsList.FullRowSelect = true;
			this.ResultsList.Location = new System.Drawing.Point(12, 42);
			this.ResultsList.Name = "ResultsList";
			this.ResultsList.Size = new System.Drawing.Size(376, 220);
			this.ResultsList.View = System.Windows.Forms.View.Details;
			// nameColumn
			this.nameColumn.Text = "Name";
			this.nameColumn.Width = 350;
			// HintLabel
			this.HintLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			this.HintLabel.AutoSize = true;
			this.HintLabel.Location = new System.Drawing.Point(12, 277);
			this.HintLabel.Name = "HintLabel";
			this.HintLabel.Text = "Type a text and click Search.";
			// CloseButton
			this.CloseButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.CloseButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CloseButton.Location = new System.Drawing.Point(313, 272);
			this.CloseButton.Name = "CloseButton";
			this.CloseButton.Text = "Close";
			// ResultsForm
			this.AcceptButton = this.SearchButton;
			this.CancelButton = this.CloseButton;
			this.ClientSize = new System.Drawing.Size(400, 307);
			this.Controls.Add(this.QueryBox);
			this.Controls.Add(this.SearchButton);
			this.Controls.Add(this.ResultsList);
			this.Controls.Add(this.HintLabel);
			this.Controls.Add(this.CloseButton);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(320, 220);
			this.Name = "ResultsForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Search";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
