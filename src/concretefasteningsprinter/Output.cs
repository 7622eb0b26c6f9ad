/*
 * Builds a paged report on a DevExpress PrintingSystem by placing text, table rows and image
 * bricks at a running position, then previews, prints or exports it. Output keeps a horizontal
 * cursor _X, a draw position _Y and a line position Yline, and each draw method reads and advances
 * them, so calls must come in reading order. The constructor or Clear opens the document with
 * Begin, drawing calls add Detail bricks, and Close ends it with End. DrawString(string) parses
 * inline markers: "@" prints the next character in the Symbol font, while "~" and "^" toggle
 * subscript and superscript in a font at 60% size. myOutput adds a page header and footer whose
 * content depends on the Firma and TsTest settings.
 */
using System;
using System.Reflection;

using System.Drawing;
using System.Drawing.Printing;

using DevExpress.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraPrinting.Preview;
using DevExpress.Utils;
using concretefastenings.Properties;
using TSUIDevExpressUtilities;

namespace concretefasteningsprinter
{
	 /// <summary>
	 /// Owns one PrintingSystem and one preview form for its whole lifetime; Clear empties and
	 /// reuses that system rather than making a new one.
	 /// </summary>
	 public class  Output
	 {

		/// <summary>
		/// Public so myOutput and callers can draw on it directly; it is re-read from ps.Graph in
		/// the constructor and in Clear.
		/// </summary>
		public DevExpress.XtraPrinting.BrickGraphics brickGraph;
		/// <summary>
		/// nfont is the normal text font and sfont is the same face at 60% size, used while
		/// subscript or superscript is on; 12 pt gives 7.2 pt.
		/// </summary>
		private System.Drawing.Font nfont;
		private System.Drawing.Font sfont;
		/// <summary>
		/// Toggled by "~" and "^" in DrawString; each toggle clears the other flag, so at most one
		/// is true at a time.
		/// </summary>
		private bool bsubscript, bsuperscript;
		private float _X;
		private float _Y;
		/// <summary>
		/// Vertical position of the current line; DrawString restarts each call from it, and
		/// NextPage inserts its page break there.
		/// </summary>
		private float Yline;
		private bool _TsTest;
		private TypeFirma _Firma;
		public DevExpress.XtraPrinting.PageImageBrick pageimagebr;
		public DevExpress.XtraPrinting.PageInfoBrick pageinfobr;

		public delegate void delShowPreview();
		/// <summary>
		/// Bound to ShowPreview by the constructor.
		/// </summary>
		public delShowPreview AsyncShowPreview;

		public System.Drawing.Font Font
		{
			get {return nfont;}
			// Setting the font also rebuilds the 60% font and puts the normal font on the graph,
			// even if subscript or superscript is on.
			set {
				nfont = value;
				sfont = new System.Drawing.Font(Font.Name, (Font.Size * 60F) / 100.0F, Font.Style);  
				brickGraph.Font = nfont;
			}
		}
	

		public DevExpress.XtraPrinting.Preview.PrintPreviewFormEx Preview
		{
			get {return preview;}
			set {preview = value;}
		}


		private PrintPreviewFormEx preview = new PrintPreviewFormEx();
		private PrintingSystem ps = new PrintingSystem();

		/// <summary>
		/// Returns to the same empty state the constructor sets up: no content, cursors at 0, no
		/// sub/superscript, Arial 12 and 7.2 pt.
		/// </summary>
		public void  Clear()
		{
			// ClearContent must come before Begin so that bricks from the previous report are
			// dropped before new ones are added.
			ps.ClearContent();
			brickGraph = ps.Graph;
			ps.Begin();

			_X = 0;
			_Y = 0;
			Yline = 0;

			bsubscript = false;
			bsuperscript = false;

			brickGraph.Modifier = BrickModifier.Detail;

			float fontsize = 12;
			float fontsize2 = (fontsize * 60F) / 100.0F;
			string name = "Arial";
			nfont = new System.Drawing.Font(name, fontsize, System.Drawing.FontStyle.Regular);  
			sfont = new System.Drawing.Font(name, fontsize2, System.Drawing.FontStyle.Regular);  
			brickGraph.Font = nfont;


		}

		/// <summary>
		/// Client width of the page; table columns, footer columns and the header band are all
		/// measured against it.
		/// </summary>
		public float PageWidth
		{
			get {
				return ps.Graph.ClientPageSize.Width;
			}
		}

		 public float Y
		 {
			 get {return _Y;}
			 set {_Y = value;}
		 }

