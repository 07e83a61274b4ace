using System.Windows.Forms;

namespace App.Dialogs {
	public partial class ScreenSizeForm : Form {
		public Button ApplyButton;
		public Button CloseButton;
		private Label infoLabel;
		private Label widthLabel;
		private Label heightLabel;
		public NumericUpDown HeightInput;
		public NumericUpDown WidthInput;
		private System.ComponentModel.Container components = null;

		public ScreenSizeForm () {
			InitializeComponent();
			// NumericUpDown.Value throws when the screen size falls outside Minimum or Maximum;
			// the inputs then keep their designer values.
			try {
				this.WidthInput.Value = (decimal)Screen.PrimaryScreen.Bounds.Width;
				this.HeightInput.Value = (decimal)Screen.PrimaryScreen.Bounds.Height;
			} catch {
			}
			this.infoLabel.Text = Resources.bvh;
			this.widthLabel.Text = Resources.bvc;
			this.heightLabel.Text = Resources.bvi;
			this.ApplyButton.Text = Resources.bct;
		}

		/// <summary>
		/// Disposes designer components only when called from Dispose(), not from the finalizer.
		/// </summary>
		protected override void Dispose (bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
