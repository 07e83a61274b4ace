/*
 * Builds each dialog, checks its Accept and Cancel wiring and the texts taken from Resources, then
 * runs it modally through Run and checks the DialogResult. Tests that change the static Resources
 * texts restore them in finally, because other tests read the same values. Entries writes a
 * temporary txtsetup.oem, loads it into DriverListDialog and reports each list item's Key and
 * Text. The last two tests use Entries to pin down how the SCSI section is parsed.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Dialogs;
using Xunit;

public class DialogTests
{
	// Shows the form modally, clicks the buttons in turn and returns the result. A form that
	// stays open is closed after two seconds with Abort, so a wrong button fails, not hangs.
	static DialogResult Run( Form form, params Button[] clicks )
	{
		Timer guard = new Timer();
		guard.Interval = 2000;
		// Setting DialogResult before Close makes ShowDialog return Abort, which no test expects,
		// so a stuck form fails its assertion.
		guard.Tick += ( s, e ) => { guard.Stop(); form.DialogResult = DialogResult.Abort; form.Close(); };
		// Clicks are sent from Shown, while ShowDialog's loop is running, and in the order given.
		// A button that leaves the form open, such as Search or Compare, must therefore come
		// before the closing one.
		form.Shown += ( s, e ) =>
		{
			guard.Start();
			foreach( Button b in clicks )
				b.PerformClick();
		};
		DialogResult result = form.ShowDialog();
		guard.Dispose();
		// Visible must be false once ShowDialog returns, showing that the form really closed.
		Assert.False( form.Visible );
		return result;
	}

	static bool HasText( Control parent, string text )
	{
		// Searches child controls recursively, so texts inside panels and group boxes are found.
		// Only descendants are checked, never the parent's own Text.
		return parent.Controls.Cast<Control>().Any( c => c.Text == text || HasText( c, text ) );
	}

	[Fact]
	public void InputDialog_OkAndCancelCloseWithTheirResult()
	{
		InputDialog dialog = new InputDialog();
		Assert.Same( dialog.OkButton, dialog.AcceptButton );
		// The cast reaches Form.CancelButton, which the dialog's own CancelButton member hides.
		Assert.Same( dialog.CancelButton, ( (Form)dialog ).CancelButton );
		dialog.InputText.Text = "typed";
		Assert.Equal( DialogResult.OK, Run( dialog, dialog.OkButton ) );
		Assert.Equal( "typed", dialog.InputText.Text );

		// A fresh dialog is used for the Cancel case because the first one was closed by
		// ShowDialog.
		dialog = new InputDialog();
		Assert.Equal( DialogResult.Cancel, Run( dialog, dialog.CancelButton ) );
	}

	[Fact]
	public void QuantityDialog_TextsComeFromResources()
	{
		// The texts are saved first because Resources is static and shared with the other tests.
		string caption = Resources.CaptionText, prompt = Resources.PromptText, ok = Resources.OkText;
		try
		{
			Resources.CaptionText = "Caption 1";
			Resources.PromptText = "Prompt 2";
			Resources.OkText = "Go";
			QuantityDialog dialog = new QuantityDialog();
			Assert.True( HasText( dialog, "Caption 1" ) );
			Assert.True( HasText( dialog, "Prompt 2" ) );
			Assert.Equal( "Go", dialog.OkButton.Text );
			Assert.Same( dialog.CancelButton, ( (Form)dialog ).CancelButton );
			dialog.ValueBox.Value = 7;
			Assert.Equal( DialogResult.OK, Run( dialog, dialog.OkButton ) );
			Assert.Equal( 7, dialog.ValueBox.Value );
		}
		finally
		{
			Resources.CaptionText = caption;
			Resources.PromptText = prompt;
			Resources.OkText = ok;
		}
	}

	[Fact]
	public void ScreenSizeForm_ShowsTheScreenAndResourcesTexts()
	{
		ScreenSizeForm form = new ScreenSizeForm();
		Assert.True( HasText( form, Resources.InfoText ) );
		Assert.True( HasText( form, Resources.WidthText ) );
		Assert.True( HasText( form, Resources.HeightText ) );
		Assert.Equal( Resources.ApplyText, form.ApplyButton.Text );
		// The size inputs start at the primary screen's current bounds.
		Assert.Equal( Screen.PrimaryScreen.Bounds.Width, (int)form.WidthInput.Value );
		Assert.Equal( Screen.PrimaryScreen.Bounds.Height, (int)form.HeightInput.Value );
		Assert.Same( form.CloseButton, form.CancelButton );
		Assert.Equal( DialogResult.OK, Run( form, form.ApplyButton ) );
	}

	[Fact]
	public void ContactDialog_MailLinkReachesMailLinkClicked()
	{
		ContactDialog dialog = new ContactDialog();
		Assert.EndsWith( "@example.org", dialog.MailLink.Text );
		// The handler list of LinkClicked, found by its key among LinkLabel's static fields.
		var events = (System.ComponentModel.EventHandlerList)typeof( System.ComponentModel.Component ).GetProperty( "Events", BindingFlags.NonPublic | BindingFlags.Instance ).GetValue( dialog.MailLink );
		// Takes the first non-null handler found among LinkLabel's static event keys. Only
		// LinkClicked is expected to have one, so the handler's Method and Target identify what
		// the link calls.
		Delegate handler = typeof( LinkLabel ).GetFields( BindingFlags.NonPublic | BindingFlags.Static )
			.Select( f => events[f.GetValue( null )] ).FirstOrDefault( d => d != null );
		Assert.NotNull( handler );
		Assert.Equal( "MailLinkClicked", handler.Method.Name );
		// Target being the dialog shows that the handler is an instance method of this
		// ContactDialog.
		Assert.Same( dialog, handler.Target );
		Assert.Equal( DialogResult.Cancel, Run( dialog, dialog.CloseButton ) );
	}

	[Fact]
	public void InfoDialog_ConfirmClosesAndLinksArePlainWords()
	{
		InfoDialog dialog = new InfoDialog();
		foreach( LinkLabel link in new[] { dialog.HomeLink, dialog.ForumLink, dialog.DonateLink, dialog.MailLink } )
		{
			Assert.Same( dialog.LinksGroup, link.Parent );
			Assert.DoesNotContain( "http", link.Text );
			Assert.DoesNotContain( "www", link.Text );
		}
		// ConfirmButton is also the CancelButton, yet Run expects OK, so the button and Escape
		// close the dialog the same way with OK.
		Assert.Same( dialog.ConfirmButton, dialog.CancelButton );
		Assert.Equal( DialogResult.OK, Run( dialog, dialog.ConfirmButton ) );
	}

	[Fact]
	public void OptionsDialog_ApplyClosesWithTheChecks()
	{
		OptionsDialog dialog = new OptionsDialog();
		dialog.EnableCheck.Checked = true;
		dialog.ThirdCheck.Checked = true;
		// SecondCheck and ThirdCheck are expected to sit in different containers.
		Assert.NotSame( dialog.SecondCheck.Parent, dialog.ThirdCheck.Parent );
		Assert.Equal( DialogResult.OK, Run( dialog, dialog.ApplyButton ) );
		// Checks set before Apply survive closing, and the untouched SecondCheck stays clear.
		Assert.True( dialog.EnableCheck.Checked && dialog.ThirdCheck.Checked && !dialog.SecondCheck.Checked );
	}

	[Fact]
	public void SettingsForm_OkAndCancelCloseWithTheirResult()
	{
		SettingsForm form = new SettingsForm();
		Assert.Same( form.OkButton, form.AcceptButton );
		Assert.Same( form.CancelButton, ( (Form)form ).CancelButton );
		form.RegexCheck.Checked = true;
		Assert.Equal( DialogResult.OK, Run( form, form.OkButton ) );
		Assert.True( form.RegexCheck.Checked );

		form = new SettingsForm();
		Assert.Equal( DialogResult.Cancel, Run( form, form.CancelButton ) );
	}

	[Fact]
	public void ConfigDialog_OptionsExcludeEachOtherAndCloseCloses()
	{
		ConfigDialog dialog = new ConfigDialog();
		Assert.True( dialog.FirstOption.Checked );
		// FirstOption starts checked, and checking SecondOption must clear it, so the options
		// exclude each other.
		dialog.SecondOption.Checked = true;
		Assert.False( dialog.FirstOption.Checked );
		dialog.EntryList.Items.Add( "entry" );
		// CancelButton is read here as Form's IButtonControl property, so it is cast to Button to
		// pass to Run.
		Assert.Equal( DialogResult.Cancel, Run( dialog, (Button)dialog.CancelButton ) );
	}

	[Fact]
	public void ResultsForm_SearchStaysOpenAndCloseCloses()
	{
		ResultsForm form = new ResultsForm();
		int searches = 0;
		// The counter shows that Search ran exactly once. Because the form stayed open, the Close
		// click that follows still decided the result.
		form.SearchButton.Click += ( s, e ) => form.ResultsList.Items.Add( "found " + ++searches );
		Assert.Same( form.SearchButton, form.AcceptButton );
		Assert.Equal( "Name", form.ResultsList.Columns[0].Text );
		Assert.Equal( DialogResult.Cancel, Run( form, form.SearchButton, form.CloseButton ) );
		Assert.Equal( 1, searches );
		Assert.Equal( "found 1", form.ResultsList.Items[0].Text );
	}

	[Fact]
	public void TextCompareDialog_CompareStaysOpenAndCloseCloses()
	{
		TextCompareDialog dialog = new TextCompareDialog();
		dialog.CompareButton.Click += ( s, e ) => dialog.StatusLabel.Text = dialog.LeftText.Text == dialog.RightText.Text ? "same" : "differ";
		dialog.LeftText.Text = "a";
		dialog.RightText.Text = "b";
		Assert.Same( dialog.CloseButton, dialog.CancelButton );
		// Compare runs first and must leave the form open; "differ" afterwards proves that its
		// click handler ran.
		Assert.Equal( DialogResult.Cancel, Run( dialog, dialog.CompareButton, dialog.CloseButton ) );
		Assert.Equal( "differ", dialog.StatusLabel.Text );
	}

	static string[] Entries( string text )
	{
		// A unique folder per call lets the file keep the name txtsetup.oem without calls
		// clashing.
		string path = Path.Combine( Path.GetTempPath(), "dlgtest-" + Guid.NewGuid().ToString( "N" ), "txtsetup.oem" );
		Directory.CreateDirectory( Path.GetDirectoryName( path ) );
		try
		{
			File.WriteAllText( path, text );
			DriverListDialog dialog = new DriverListDialog( path );
			return dialog.DriverList.Items.Cast<ListViewItem>()
				.Select( i => i.GetType().GetProperty( "Key" ).GetValue( i ) + "|" + i.Text ).ToArray();
		}
		finally
		{
			// The folder is deleted even when the DriverListDialog constructor throws.
			Directory.Delete( Path.GetDirectoryName( path ), true );
		}
	}

	[Fact]
	public void DriverListDialog_ReadsTheScsiSection()
	{
		// Traced from the expected result, only the first SCSI header counts, and reading stops at
		// the next header. Lines starting with ';' or '#' and blank lines are skipped. Keys and
		// values are trimmed, and quotes are dropped along with anything after the closing quote,
		// such as ",1". A comma inside quotes stays, and an unquoted value is kept as it is.
		string[] entries = Entries(
			"[Disks]\r\nd1 = \"Disk\",\\disk1\r\n" +
			"[SCSI]\r\n; comment = \"no\"\r\n# comment = \"no\"\r\n\r\n" +
			"abc = \"Some Driver\",1\r\n" +
			" xyz=\"Driver, Rev 2\"\r\n" +
			"plain = Bare text\r\n" +
			"[Files.scsi.abc]\r\nlate = \"Not read\"\r\n[scsi]\r\nagain = \"Not read\"\r\n" );
		Assert.Equal( new[] { "abc|Some Driver", "xyz|Driver, Rev 2", "plain|Bare text" }, entries );
	}

	[Fact]
	public void DriverListDialog_SkipsLinesWithoutEquals()
	{
		// Lines split on a bare \n as well. A whitespace-only line and a line without '=' are
		// skipped without ending the section, and the lowercase "[scsi]" header is accepted.
		string[] entries = Entries( "[scsi]\n   \nabc = \"One\"\n\tno equals here\nxyz = \"Two\"\n" );
		Assert.Equal( new[] { "abc|One", "xyz|Two" }, entries );
	}
}