		 public float Yline1
		 {
			 get {return Yline;}
			 set {Yline = value;}
		 }

		 public bool TsTest
		 {
			 get {return _TsTest;}
			 set {_TsTest = value;}
		 }

		 
		 public TypeFirma Firma
		 {
			 get {return _Firma;}
			 set {_Firma = value;}
		 }

		 public Output()
		 {

			 AsyncShowPreview = new delShowPreview(ShowPreview);

			 brickGraph = ps.Graph;
			 ps.Begin();

			 _X = 0;
			 _Y = 0;
			 Yline = 0;

			 bsubscript = false;
			 bsuperscript = false;

			 brickGraph.Modifier = BrickModifier.Detail;

			 float fontsize = 12;
			 float fontsize2 = (fontsize * 60F) / 100.0F;
			 string name = "Arial";
			 nfont = new System.Drawing.Font(name, fontsize, System.Drawing.FontStyle.Regular);  
			 sfont = new System.Drawing.Font(name, fontsize2, System.Drawing.FontStyle.Regular);  
			 brickGraph.Font = nfont;
			 
			 preview.PrintingSystem = ps;

			 _TsTest = false;

		 }
		 /// <summary>
		 /// Call after the last drawing call, because End finishes the document that the preview,
		 /// printing and export use.
		 /// </summary>
		 public void  Close()
		 {
			 ps.End();
			 preview.PrintingSystem = ps;
		 }

		 // Create table with header
		 public void  CreateTable(int columns, float[] perc, string[] texts, StringAlignment[] alignments)
		 {
			 // Column widths are percentages of the page width less 20; with a client width of 620
			 // and perc {95, 5}, W is 600 and the widths are 570 and 30.
			 float[] w = new float[columns];
			 System.Drawing.SizeF s;
			 RectangleF rec;

			 float lineHeight = nfont.GetHeight();
			 float W;
			 System.Drawing.SizeF ext = new SizeF();
			 float hmax = 0;

			 // Set when any cell's text wraps past 1.5 line heights; one extra line is then
			 // skipped after the row.
			 bool bTextNedRegel = false;

			 W = ps.Graph.ClientPageSize.Width - 20;
			 for (int i = 0; i < columns; i++)
			 {
				 // calculations for spalten_str
				 w[i] = W * perc[i] / 100;
				 s = new System.Drawing.SizeF(w[i], lineHeight);

				 rec = new RectangleF(new PointF(_X, _Y), new SizeF(s.Width, brickGraph.Font.GetHeight()));

				 // call measure string here
				 brickGraph.StringFormat.Value.Alignment = alignments[i];  
				 // Markers are removed only for measuring, so the width reflects the visible
				 // characters; the cell is still drawn with its markers and parsed by DrawString.
				 string text = texts[i].Replace("^", "");
				 text = text.Replace("~", "");
				 text = text.Replace("@", "");
				 ext = brickGraph.MeasureString(text, (int)w[i], brickGraph.StringFormat.Value);  
				 if (hmax < ext.Height) hmax = ext.Height;
				 // calculate str-pos x-pos
				 if (alignments[i] == StringAlignment.Far)
				 {
					_X = rec.X + s.Width - ext.Width;
				 }
				 else if (alignments[i] == StringAlignment.Near)
				 {
					_X = rec.X;
				 }
				 else if (alignments[i] == StringAlignment.Center)
				 {
					 _X = rec.X + 0.5F * (s.Width - ext.Width);
				 }
		
				 // DrawString starts each cell at Yline, so all cells in a row share a top edge.
				 bool bMultiLine = DrawString(_X, texts[i]);

				 if (bMultiLine)
					 bTextNedRegel = true;

				 // The next column starts at this cell's left edge plus its width, no matter where
				 // the text ended.
				 _X = rec.X + s.Width;
			 }
			 _X = 0;
			 // The next DrawString resets _Y from Yline, so the row only moves down through a cell
			 // whose text has a newline, as the "   \n" cell in OutputAnkerOpmerking does.
			 _Y += hmax;

			if (bTextNedRegel)
				SkipLine(1);

		 }

