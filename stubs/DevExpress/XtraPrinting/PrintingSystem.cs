// Stand-in for DevExpress.XtraPrinting.PrintingSystem (pagination, text/RTF export, printing), written for WelroLio.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraPrinting
{
    internal class PlacedBrick
    {
        public Brick Brick;
        public RectangleF Rect;
        public string Text;
    }

    public class PrintingSystem
    {
        // A4 portrait in page units of 1/96 inch, with margins
        internal const float PageWidth = 827 * 0.96f, PageHeight = 1169 * 0.96f, MarginX = 72, MarginY = 48, BandGap = 8;
        List<List<PlacedBrick>> pages;

        public PrintingSystem() { Graph = new BrickGraphics(this); }

        public BrickGraphics Graph { get; }
        public ExportOptions ExportOptions { get; } = new ExportOptions();

        public void Begin() { pages = null; }
        public void End() { pages = null; }
        public void ClearContent() { Graph.Clear(); pages = null; }
        public void InsertPageBreak(float pos) { Graph.Breaks.Add(pos); pages = null; }
        internal void Invalidate() { pages = null; }

        static float Band(List<Brick> bricks) => bricks.Count == 0 ? 0 : bricks.Max(b => b.Rect.Bottom) + BandGap;
        /// <summary>
        /// In this stub, paper size, orientation and margins are fixed constants. DevExpress takes
        /// them from the printing system's page settings.
        /// </summary>
        internal SizeF ClientSize => new SizeF(PageWidth - 2 * MarginX, PageHeight - 2 * MarginY - Band(Graph.Header) - Band(Graph.Footer));

        internal List<List<PlacedBrick>> Pages => pages ?? (pages = Paginate());

        List<List<PlacedBrick>> Paginate()
        {
            var detail = Graph.Detail;
            float h = Math.Max(50, ClientSize.Height);
            int n = detail.Count;
            var top = new float[n];
            var bottom = new float[n];
            for (int i = 0; i < n; i++) { top[i] = float.IsInfinity(detail[i].Rect.Top) ? 0 : Math.Max(0, detail[i].Rect.Top); bottom[i] = detail[i].Rect.Bottom; }
            foreach (var u in Graph.Unions)
            {
                float t = float.MaxValue, b = float.MinValue;
                for (int i = u[0]; i < u[1]; i++) { t = Math.Min(t, top[i]); b = Math.Max(b, bottom[i]); }
                if (b - t > h) continue; // a block taller than a page flows brick by brick
                for (int i = u[0]; i < u[1]; i++) { top[i] = t; bottom[i] = b; }
            }
            var breaks = Graph.Breaks.OrderBy(x => x).ToList();
            var ranges = new List<float[]>();
            float start = 0;
            do
            {
                float end = start + h;
                foreach (float br in breaks)
                    if (br > start + 0.5f) { end = Math.Min(end, br); break; }
                for (bool changed = true; changed;)
                {
                    changed = false;
                    for (int i = 0; i < n; i++)
                        if (top[i] > start + 0.5f && top[i] < end && bottom[i] > end + 0.5f) { end = top[i]; changed = true; }
                }
                ranges.Add(new[] { start, end });
                start = end;
            } while (top.Any(t => t >= start) && ranges.Count < 1000);

            int count = ranges.Count;
            var result = new List<List<PlacedBrick>>();
            float header = Band(Graph.Header), footer = Band(Graph.Footer);
            for (int p = 0; p < count; p++)
            {
                var page = new List<PlacedBrick>();
                foreach (var b in Graph.Header) page.Add(Place(b, MarginY, p, count));
                for (int i = 0; i < n; i++)
                    if (top[i] >= ranges[p][0] && (top[i] < ranges[p][1] || p == count - 1))
                        page.Add(Place(detail[i], MarginY + header - ranges[p][0], p, count));
                foreach (var b in Graph.Footer) page.Add(Place(b, PageHeight - MarginY - footer + BandGap, p, count));
                result.Add(page);
            }
            return result;
        }

        PlacedBrick Place(Brick b, float dy, int page, int count)
        {
            var pb = new PlacedBrick { Brick = b, Rect = b.Rect };
            var tb = b as TextBrick;
            if (tb != null) pb.Text = b is PageInfoBrick pi ? pi.TextOf(page, count) : tb.Text;
            var align = (b as PageInfoBrick)?.Alignment ?? (b as PageImageBrick)?.Alignment ?? BrickAlignment.None;
            if (tb != null && pb.Rect.Width <= 0)
                pb.Rect.Width = Graph.Measure(pb.Text, tb.Font, 0, tb.StringFormat).Width;
            float cw = PageWidth - 2 * MarginX;
            if (align == BrickAlignment.Center) pb.Rect.X = (cw - pb.Rect.Width) / 2;
            else if (align == BrickAlignment.Far) pb.Rect.X = cw - pb.Rect.Width;
            pb.Rect.Offset(MarginX, dy);
            return pb;
        }

        static string Clean(string s, bool trim = true)
        {
            s = (s ?? "").Replace("\r", "").Trim('\n').Replace('\n', ' ').TrimEnd();
            return trim ? s.TrimStart() : s;
        }

        // rows of a page: text bricks grouped by line, left to right; each picture is a row of its own, by its top
        internal static List<List<PlacedBrick>> Rows(List<PlacedBrick> page)
        {
            var rows = new List<List<PlacedBrick>>();
            List<PlacedBrick> row = null;
            float rowTop = 0, lineHeight = 0;
            foreach (var pb in page.Where(x => x.Brick is TextBrick && Clean(x.Text).Length > 0).OrderBy(x => x.Rect.Top).ThenBy(x => x.Rect.Left))
            {
                if (row == null || pb.Rect.Top >= rowTop + 0.6f * lineHeight)
                {
                    rows.Add(row = new List<PlacedBrick>());
                    rowTop = pb.Rect.Top;
                    lineHeight = ((TextBrick)pb.Brick).Font.GetHeight(96);
                }
                row.Add(pb);
            }
            for (int i = 0; i < rows.Count; i++) rows[i] = rows[i].OrderBy(x => x.Rect.Left).ToList();
            foreach (var pb in page.Where(x => x.Brick is ImageBrick))
            {
                int i = rows.FindIndex(r => r[0].Rect.Top > pb.Rect.Top);
                rows.Insert(i < 0 ? rows.Count : i, new List<PlacedBrick> { pb });
            }
            return rows;
        }

        static bool Joined(PlacedBrick prev, PlacedBrick next) => prev != null && next.Rect.Left < prev.Rect.Right - 0.01f;

        static bool GapBefore(List<PlacedBrick> prev, List<PlacedBrick> row)
        {
            if (prev == null) return false;
            float lh = row[0].Brick is TextBrick tb ? tb.Font.GetHeight(96) : 10;
            return row[0].Rect.Top - prev.Max(x => x.Rect.Bottom) > 0.5f * lh;
        }

        public void ExportToText(string path) { ExportToText(path, ExportOptions.Text); }

        public void ExportToText(string path, TextExportOptions options)
        {
            var sb = new StringBuilder();
            for (int p = 0; p < Pages.Count; p++)
            {
                if (p > 0) sb.Append("\r\n");
                List<PlacedBrick> prevRow = null;
                foreach (var row in Rows(Pages[p]))
                {
                    if (row[0].Brick is ImageBrick) continue;
                    if (GapBefore(prevRow, row)) sb.Append("\r\n");
                    PlacedBrick prev = null;
                    foreach (var pb in row)
                    {
                        if (prev != null && !Joined(prev, pb)) sb.Append(options.Separator);
                        sb.Append(Clean(pb.Text));
                        prev = pb;
                    }
                    sb.Append("\r\n");
                    prevRow = row;
                }
            }
            File.WriteAllText(path, sb.ToString(), options.Encoding ?? Encoding.GetEncoding("iso-8859-1"));
        }

        public void ExportToRtf(string path)
        {
            var fonts = new List<string> { "Arial" };
            var body = new StringBuilder();
            for (int p = 0; p < Pages.Count; p++)
            {
                if (p > 0) body.Append("\\page\r\n");
                List<PlacedBrick> prevRow = null;
                foreach (var row in Rows(Pages[p]))
                {
                    if (GapBefore(prevRow, row)) body.Append("\\pard\\par\r\n");
                    prevRow = row;
                    if (row[0].Brick is ImageBrick ib) { body.Append("\\pard ").Append(RtfPicture(ib.Image, row[0].Rect)).Append("\\par\r\n"); continue; }
                    body.Append("\\pard");
                    var line = new StringBuilder();
                    int stop = 0;
                    float big = row.Max(x => ((TextBrick)x.Brick).Font.Size), rowTop = row.Min(x => x.Rect.Top);
                    PlacedBrick prev = null;
                    foreach (var pb in row)
                    {
                        var tb = (TextBrick)pb.Brick;
                        var f = tb.Font;
                        string name = f.OriginalFontName ?? f.Name;
                        if (!fonts.Contains(name)) fonts.Add(name);
                        if (prev == null ? pb.Rect.Left > MarginX + 1 : !Joined(prev, pb))
                        {
                            bool far = tb.StringFormat.Alignment == StringAlignment.Far;
                            stop = Math.Max(stop + 15, (int)(((far ? pb.Rect.Right : pb.Rect.Left) - MarginX) * 15));
                            body.Append(far ? "\\tqr\\tx" : "\\tx").Append(stop);
                            line.Append("\\tab");
                        }
                        line.Append("{\\f").Append(fonts.IndexOf(name)).Append("\\fs").Append((int)Math.Round(f.SizeInPoints * 2))
                            .Append(f.Bold ? "\\b" : "").Append(f.Italic ? "\\i" : "").Append(f.Underline ? "\\ul" : "")
                            .Append(f.Size > 0.8f * big ? "" : pb.Rect.Top > rowTop + 0.5f ? "\\sub" : "\\super")
                            .Append(' ').Append(RtfText(Clean(pb.Text, false))).Append('}');
                        prev = pb;
                    }
                    body.Append(' ').Append(line).Append("\\par\r\n");
                }
            }
            var sb = new StringBuilder("{\\rtf1\\ansi\\ansicpg1252\\deff0{\\fonttbl");
            for (int i = 0; i < fonts.Count; i++) sb.Append("{\\f").Append(i).Append("\\fnil ").Append(RtfText(fonts[i])).Append(";}");
            sb.Append("}\r\n\\paperw11906\\paperh16838\\margl1080\\margr1080\\margt720\\margb720\r\n");
            sb.Append(body).Append("}\r\n");
            File.WriteAllText(path, sb.ToString(), Encoding.ASCII);
        }

        static string RtfText(string s)
        {
            var sb = new StringBuilder();
            foreach (char c in s)
            {
                if (c == '\\' || c == '{' || c == '}') sb.Append('\\').Append(c);
                else if (c == '\t') sb.Append("\\tab ");
                else if (c < 128) sb.Append(c);
                else sb.Append("\\u").Append((int)(short)c).Append('?');
            }
            return sb.ToString();
        }

        static string RtfPicture(Image image, RectangleF rect)
        {
            try
            {
                int w = Math.Max(1, (int)rect.Width), h = Math.Max(1, (int)rect.Height);
                var ms = new MemoryStream();
                using (var bmp = new Bitmap(w, h))
                {
                    using (var g = Graphics.FromImage(bmp)) { g.Clear(Color.White); g.DrawImage(image, 0, 0, w, h); }
                    bmp.Save(ms, ImageFormat.Png);
                }
                var sb = new StringBuilder("{\\pict\\pngblip\\picw").Append(w).Append("\\pich").Append(h)
                    .Append("\\picwgoal").Append(w * 15).Append("\\pichgoal").Append(h * 15).Append("\r\n");
                byte[] bytes = ms.ToArray();
                for (int i = 0; i < bytes.Length; i++) { sb.Append(bytes[i].ToString("x2")); if (i % 64 == 63) sb.Append("\r\n"); }
                return sb.Append('}').ToString();
            }
            catch (Exception) { return ""; }
        }

        public void Print()
        {
            using (var doc = new PrintDocument())
            {
                int p = 0;
                doc.PrintPage += (s, e) =>
                {
                    // page units of 1/96 inch; Mono's printer graphics ignore PageScale, place text in points whatever the PageUnit
                    // and keep their transform from page to page
                    bool mono = XtraEditors.MonoBindingFix.onMono;
                    e.Graphics.PageUnit = mono ? GraphicsUnit.Point : GraphicsUnit.Inch;
                    if (mono) e.Graphics.Transform = new System.Drawing.Drawing2D.Matrix(0.75f, 0, 0, 0.75f, 0, 0); else e.Graphics.PageScale = 1 / 96f;
                    e.Graphics.TranslateTransform(-e.PageSettings.HardMarginX * 0.96f, -e.PageSettings.HardMarginY * 0.96f);
                    PagePainter.DrawPage(e.Graphics, this, p++);
                    e.HasMorePages = p < Pages.Count;
                };
                doc.Print();
            }
        }
    }
}
