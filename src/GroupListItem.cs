/*
 * A list view row built from column strings, with no image, that holds a key.
 */
using System.Windows.Forms;
using System.Xml.XPath;
using Microsoft.Win32;
namespace App.Dialogs
{
	public class GroupListItem : ListViewItem
	{
		private string key;

		public GroupListItem(string key,string[] columns):base(columns,-1)
		{
			this.key=key;
		}
	}
}