		 /// <summary>
		 /// Fills the height from y to the bottom of the client page and takes the width from the
		 /// aspect ratio; a 400 by 200 image at y 700 on a 900 high page gets height 200 and width
		 /// 400.
		 /// </summary>
		 public void DrawImage(System.Drawing.Image image, float y)
		 {

			 ImageBrick b = new ImageBrick();
				 
			 b.Image = image;
			 b.Sides = BorderSide.None;

			 float fDiaphragmAspectRatio = (float)image.Width / (float)image.Height;

			 float fExpectedDiaphragmHeight = ps.Graph.ClientPageSize.Height-y;
			 float fExpectedDiaphragmWidth = fExpectedDiaphragmHeight * fDiaphragmAspectRatio;
			 // The left edge is placed at 0.34 of the page width.
			 float fLeftPos = 0.34F;

			 RectangleF newr = new RectangleF(fLeftPos * ps.Graph.ClientPageSize.Width,
				 y,
				 fExpectedDiaphragmWidth,
				 fExpectedDiaphragmHeight);
  
			 brickGraph.Modifier = BrickModifier.Detail;
             brickGraph.DrawBrick(b, newr);
			
			 // Yline grows by the image height rather than being set to y plus the height, so the
			 // result depends on where Yline stood before.
			 Yline += fExpectedDiaphragmHeight;
			 _Y = Yline;

		 
		 }

		 
		 
			 /// <summary>
			 /// Draws the image at the size ScaleToFit returns and moves Yline and _Y down by that
			 /// height.
			 /// </summary>
			 public void DrawImage(Image image, Rectangle possiblerect)
		{
			ImageBrick b = new ImageBrick();

			b.Image = image;
			b.Sides = BorderSide.None;
			RectangleF rect = ScaleToFit(image, possiblerect);
			brickGraph.Modifier = BrickModifier.Detail;
			brickGraph.DrawBrick(b, rect);

			Yline += rect.Height;
			_Y = Yline;

			
		}

			/// <summary>
			/// Images that are wider than tall, or square, fill the box width; taller images fill
			/// its height. An 800 by 400 image in a 200 by 300 box gets scale 0.25 and height 100.
			/// The scaled size is truncated to whole units.
			/// </summary>
			public Rectangle ScaleToFit(Image image,Rectangle possibleImageRectangle)
		{
			Rectangle scaledImageRectangle = new Rectangle();
			if (image.Width >= image.Height)
			{
				scaledImageRectangle.Location = possibleImageRectangle.Location;
				scaledImageRectangle.Width = possibleImageRectangle.Width;
				float scale = ((float)possibleImageRectangle.Width / (float)image.Width);
				scaledImageRectangle.Height = (int)(scale * image.Height);

			}
			else
			{
				scaledImageRectangle.Location = possibleImageRectangle.Location;
				scaledImageRectangle.Height = possibleImageRectangle.Height;
				float scale = ((float)possibleImageRectangle.Height / (float)image.Height);

				scaledImageRectangle.Width = (int)(scale * image.Width);
			}

			return scaledImageRectangle;
		}

		 /// <summary>
		 /// The image spans y1 to y2 in height, its width follows the aspect ratio, and Yline ends
		 /// at y2 as an absolute value.
		 /// </summary>
		 public void  DrawImage(System.Drawing.Image image, float y1, float y2)
		 {
			 ImageBrick b = new ImageBrick();
				 
			 b.Image = image;
			 b.Sides = BorderSide.None;

			 float fDiaphragmAspectRatio = (float)image.Width / (float)image.Height;

			 

			 float fExpectedDiaphragmHeight = y2 - y1;
			 float fExpectedDiaphragmWidth = fExpectedDiaphragmHeight * fDiaphragmAspectRatio;
			 float fLeftPos = 0.34F;

			 RectangleF newr = new RectangleF(fLeftPos * ps.Graph.ClientPageSize.Width,
				 y1,
				 fExpectedDiaphragmWidth,
				 fExpectedDiaphragmHeight);

			 brickGraph.Modifier = BrickModifier.Detail;
             brickGraph.DrawBrick(b, newr);

			 Yline = y1 + fExpectedDiaphragmHeight;
			 _Y = Yline;
		 }

