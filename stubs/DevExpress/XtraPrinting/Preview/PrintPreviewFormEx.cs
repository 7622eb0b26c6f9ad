// Stand-in for DevExpress.XtraPrinting.Preview.PrintPreviewFormEx: a window showing the laid-out pages, written for WelroLio.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraPrinting.Preview
{
    public class PrintPreviewFormEx : Form
    {
        int page;
        Label info;
        PagePanel view;

        class PagePanel : Panel
        {
            public PagePanel() { DoubleBuffered = true; ResizeRedraw = true; BackColor = Color.Gray; Dock = DockStyle.Fill; }
        }

        // no controls or handles here: the form may be constructed off the UI thread
        public PrintPreviewFormEx()
        {
            Text = "Afdrukvoorbeeld";
            Size = new Size(820, 980);
            StartPosition = FormStartPosition.CenterScreen;
            KeyPreview = true;
        }

        public PrintingSystem PrintingSystem { get; set; }

        int PageCount => PrintingSystem?.Pages.Count ?? 0;

        protected override void OnLoad(EventArgs e)
        {
            if (view == null)
            {
                view = new PagePanel();
                view.Paint += PaintPage;
                var bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34, Padding = new Padding(2) };
                Button Add(string text, EventHandler click)
                {
                    var b = new Button { Text = text, AutoSize = true };
                    b.Click += click;
                    bar.Controls.Add(b);
                    return b;
                }
                Add("|<", (s, a) => Go(0));
                Add("<", (s, a) => Go(page - 1));
                Add(">", (s, a) => Go(page + 1));
                Add(">|", (s, a) => Go(PageCount - 1));
                // This button prints straight to the default printer with no dialog. The Print
                // command in the DevExpress preview first opens a print dialog.
                Add("Afdrukken...", (s, a) => PrintPages());
                Add("Sluiten", (s, a) => Close());
                info = new Label { AutoSize = true, Padding = new Padding(6, 8, 0, 0) };
                bar.Controls.Add(info);
                Controls.Add(view);
                Controls.Add(bar);
                var area = Screen.FromControl(this).WorkingArea; // no larger than the screen
                Size = new Size(Math.Min(Width, area.Width), Math.Min(Height, area.Height));
            }
            base.OnLoad(e);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible) Go(0);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.PageDown || e.KeyCode == Keys.Right) Go(page + 1);
            else if (e.KeyCode == Keys.PageUp || e.KeyCode == Keys.Left) Go(page - 1);
            else if (e.KeyCode == Keys.Home) Go(0);
            else if (e.KeyCode == Keys.End) Go(PageCount - 1);
            else if (e.KeyCode == Keys.Escape) Close();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            Go(e.Delta < 0 ? page + 1 : page - 1);
        }

        void Go(int p)
        {
            page = Math.Max(0, Math.Min(p, PageCount - 1));
            if (info != null) info.Text = string.Format("Pagina {0} van {1}", page + 1, PageCount);
            view?.Invalidate();
        }

        void PrintPages()
        {
            try { PrintingSystem?.Print(); }
            catch (Exception ex) { MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        void PaintPage(object sender, PaintEventArgs e)
        {
            if (PageCount == 0) return;
            float w = PrintingSystem.PageWidth, h = PrintingSystem.PageHeight;
            float scale = Math.Max(0.05f, Math.Min((view.ClientSize.Width - 20) / w, (view.ClientSize.Height - 20) / h));
            var g = e.Graphics;
            g.TranslateTransform((view.ClientSize.Width - w * scale) / 2, 10);
            g.ScaleTransform(scale, scale);
            g.FillRectangle(Brushes.White, 0, 0, w, h);
            g.DrawRectangle(Pens.Black, 0, 0, w, h);
            PagePainter.DrawPage(g, PrintingSystem, page);
        }
    }
}
