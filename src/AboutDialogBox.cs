using System;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;

namespace SIL2Unicode
{
	public class AboutDialogBox : Form
	{
		private string appName = "SIL to Unicode IPA Font Converter";
		private string appVersion = "Version 1.0";

		Label label1 = new Label();
		Label label2 = new Label();
		LinkLabel linklabel1 = new LinkLabel();
		Button button = new Button();

		public AboutDialogBox()
		{
			this.Text = "About SIL to Unicode IPA Font Converter";
			StartPosition = FormStartPosition.CenterParent;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			ControlBox = false;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
				
			// Initialize Label
			label1.Parent = this;
			label1.Text = appName + " " + appVersion;
			label1.Font = new Font(FontFamily.GenericSerif, 14, FontStyle.Italic);
			label1.AutoSize = true;
			label1.TextAlign = ContentAlignment.MiddleCenter;
			label1.Location = new Point (label1.Font.Height / 2, label1.Font.Height / 2);
			// The title label's right edge after AutoSize sets the width of the lower rows, the
			// centring of the button and the client width.
			int max_width = label1.Right;

			// Initialize Label
			label2.Parent = this;
			label2.Text = "© 2003 by Jane Sample";
			label2.Font = new Font(FontFamily.GenericSerif, 12);
			label2.Location = new Point (0, label1.Bottom + label2.Font.Height);
			label2.Size = new Size (max_width, label2.Font.Height);
			label2.TextAlign = ContentAlignment.MiddleCenter;

			linklabel1.Parent = this;
			linklabel1.Text = "URL: http://www.ipafont-toolkit.example/tools/";
			linklabel1.Font = new Font(FontFamily.GenericSerif, 12);
			linklabel1.Location = new Point (0, label2.Bottom + linklabel1.Font.Height);
			linklabel1.Size = new Size (max_width, linklabel1.Font.Height);
			linklabel1.TextAlign = ContentAlignment.MiddleCenter;

			// Start 5 skips the five-character "URL: " prefix, so the link spans the rest of the
			// text; the link data is what the click handler opens.
			linklabel1.Links.Add(5, 41, "www.ipafont-toolkit.example/tools/");
			linklabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(linklabel1_LinkClicked);

			// Initialize Button
			button.Parent = this;
			button.Text = "OK";
			button.Size = new Size (4 * button.Font.Height, 2 * button.Font.Height);
			// Centres the button horizontally within max_width.
			button.Location = new Point ((max_width - button.Size.Width) / 2, linklabel1.Bottom + 2 * button.Font.Height);
			button.DialogResult = DialogResult.OK;

			// Set Dialog
			CancelButton = button;
			AcceptButton = button;
			ClientSize = new Size (max_width, button.Bottom + 2 * button.Font.Height);
			Controls.Add(linklabel1);
			Controls.Add(button);
		}

		private void linklabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Flags the clicked link as visited so it is drawn in the visited colour.
			linklabel1.Links[linklabel1.Links.IndexOf(e.Link)].Visited = true;
			Process.Start(e.Link.LinkData.ToString());
		}
	}
}
