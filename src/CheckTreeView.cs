/*
 * A tree view that passes a node to ToggleNode when the node's icon is clicked or when Space is
 * pressed on the selected node. Clicks are located by sending a native hit-test message instead of
 * using the managed API. Node images come from an image list indexed by CheckState, so a state's
 * number is also its image index.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using Microsoft.Win32;
namespace App.Dialogs
{
	public class ShellGuids
	{
		public static Guid Guid1;
		public static Guid Guid2;
		public static Guid Guid3;
		public static Guid Guid4;

		public static Guid Guid5;
		public static Guid Guid6;
		public static Guid Guid7;
		public static Guid Guid8;

		public static Guid Guid9;
		public static Guid Guid10;
		public static Guid Guid11;
		public static Guid Guid12;

		public static Guid Guid13;
		public static Guid Guid14;
		public static Guid Guid15;

	}
	public partial class CheckTreeView : TreeView
	{
		private ImageList checkImages;
		private ImageList nodeImages;
		private System.ComponentModel.IContainer components;

		public enum CheckState
		{
			NoBox = 0,
			Unchecked = 1,
			Checked = 2,
			PartlyChecked = 3,
			CheckedGreyed = 4
		}

		/// <summary>
		/// Sequential layout keeps the fields in declaration order, so the struct can be passed by
		/// reference to the native hit-test message and filled in there.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public struct HitTestInfo
		{
			public Point Location;
			public HitTestFlags Flags;
			public IntPtr Item;
		}

		[Flags]
		public enum HitTestFlags
		{
			Nowhere = 0x00000001,
			OnItemIcon = 0x00000002,
			OnItemLabel = 0x00000004,
			OnItemIndent = 0x00000008,
			OnItemButton = 0x00000010,
			OnItemRight = 0x00000020,
			OnItemStateIcon = 0x00000040,
			/// <summary>
			/// OnItem is the union of the state-icon, label and icon bits: 0x40|0x04|0x02 = 0x46.
			/// </summary>
			OnItem = OnItemStateIcon | OnItemLabel | OnItemIcon,
			Above = 0x00000100,
			Below = 0x00000200,
			ToRight = 0x00000400,
			ToLeft = 0x00000800
		}

		/// <summary>
		/// The struct is passed by reference, so the native side writes Flags and Item back into
		/// the caller's copy.
		/// </summary>
		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		private static extern int SendMessage(IntPtr hwnd, TreeMessage message, int wParam, ref HitTestInfo lParam);

		public enum TreeMessage
		{
			Insert = 0x1100 + 0,
			HitTest = 0x1100 + 17
		}

		/// <summary>
		/// TreeView control
		/// </summary>
		public CheckTreeView()
		{
			InitializeComponent();
			this.ImageList = nodeImages;
			// nodeImages' Unchecked image is the default image for every node, selected or not.
			this.ImageIndex = (int)CheckState.Unchecked;
			this.SelectedImageIndex = (int)CheckState.Unchecked;
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components!=null)components.Dispose();
			}
			base.Dispose(disposing);
		}

		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			HitTestInfo info;
			info = new HitTestInfo();
			// The hit test needs client coordinates, so the screen mouse position is converted
			// before the message is sent.
			info.Location = base.PointToClient(System.Windows.Forms.Control.MousePosition);
			SendMessage(base.Handle, (TreeMessage.HitTest), 0, ref info);
			// Only a hit on a node's icon toggles the node. GetNodeAt returns null where no node
			// lies.
			if ((info.Flags & HitTestFlags.OnItemIcon) == HitTestFlags.OnItemIcon)
				{
					TreeNode node;
					node = base.GetNodeAt(info.Location);
					if (node != null)
						{
							ToggleNode(node);
						}
				}

		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			// base.OnKeyDown runs first, so KeyDown handlers see the key before the node is
			// toggled.
			base.OnKeyDown(e);
			if(e.KeyCode==Keys.Space)
			{
				// Space toggles the selected node. Nothing happens if no node is selected.
				TreeNode node;
				node=base.SelectedNode;
				if(node!=null)
				{
					ToggleNode(node);
				}	

			}
		}
	}
}