		 /// <summary>
		 /// Draws one plain block without marker parsing, wrapped to a percentage of the page
		 /// width, at the current _Y; _X is neither used nor changed.
		 /// </summary>
		 public void DrawString(string str,  float x, float percentage)
		 {
			 float p = percentage/100F;
			 float width = p*ps.Graph.ClientPageSize.Width;

			 // The width is clipped so the block ends at the right edge and is never less than 1;
			 // at page width 600, x 500 and 30%, 180 becomes 100.
			 if (x+width > ps.Graph.ClientPageSize.Width)
				 width = Math.Max(1F, ps.Graph.ClientPageSize.Width - x);


			 System.Drawing.SizeF s1 = brickGraph.MeasureString(str, (int)width);
			 PointF p1 = new PointF(x, _Y);
			 RectangleF r = new RectangleF(p1, new SizeF(s1.Width, s1.Height));  

			 brickGraph.DrawString(str, Color.Black, r, BorderSide.None);
			 
			 // _Y and Yline both move down by the measured height, so the next text starts under
			 // the block.
			 _Y += r.Height;
   
			 Yline = _Y;

		  }
		 /// <summary>
		 /// Draws one line at _X and Yline, parsing the markers, and returns true when the last
		 /// segment wrapped onto more lines without a newline to account for it.
		 /// </summary>
		 public bool DrawString(string str)
		 {
			 brickGraph.Modifier = BrickModifier.Detail;
			 
			 // In TsTest mode each marker is printed as a space, so the text is output plain.
			 if (_TsTest)
			 {
				 string str1 = str.Replace("@", " ");
				 string str2 = str1.Replace("~", " ");
				 str = str2.Replace("^", " ");
			 }

			 string str_tmp; 
			 System.Drawing.SizeF s;

			 RectangleF r; 
			 int pos1 = 0;

			 bool bTextNedRegel = false;

			 // Only text before the first newline is drawn; a newline only triggers the move to
			 // the next line at the end.
			 int pos = str.IndexOf("\n");
			 if (pos != -1)
			   str = str.Substring(0, pos);

			 
		  	 // doorloop voor mogelijke sub/sup
			 int _start = 0;
			 _Y = Yline;

			  for(int k=0; k<str.Length; k++)
			  {
				  // "@" counts as a marker only when a character follows it; a trailing "@" is
				  // printed as text in the final segment.
				  if ((k < str.Length-1) && (str.Substring(k,1) == "@"))
				  {
					  // print eerste deel			
					  str_tmp = str.Substring(_start, k-_start);
					  s = brickGraph.MeasureString(str_tmp);
					 
					  r = new RectangleF(new PointF(_X, _Y), new SizeF(s.Width, brickGraph.Font.GetHeight()));  
					  brickGraph.DrawString(str_tmp, Color.Black, r, BorderSide.None);
					  _X += s.Width;

					  // print simbol
					  Font font = nfont;
					  Font sfont2 = sfont;
					  nfont = new Font("Symbol", nfont.Size, nfont.Style);  
					  sfont = new Font("Symbol", sfont.Size, sfont.Style);  
					  if (bsubscript || bsuperscript)
						  brickGraph.Font = sfont;
					  else
						  brickGraph.Font = nfont;
			 
					  str_tmp = str.Substring(k+1, 1);
					  s = brickGraph.MeasureString(str_tmp);
					 
					  r = new RectangleF(new PointF(_X, _Y), new SizeF(s.Width, brickGraph.Font.GetHeight()));  
					  brickGraph.DrawString(str_tmp, Color.Black, r, BorderSide.None);
					  _X += s.Width;


					  // herstel font
					  nfont = font;
					  sfont = sfont2;
					  if (bsubscript || bsuperscript)
						  brickGraph.Font = sfont;
					  else
						  brickGraph.Font = nfont;

					  // Steps past the symbol character so it is not read as a marker; the next
					  // segment starts after it.
					  k += 1;
					  _start = k+1;
				  }
				  else if ((str.Substring(k,1) == "~") || (str.Substring(k,1) == "^"))
				  {
					  // The text since the previous marker is drawn in the font active before this
					  // marker.
					  str_tmp = str.Substring(_start, k-_start);
					  s = brickGraph.MeasureString(str_tmp);
					  r = new RectangleF(new PointF(_X, _Y), new SizeF(s.Width, brickGraph.Font.GetHeight()));  
					  brickGraph.DrawString(str_tmp, Color.Black, r, BorderSide.None);
					  float verhoging = 0.93F;
					  // _X moves by only 93% of the measured width, so the next segment starts a
					  // little before the end of this text.
					  _X += verhoging*s.Width;
					  if (str.Substring(k,1) == "~")
					  {
						  bsuperscript = false;
						  if (!bsubscript)
						  {
							  // Subscript moves the small text down so its bottom meets the bottom
							  // of the normal line; heights of 18 and 11 give an offset of 7.
							  _Y = Yline + nfont.GetHeight() * 1F - sfont.GetHeight();
							  brickGraph.Font = sfont;
						  }
						  else 
						  {
							  _Y = Yline;
							  brickGraph.Font = nfont;
						  }
						  // A second "~" goes back to the normal font at Yline; a "^" between them
						  // would first turn subscript off.
						  bsubscript = !bsubscript;
						 
						  _start = k+1;
					  }
					  else if (str.Substring(k,1) == "^")
					  {
						  bsubscript = false;
						  if (!bsuperscript)
						  {
							  // Superscript keeps _Y at Yline, because the 0 factor adds no
							  // offset, so the small text sits at the top of the line.
							  _Y = Yline - 0 * nfont.GetHeight();
							  brickGraph.Font = sfont;
						  }
						  else 
						  {
							  _Y = Yline;
							  brickGraph.Font = nfont;
						  }
						  bsuperscript = !bsuperscript;
						  _start = k+1;
					  }
				  }
			  }
			  // The rest after the last marker is wrapped to the space left up to the right page
			  // edge; a height of more than 1.5 font heights means it wrapped.
			  str_tmp = str.Substring(_start, str.Length-_start);
			  int width = (int)(ps.Graph.ClientPageSize.Width-_X);
			  s = brickGraph.MeasureString(str_tmp, width);
			  if (s.Height > 1.5F*brickGraph.Font.GetHeight())
				bTextNedRegel = true;

			  r = new RectangleF(new PointF(_X, _Y), new SizeF(s.Width, s.Height));  
			  // The returned brick is cast to TextBrick so its background can be made transparent.
			  TextBrick txtbr = (TextBrick)brickGraph.DrawString(str_tmp, Color.Black, r, BorderSide.None);
				  txtbr.BackColor = Color.Transparent;
			  _X += s.Width;
			  
			  // beginnen met een nieuwe regel
			 
			  if (pos != -1)
			  {
				  // After a newline, Yline moves by the drawn height (or by one font height if
				  // nothing had height), and the wrap flag is cleared because that height is
				  // already covered.
				  if (r.Height <= 0)
					  Yline = Yline + brickGraph.Font.GetHeight();
				  else 
				  {
					  Yline = Yline + r.Height;
					  bTextNedRegel = false;
				  }
			
				  _X = 0;
				  _Y = Yline;
			  }
	
			  return bTextNedRegel;
		 }
		 /// <summary>
		 /// Sets the left position, then draws as DrawString(str).
		 /// </summary>
		 public bool DrawString(float X, string str)
		 { 
			 _X = X;
			 return DrawString(str);
		 }

