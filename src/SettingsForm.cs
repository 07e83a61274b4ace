/*
 * A settings form made of check boxes, OK and Cancel buttons and a status label, all public so
 * outside code can read and set them. Only the panel and components are private.
 */
using System.ComponentModel;
using System.Windows.Forms;
namespace App.Dialogs
{
	public partial class SettingsForm : System.Windows.Forms.Form
	{
		public System.Windows.Forms.CheckBox EnableCheck;
		public System.Windows.Forms.CheckBox ShowCheck;
		public System.Windows.Forms.CheckBox ConfirmCheck;
		public System.Windows.Forms.Button OkButton;
		/// <summary>
		/// Declaring CancelButton as a field hides Form.CancelButton for code typed as
		/// SettingsForm.
		/// </summary>
		public System.Windows.Forms.Button CancelButton;
		public System.Windows.Forms.CheckBox ApplyCheck;
		private System.Windows.Forms.Panel mainPanel;
		public System.Windows.Forms.Label StatusLabel;
		public System.Windows.Forms.CheckBox CaseCheck;
		public System.Windows.Forms.CheckBox WordCheck;
		public System.Windows.Forms.CheckBox RegexCheck;
		public System.Windows.Forms.CheckBox WrapCheck;
		public System.Windows.Forms.CheckBox HighlightCheck;
		public System.Windows.Forms.CheckBox PreviewCheck;

		private System.ComponentModel.Container components = null;

		public SettingsForm()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				// components is disposed first and the base afterwards, so designer-owned
				// resources are released before the form's own.
				if(components!=null)components.Dispose();
			}

			base.Dispose(disposing);
		}
	}
}
