/*
 * Checks the about dialog: its single button closes it with OK for Enter and Esc, every control
 * fits the client area with the button centred, and its only link covers the address and is marked
 * visited when clicked.
 */
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SIL2Unicode;
using Xunit;

public class AboutDialogBoxTests
{
	[Fact]
	public void TheOKButtonClosesTheDialogForEnterAndEsc()
	{
		AboutDialogBox dialog = new AboutDialogBox();
		// Clicking the cancel button once the dialog is shown acts like pressing Esc and ends the
		// modal loop.
		dialog.Shown += (sender, e) => ((Button)dialog.CancelButton).PerformClick();
		Assert.Equal(DialogResult.OK, dialog.ShowDialog());
		Assert.Same(dialog.AcceptButton, dialog.CancelButton);
	}

	[Fact]
	public void EveryControlFitsAndTheButtonIsCentred()
	{
		AboutDialogBox dialog = new AboutDialogBox();
		foreach (Control control in dialog.Controls)
		{
			Assert.True(dialog.ClientRectangle.Contains(control.Bounds), control.Text);
		}
		Button button = dialog.Controls.OfType<Button>().Single();
		// This is the right margin minus the left margin; one pixel of slack allows an odd
		// leftover, e.g. width 300, Left 112, Right 187 gives 1.
		Assert.InRange(dialog.ClientSize.Width - button.Right - button.Left, 0, 1);
	}

	[Fact]
	public void TheLinkCoversExactlyTheAddress()
	{
		LinkLabel link = new AboutDialogBox().Controls.OfType<LinkLabel>().Single();
		LinkLabel.Link only = link.Links.Cast<LinkLabel.Link>().Single();
		Assert.Equal("http://www.ipafont-toolkit.example/tools/", link.Text.Substring(only.Start, only.Length));
	}

	[Fact]
	public void ClickingTheLinkMarksItVisited()
	{
		LinkLabel link = new AboutDialogBox().Controls.OfType<LinkLabel>().Single();
		// OnLinkClicked is protected, so reflection calls it the way a real click would.
		MethodInfo click = typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance);
		try
		{
			click.Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
		}
		catch (TargetInvocationException e) when (e.InnerException is Win32Exception)
		{
			// Mono finds xdg-open but never starts it, so Process.Start throws after the link is marked.
		}
		Assert.True(link.Links[0].Visited);
	}
}