		 /// <summary>
		 /// The given font stays as the normal font for later calls, and a 60% font is derived from
		 /// it; the one that matches the current sub/superscript state goes on the graph.
		 /// </summary>
		 public void  DrawString(string str, Font font)
		 { 
			 nfont = font;
			 sfont = new System.Drawing.Font(font.Name, (font.Size * 60F) / 100.0F, font.Style);
			 if (bsubscript || bsuperscript)
				 brickGraph.Font = sfont;
			 else
				 brickGraph.Font = nfont;

			 DrawString(str);	 		  
		 }

		 public void DrawString(float X,  string str, Font font)
		 {
			 _X = X;
			 DrawString(str, font);
		 }
		 
		 /// <summary>
		 /// Writes into the page header area: header_str at top left in font1, version below it in
		 /// font2, an optional logo and a right-aligned page counter. The Modifier stays
		 /// MarginalHeader afterwards; only draw methods that set Detail themselves switch back.
		 /// </summary>
		 public void  Header(string header_str, string version, string logofile, Font font1, Font font2)
		 {

			 brickGraph.Modifier = DevExpress.XtraPrinting.BrickModifier.MarginalHeader;

			 RectangleF r = new RectangleF();
			 r.Height = 20;

			 brickGraph.BackColor = System.Drawing.Color.White;
			 brickGraph.Font = font1;

			 Image logo = null;
			 // An empty logofile means no logo; otherwise the image is loaded from that path and
			 // drawn at its own pixel size at x 343.
			 if (logofile.Length > 0)
			 {
				 logo = Image.FromFile(logofile);
			 }
			 SizeF size = brickGraph.MeasureString(header_str);  
			 pageinfobr = brickGraph.DrawPageInfo(PageInfo.None, header_str, System.Drawing.Color.Black, new RectangleF(new PointF(0,0), size), BorderSide.None);
             pageinfobr.Alignment = BrickAlignment.Near;

			 brickGraph.Font = font2;
			 
			 // The version line reuses the measured size of header_str, not of the version text.
			 pageinfobr = brickGraph.DrawPageInfo(PageInfo.None, version, System.Drawing.Color.Black, new RectangleF(new PointF(0,size.Height), size), BorderSide.None);
             pageinfobr.Alignment = BrickAlignment.Near;

			 if (logo != null)
			 {
				 pageimagebr = brickGraph.DrawPageImage(logo, new RectangleF(343,0,logo.Width,logo.Height), BorderSide.None, System.Drawing.Color.Transparent);  
				 pageimagebr.Alignment = BrickAlignment.Center;  
			 }

			 brickGraph.Font = font2;
			 pageinfobr = brickGraph.DrawPageInfo(PageInfo.NumberOfTotal, "Page {0} of {1}", System.Drawing.Color.Black, r, DevExpress.XtraPrinting.BorderSide.None);
             pageinfobr.Alignment = BrickAlignment.Far;
		 }


