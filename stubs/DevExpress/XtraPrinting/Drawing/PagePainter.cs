// Stand-in for DevExpress.XtraPrinting.Drawing: paints one laid-out page with System.Drawing, written for WelroLio.
using System;
using System.Drawing;

namespace DevExpress.XtraPrinting.Drawing
{
    public static class PagePainter
    {
        // g is in page units of 1/96 inch, origin at the paper's top left corner
        internal static void DrawPage(Graphics g, PrintingSystem ps, int index)
        {
            if (index < 0 || index >= ps.Pages.Count) return;
            foreach (var pb in ps.Pages[index])
            {
                var b = pb.Brick;
                var r = pb.Rect;
                if (b.BackColor.A > 0 && r.Width > 0 && r.Height > 0)
                    using (var br = new SolidBrush(b.BackColor)) g.FillRectangle(br, r);
                if (b is ImageBrick ib && ib.Image != null)
                {
                    try { g.DrawImage(ib.Image, r); } catch (Exception) { }
                }
                else if (b is TextBrick tb && !string.IsNullOrEmpty(pb.Text))
                {
                    // a one-line brick is drawn unwrapped, as it was measured; wrapped text gets a little room
                    float lh = tb.Font.GetHeight(96);
                    var tr = new RectangleF(r.X, r.Y, r.Width, Math.Max(r.Height, lh));
                    using (var f = (StringFormat)tb.StringFormat.Clone())
                    using (var br = new SolidBrush(tb.ForeColor))
                    {
                        f.FormatFlags |= StringFormatFlags.NoClip;
                        if (r.Height < 1.5f * lh) f.FormatFlags |= StringFormatFlags.NoWrap;
                        else { tr.Inflate(2, 0); tr.Height += lh; } // libgdiplus drops lines beyond the rectangle even with NoClip
                        g.DrawString(pb.Text.TrimEnd('\n', '\r'), tb.Font, br, tr, f);
                    }
                }
                if (b.Sides != BorderSide.None)
                    using (var pen = new Pen(b.BorderColor))
                    {
                        if ((b.Sides & BorderSide.Left) != 0) g.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom);
                        if ((b.Sides & BorderSide.Top) != 0) g.DrawLine(pen, r.Left, r.Top, r.Right, r.Top);
                        if ((b.Sides & BorderSide.Right) != 0) g.DrawLine(pen, r.Right, r.Top, r.Right, r.Bottom);
                        if ((b.Sides & BorderSide.Bottom) != 0) g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Bottom);
                    }
            }
        }
    }
}
