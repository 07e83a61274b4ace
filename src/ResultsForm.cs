/*
 * A search results form whose query box, buttons, results list and hint label are public fields,
 * open to code outside the form.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
namespace App.Dialogs
{
	public partial class ResultsForm : System.Windows.Forms.Form
	{
		public System.Windows.Forms.Button SearchButton;
		public System.Windows.Forms.TextBox QueryBox;
		public System.Windows.Forms.ListView ResultsList;
		private System.Windows.Forms.ColumnHeader nameColumn;
		public System.Windows.Forms.Button CloseButton;
		public System.Windows.Forms.Label HintLabel;
		private System.ComponentModel.Container components=null;

		public ResultsForm()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				// components is disposed before base.Dispose releases the form's own resources.
				if(components!=null)components.Dispose();
			}

			base.Dispose(disposing);
		}
	}
}