		 /// <summary>
		 /// Draws an image file at its pixel size at the current cursor; only Yline moves, and the
		 /// next DrawString takes _Y from it.
		 /// </summary>
		 public void  InsertMetafile(string meta_file)
		 {
			 Image logo = Image.FromFile(meta_file);
			 ImageBrick b = new ImageBrick();
				 
		     b.Image = logo;
			 b.Sides = BorderSide.None;

			 RectangleF r = new RectangleF(new PointF(_X, _Y), new SizeF(logo.Width, logo.Height));

             brickGraph.Modifier = BrickModifier.Detail;
             brickGraph.DrawBrick(b, r);
			 Yline += logo.Height;
		 }



		 public void  NextPage()
		 {

			 // The break goes at Yline, so content drawn later moves to a new page.
			 ps.InsertPageBreak(Yline);
			 
		 }

		 

		 public void  Print()
		 {
			 ps.Print();
		 }

		 public void  Rtf(string rtf_output)
		 {
			 try
			 {

				ps.ExportToRtf(rtf_output);

			 }
			 catch (Exception e)
			 {
				 // Export errors are shown to the user instead of being passed to the caller.
				 ExceptionShower.Show(e.Message + "\nSluit alstublieft het word document voordat u de nieuwe print");
			 }
		 }
		 public void  Text(string textfile)
		 {
			 // Uses the PrintingSystem's current text export options unchanged.
			 TextExportOptions textopt = ps.ExportOptions.Text;

			 ps.ExportToText(textfile, textopt);
			 
		 }
		 public void  SetX(float X)
		 {

				_X = X; 
		 }
		 public void  ShowPreview()
		 { 
				preview.ShowDialog();

		 }

		 public void  SkipLine(int nline)
		 {
		     // Moves down by whole heights of the font currently on the graph, which is the small
		     // font while sub/superscript is on; nline 2 at height 18 moves 36.
		     Yline += nline * brickGraph.Font.GetHeight();
			_X = 0;
			_Y = Yline; 
		 }

		/// <summary>
		/// Counts non-overlapping occurrences by resuming the search after each match; "aaa" with
		/// "aa" gives 1, "a^b^c" with "^" gives 2, and an empty txtChar gives 0.
		/// </summary>
		static internal int GetCharCount(string txt, string txtChar)
		{
			int n = 0;
			int i1 = 0;
			int i2 = 0;
			while (true)
			{
				i1= txt.IndexOf(txtChar, i2);
				if (i1 >= 0 && txtChar.Length > 0)
				{
					n++; 
					i2 = i1 + txtChar.Length;
				}
				else
					break;
			}
			return n;
		}

		 /// <summary>
		 /// Returns empty when the name was found and does not end in "*"; a trailing "*" overrides
		 /// the not-found remark because it is checked second.
		 /// </summary>
		 public string GetAnkerOpmerking(string txtAnkerNaam, bool bFoundInAnkerList)
		 {
			string Opmerking = "";
			if (!bFoundInAnkerList)  // anker niet meer leverbaar
				Opmerking = Resources.AnkerNietMeerLeverbaar;
			if (txtAnkerNaam.EndsWith("*"))
				Opmerking = Resources.AnkerLevertijdOpAanvraag;
			return Opmerking;
		 }

