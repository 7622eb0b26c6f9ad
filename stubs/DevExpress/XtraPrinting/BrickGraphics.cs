// Stand-in for DevExpress.XtraPrinting.BrickGraphics (brick drawing on a flowing page surface), written for WelroLio.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

namespace DevExpress.XtraPrinting
{
    public class BrickGraphics
    {
        readonly PrintingSystem ps;
        readonly Graphics measure;
        internal readonly List<Brick> Detail = new List<Brick>(), Header = new List<Brick>(), Footer = new List<Brick>();
        internal readonly List<float> Breaks = new List<float>();
        internal readonly List<int[]> Unions = new List<int[]>();
        int unionDepth, unionStart;

        internal BrickGraphics(PrintingSystem ps)
        {
            this.ps = ps;
            var bmp = new Bitmap(1, 1, PixelFormat.Format32bppArgb);
            bmp.SetResolution(96, 96);
            measure = Graphics.FromImage(bmp);
            measure.PageUnit = GraphicsUnit.Pixel;
        }

        public BrickModifier Modifier { get; set; } = BrickModifier.Detail;
        public Font Font { get; set; } = new Font("Arial", 10);
        public Color ForeColor { get; set; } = Color.Black;
        public Color BackColor { get; set; } = Color.Transparent;
        public BrickStringFormat StringFormat { get; } = new BrickStringFormat(new StringFormat());
        public SizeF ClientPageSize => ps.ClientSize;

        internal void Clear()
        {
            Detail.Clear(); Header.Clear(); Footer.Clear(); Breaks.Clear(); Unions.Clear();
            unionDepth = 0;
            Modifier = BrickModifier.Detail;
        }

        internal SizeF Measure(string text, Font font, float width, StringFormat format)
        {
            lock (measure)
                return width > 0 ? measure.MeasureString(text, font, (int)width, format) : measure.MeasureString(text, font, PointF.Empty, format);
        }

        public SizeF MeasureString(string text) => Measure(text, Font, 0, StringFormat.Value);
        public SizeF MeasureString(string text, int width) => Measure(text, Font, width, StringFormat.Value);
        public SizeF MeasureString(string text, int width, StringFormat format) => Measure(text, Font, width, format);

        public TextBrick DrawString(string text, Color foreColor, RectangleF rect, BorderSide sides)
        {
            var b = new TextBrick { Text = text, ForeColor = foreColor };
            return Fill(b, rect, sides);
        }

        public PageInfoBrick DrawPageInfo(PageInfo pageInfo, string format, Color foreColor, RectangleF rect, BorderSide sides)
        {
            var b = new PageInfoBrick { PageInfo = pageInfo, Text = format, ForeColor = foreColor };
            return Fill(b, rect, sides);
        }

        T Fill<T>(T b, RectangleF rect, BorderSide sides) where T : TextBrick
        {
            b.Font = Font;
            b.StringFormat = (StringFormat)StringFormat.Value.Clone();
            b.BackColor = BackColor;
            b.Sides = sides;
            DrawBrick(b, rect);
            return b;
        }

        public PageImageBrick DrawPageImage(Image image, RectangleF rect, BorderSide sides, Color backColor)
        {
            var b = new PageImageBrick { Image = image, Sides = sides, BackColor = backColor };
            DrawBrick(b, rect);
            return b;
        }

        public Brick DrawRect(RectangleF rect, BorderSide sides, Color fillColor, Color borderColor)
        {
            return DrawBrick(new Brick { Sides = sides, BackColor = fillColor, BorderColor = borderColor }, rect);
        }

        public Brick DrawBrick(Brick brick, RectangleF rect)
        {
            brick.Rect = rect;
            (Modifier == BrickModifier.MarginalHeader ? Header : Modifier == BrickModifier.MarginalFooter ? Footer : Detail).Add(brick);
            ps.Invalidate();
            return brick;
        }

        public void BeginUnionRect()
        {
            if (unionDepth++ == 0) unionStart = Detail.Count;
        }

        public void EndUnionRect()
        {
            if (unionDepth > 0 && --unionDepth == 0 && Detail.Count > unionStart)
                Unions.Add(new[] { unionStart, Detail.Count });
        }
    }
}
