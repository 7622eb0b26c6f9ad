using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace WelroLio
{
    /// <summary>About box: the program's name and version, its logo and a link to its website.</summary>
    public class frmAbout : Form
    {
        public frmAbout(string applicationName, string websiteLink, Image logo)
        {
            Text = applicationName;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 220);
            var picture = new PictureBox { Image = logo, SizeMode = PictureBoxSizeMode.Zoom, Bounds = new Rectangle(12, 12, 336, 90) };
            var name = new Label { Text = applicationName + " " + SytaRel.VersionUtil.GetVersionText(typeof(frmAbout).Assembly.GetName().Version), AutoSize = true, Location = new Point(12, 115) };
            var link = new LinkLabel { Text = websiteLink, AutoSize = true, Location = new Point(12, 140) };
            // On Unix the URL is passed to xdg-open; on other platforms the shell opens the URL
            // directly.
            link.LinkClicked += (s, e) => { if (Environment.OSVersion.Platform == PlatformID.Unix) Process.Start("xdg-open", "http://" + websiteLink); else Process.Start("http://" + websiteLink); };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(273, 185) };
            // The single button is both the accept and the cancel button, so Enter and Escape both
            // close the box.
            AcceptButton = CancelButton = ok;
            Controls.AddRange(new Control[] { picture, name, link, ok });
        }
    }
}