		 /// <summary>
		 /// Draws on the passed output, not on this instance, as a 95/5 right-aligned row; the "
		 /// \n" cell moves that output to the next line.
		 /// </summary>
		 public void OutputAnkerOpmerking(myOutput output, string AnkerDescription, bool bFoundInAnkerList)
		 {
			string Opmerking = GetAnkerOpmerking(AnkerDescription, bFoundInAnkerList);
			
			if (Opmerking != "")
			{
				float[] perc = {95, 5};
				StringAlignment[] align = {StringAlignment.Far, StringAlignment.Far};
				string[] texts = {Opmerking, "   \n"};
				output.CreateTable(2, perc, texts, align);
			}
		 }

	 }

	 public class myOutput : Output
	 {
		 /// <summary>
		 /// Puts a right-aligned page counter in the page header, then either the scaled logo or,
		 /// in TsTest mode, a text line with the firm and version.
		 /// </summary>
		 public void  Header(Image logo)
		 {

			brickGraph.Modifier = DevExpress.XtraPrinting.BrickModifier.MarginalHeader;
			RectangleF r = new RectangleF();
			r.Height = 20;

			brickGraph.BackColor = System.Drawing.Color.White;
			brickGraph.Font = new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Regular);

			pageinfobr = brickGraph.DrawPageInfo(PageInfo.NumberOfTotal, concretefasteningsprinter.Properties.CUR25Resources.Pagina + " {0} " + concretefasteningsprinter.Properties.CUR25Resources.Van + " {1}", System.Drawing.Color.Black, r, DevExpress.XtraPrinting.BorderSide.None);
			pageinfobr.Alignment = DevExpress.XtraPrinting.BrickAlignment.Far;

