/*
 * A form that prompts for a number in ValueBox, with its caption, prompt and OK text taken from
 * Resources.
 */
using System.Security;
using System.Windows.Forms;
using System.ComponentModel;
namespace App.Dialogs
{
	public partial class QuantityDialog : System.Windows.Forms.Form
	{
		public System.Windows.Forms.Button OkButton;
		/// <summary>
		/// This field hides the inherited Form.CancelButton property for code that uses this type.
		/// </summary>
		public System.Windows.Forms.Button CancelButton;
		private System.Windows.Forms.Label captionLabel;
		private System.Windows.Forms.Label promptLabel;
		public System.Windows.Forms.NumericUpDown ValueBox;

		private System.ComponentModel.Container components = null;

		public QuantityDialog()
		{
			InitializeComponent();

			// These are set after InitializeComponent, so the resource texts replace whatever the
			// designer assigned.
			this.captionLabel.Text =Resources.CaptionText;
			this.promptLabel.Text =Resources.PromptText;
			this.OkButton.Text =Resources.OkText;
			
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components!=null)
					components.Dispose();
			}

			base.Dispose(disposing);
		}
	}
}
