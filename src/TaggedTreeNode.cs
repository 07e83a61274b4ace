/*
 * A tree node that shows a caption and holds a key, a value and a flag.
 */
using System;
using System.Windows.Forms;
using System.Xml.XPath;
using Microsoft.Win32;
namespace App.Dialogs
{
	public class TaggedTreeNode : TreeNode
	{
		private string caption;
		private string key;
		private string value;
		private bool flagged;

		public TaggedTreeNode(string kind,string caption,string key,string value):base(caption)
		{
			// flagged is set only when kind equals "A" exactly, by ordinal case-sensitive
			// comparison; null or any other string gives false.
			if(kind!=null && kind.Equals("A"))
			{
				flagged=true;
			}
			else
			{
				flagged=false;
			}
			this.caption=caption;
			this.key=key;
			this.value=value;
		}
	}
}