			if (!TsTest)
			{
				float fDiaphragmAspectRatio = (float)logo.Width / (float)logo.Height;
				// The logo is scaled to width 225 with its aspect ratio kept; a 450 by 150 logo
				// becomes 75 high.
				float height = 225 / fDiaphragmAspectRatio;
				pageimagebr = brickGraph.DrawPageImage(logo, new RectangleF(0, 0, 225, height), BorderSide.None, System.Drawing.Color.Transparent);
				pageimagebr.Alignment = BrickAlignment.Near;

				// For this firm value, a 6 high coloured band spanning the page width is drawn
				// right under the logo.
				if (Firma == TypeFirma.Zenmevel)
				{
					r = new RectangleF(0, height, PageWidth, 6);
					Color lineColor = Color.FromArgb(207, 33, 43);
					brickGraph.DrawRect(r, DevExpress.XtraPrinting.BorderSide.None, lineColor, lineColor);
				}
			}
			else
			{
				brickGraph.Font = new System.Drawing.Font("Tahoma", 8, System.Drawing.FontStyle.Regular);
				SizeF size = brickGraph.MeasureString("123456789012345678901234567890");
				RectangleF r1 = new RectangleF(new PointF(0, 0), size);  
				Color c = Color.Black;

				brickGraph.DrawRect(r, DevExpress.XtraPrinting.BorderSide.None, c, c);
				float mr = 0.02F;

				string strFirma = Firma == TypeFirma.Zenmevel ? "Zenmevel" : "Soldarix";
				// The version text is taken from the executing assembly's version.
				string strVersion =  SytaRel.VersionUtil.GetVersionText(System.Reflection.Assembly.GetExecutingAssembly().GetName().Version);

				// The text starts a third of a line down and at 2% of the page width.
				r1.Y = size.Height/3F;
				r1.X = PageWidth * mr;
				 
				brickGraph.DrawString(strFirma + " - " + strVersion, System.Drawing.Color.Black, r1, DevExpress.XtraPrinting.BorderSide.None);
			}

		 }
		 public void  Footer()
		 {
			 // In TsTest mode no footer is drawn.
			 if (TsTest) return;

			brickGraph.Modifier = DevExpress.XtraPrinting.BrickModifier.MarginalFooter;
			RectangleF r = new RectangleF();
			brickGraph.Font = new Font("Verdana", 7, FontStyle.Regular);
			// The height of one footer row is measured from a sample string in the 7 pt font, and
			// every r1 uses this size.
			SizeF size = brickGraph.MeasureString("123456789012345678901234567890");
			RectangleF r1 = new RectangleF(new PointF(0, 0), size);  

			// Column starts are 2%, 30%, 50% and 72% of the page width.
			float mr = 0.02F;
			float mr2 = 0.30F;
			float mr3 = 0.50F;
			float mr4 = 0.72F;

			switch (Firma)
			{
				case TypeFirma.Soldarix:
				{
					Color c = Color.FromArgb(56,169,53);
					
					// A filled band 100 high and one page wide forms the background for the white
					// text.
					r.Height = 100F;
					r.Width = PageWidth;
					brickGraph.BackColor = c;
					brickGraph.ForeColor = Color.White;
					brickGraph.DrawRect(r,BorderSide.None,c,c);
					
					r1.Y = size.Height/3F;
					r1.X = PageWidth * mr;
					brickGraph.DrawString("Voorbeeldbedrijf", Color.White, r1, BorderSide.None);
				
					r1.X = PageWidth * mr2;
					brickGraph.DrawString("T +31 (0)10 123 45 67", Color.White, r1, BorderSide.None);

					r1.X = PageWidth * mr3;
					brickGraph.DrawString("engineering@voorbeeldbedrijf.example",  Color.White, r1, BorderSide.None);

					r1.X = PageWidth * mr4;
					brickGraph.DrawString("IBAN: NL00 BANK 0000 0000 00\n",  Color.White, r1, BorderSide.None);
			
				
				    r1.Y += size.Height; 
				    r1.X = PageWidth * mr;
					brickGraph.DrawString("Voorbeeldstraat 1, 1234 AB Voorbeeldstad", Color.White, r1, BorderSide.None);

					r1.X = PageWidth * mr2;
					brickGraph.DrawString("F +31 (0)10 123 45 68", Color.White, r1, BorderSide.None);

					r1.X = PageWidth * mr3;
					brickGraph.DrawString("www.voorbeeldbedrijf.example",  Color.White, r1, BorderSide.None);

					r1.X = PageWidth * mr4;
					brickGraph.DrawString("BIC: BANKNL2X\n",  Color.White, r1, BorderSide.None);
			
				
				
					r1.Y += size.Height; 
					r1.X = PageWidth * mr;
					brickGraph.DrawString("Postbus 1, 1230 AA Voorbeeldstad", Color.White, r1, BorderSide.None);
					
					r1.X = PageWidth * mr4;
					brickGraph.DrawString("BTW: NL 000.000.000.B01\n",  Color.White, r1, BorderSide.None);

					r1.X = PageWidth * mr;
				 
					// Skips two rows, switches to a 5.5 pt font, and widens r1 to the page width
					// for the two long lines.
					r1.Y += size.Height*2F;
					brickGraph.Font = new Font("Verdana", 5.5F, FontStyle.Regular);
					size = brickGraph.MeasureString("abcdefghij");
					r1.Height = size.Height;
					r1.Width = PageWidth;

					brickGraph.DrawString("Op al onze verkooptransacties zijn, tenzij schriftelijk anders overeengekomen, de bij de K.v.K. onder nummer 000-00000 op 1 januari 2000\n", 
						Color.White, r1, BorderSide.None);
					r1.Y += size.Height;
					brickGraph.DrawString("gedeponeerde algemene voorwaarden van toepassing. Deze zijn te zien op onze website en zijn tevens bijgevoegd bij onze orderbevestiging via mail.\n", 
						Color.White, r1, BorderSide.None);
					break;
				}

				case TypeFirma.Zenmevel:
				{
					// Draws a 1 high rule across the top of the footer, then five text lines
					// stacked at the left.
					Color c = System.Drawing.Color.Black;
					r = new RectangleF(new PointF(0, 0), new SizeF(PageWidth, 1));
					r.Width = PageWidth;
					brickGraph.DrawRect(r,BorderSide.None,c,c);

					r1.Y = size.Height/3F;
					r1.X = PageWidth * mr;
					brickGraph.DrawString("Voorbeeldlaan 2 ", Color.Black, r1, BorderSide.None);

					r1.Y += size.Height; 
					r1.X = PageWidth * mr;
					brickGraph.DrawString("5678 CD Voorbeelddorp ", Color.Black, r1, BorderSide.None);

					r1.Y += size.Height; 
					r1.X = PageWidth * mr;
					brickGraph.DrawString("The Netherlands ", Color.Black, r1, BorderSide.None);

					r1.Y += size.Height; 
					r1.X = PageWidth * mr;
					brickGraph.DrawString("Tel: +31-301234567  ", Color.Black, r1, BorderSide.None);

					r1.Y += size.Height; 
					r1.X = PageWidth * mr;
					brickGraph.DrawString("Fax: +31-301234568 ", Color.Black, r1, BorderSide.None);
					break;

				}
			}

			// Restores white background and black text colour so later bricks don't take on the
			// footer colours.
			brickGraph.BackColor = System.Drawing.Color.White;
			brickGraph.ForeColor = System.Drawing.Color.Black;

		 }
      
	 }




}
