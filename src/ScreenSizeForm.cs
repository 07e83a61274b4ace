/*
 * Dialog for entering a width and height, prefilled with the primary screen's pixel size, with its
 * texts taken from resources.
 */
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
			// Setting Value outside the input's Minimum–Maximum range throws; the empty catch
			// skips any remaining assignment but still lets the text setup below run.
			try {
				this.WidthInput.Value = Screen.PrimaryScreen.Bounds.Width;
				this.HeightInput.Value = Screen.PrimaryScreen.Bounds.Height;
			} catch {
			}
			this.infoLabel.Text = Resources.InfoText;
			this.widthLabel.Text = Resources.WidthText;
			this.heightLabel.Text = Resources.HeightText;
			this.ApplyButton.Text = Resources.ApplyText;
		}

		protected override void Dispose (bool disposing) {
			// Managed components are released only on explicit disposal, not from a finalizer.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
