/*
 * Draws a concrete fastening model with GDI+: the concrete plate and its edges, the anchor plate,
 * the fasteners, the force and moment arrows, and dimension lines with tickmarks. SetModel must
 * run first. It copies model coordinates into rectangles, negating Y because model Y points up and
 * screen Y points down. It also builds a bounding box around the concrete, the moment area and
 * both measurement strips, and collects the tickmark lists. DrawModel then stores the Graphics and
 * target rectangle in fields, creates pens and brushes, and fits the bounding box into the target
 * with a scale-and-translate matrix. It draws every part and disposes the drawing objects.
 * CreateWmf runs DrawModel against a temporary metafile, and the single shared instance keeps all
 * of this state between calls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace WelroLio
{
	public sealed class ModelDrawing
	{
		/// <summary>
		/// Created once when the type initializes and handed out through Instance, so every caller
		/// shares the model, rectangles and drawing fields.
		/// </summary>
		private static ModelDrawing _val = new ModelDrawing();

		private const int Percvrij = 15;
		/// <summary>
		/// Graphics set by DrawModel; the drawing helpers use it, so they are only meaningful while
		/// DrawModel is running or after it has set this field.
		/// </summary>
		private Graphics _g;

		/// <summary>
		/// Set by SetModel when the model is a VelreRaModel; it suppresses the anchor plate fill
		/// and the R1/R2 dimensions.
		/// </summary>
		private bool _isAboutLiftingAnchors = false;
		/// <summary>
		/// Union of the concrete rectangle, the moment area and both measurement strips; ZoomFactor
		/// and the translation in DrawModel fit this box into _rect.
		/// </summary>
		private Rectangle _boundingBoxModel = new Rectangle();
		/// <summary>
		/// Anchor plate center in drawing coordinates (Y already negated); forces and the main
		/// center cross are drawn around it.
		/// </summary>
		private int _centerX;
		private int _centerY;
		private concretefastenings.ConcreteFasteningModel _concretefasteningModel;
		private Brush _concreteBrush;
		private Pen _afbreeklijnPen;
		private Pen _concretePen;

		private AdjustableArrowCap _arrowcap;
		private Pen _krachtPen;

		/// <summary>
		/// The rectangle containing the concrete
		/// </summary>
		private Rectangle _concreteModel = new Rectangle();

		private Pen _anchorPlateOutline;
		private Brush _anchorplateBrush;
		/// <summary>
		/// The rectangle containing the anchorplate
		/// </summary>
		private Rectangle _anchorplateModel = new Rectangle();

		private Pen _boltoutlinePen;
		private Brush _boltBrush;
		private Rectangle _boltModel = new Rectangle();
		private Pen _centerlinePen;

		private Pen _helperlinePen;

		/// <summary>
		/// Target area of the current drawing, set by DrawModel; CreateWmf draws with whatever
		/// value the last DrawModel call left here.
		/// </summary>
		private RectangleF _rect = new RectangleF();

		/// <summary>
		/// A third of the concrete height, truncated: e.g. height 600 gives 600 / 1500 * 500 = 200.
		/// Used for the force arrow length and the moment area height.
		/// </summary>
		private int _forcelength;

		/// <summary>
		/// Distance the center-line arms reach beyond half the given size.
		/// </summary>
		const int _extra = 5;

		/// <summary>
		/// Forces and eccentricities with an absolute value at or below this are treated as zero
		/// and not drawn.
		/// </summary>
		private const double compval = 0.0001;

		/// <summary>
		/// Extra shrink on the fitted scale so the drawing does not touch the edges of the target
		/// area.
		/// </summary>
		public const float ZoomReductieFactor = 0.85f;

		/// <summary>
		/// Area reserved for the moment symbol, placed above or below the anchor plate by SetModel.
		/// </summary>
		private Rectangle _moment = new Rectangle();

		/// <summary>
		/// Pairs a tick position with a label name; in input mode the span starting at this tick is
		/// shown as "label=distance".
		/// </summary>
		public class PointMetVar
		{
			public string _var;
			public Point _pt;
			public PointMetVar(string var,Point pt)
			{
				_var = var;
				_pt = pt;
			}
		}

		/// <summary>
		/// The rectangle where the measurements are shown
		/// </summary>
		private Rectangle _horizontalMeasures = new Rectangle();
		/// <summary>
		/// The rectange where the vertical measurements are shown
		/// </summary>
		private Rectangle _verticalMeasures = new Rectangle();

		/// <summary>
		/// Ticks in insertion order: an optional C1.1 at the concrete's left edge, one per distinct
		/// fastener X, then an optional C1.2 at the right edge. The vertical list is built the same
		/// way with C2.2, fastener Y values and C2.1.
		/// </summary>
		List<PointMetVar> _horizontaltickmarks;
		List<PointMetVar> _vericaltickmarks;
		/// <summary>
		/// Pen used for drawing the tickmarks and lines above the measurements
		/// </summary>
		private Pen _tickMarkPen;
		private Pen _measuringLinePen;

		private string _currentMetafileName = "";

		/// <summary>
		/// Cancels out in the _forcelength formula, so the result only depends on the concrete
		/// height.
		/// </summary>
		readonly int _fixedForcelentgh = 500;

		/// <summary>
		/// Private constructor to stop unwanted instantiation
		/// </summary>
		private ModelDrawing()
		{
		}

		/// <summary>
		/// Builds "&lt;n&gt;.wmf" in the temp folder with n from 0 to 999 and tries to delete any
		/// existing file with that name. The loop body always runs once because notok starts false,
		/// then repeats while the file still exists, for example when deletion failed because it is
		/// open. The generator is seeded with a fixed 123, so each call walks the same number
		/// sequence from the start.
		/// </summary>
		private void Generate_UniqueMetaFile()
		{
			bool notok = false;
			Random ran = new Random(123);
			_currentMetafileName = "";
			while (!notok || System.IO.File.Exists(_currentMetafileName))
			{
				string path = System.IO.Path.GetTempPath();
				_currentMetafileName = string.Format("{0}\\{1:0}.wmf", path, ran.Next(1000));
				notok = true;
				try//possibly raising exception (file already open)
				{
					System.IO.File.Delete(_currentMetafileName);
				}
				catch		{ }
			}

		}

		private Metafile _currentMetafile = null;

		/// <summary>
		/// Uses g's device context as the reference device for a new file-backed metafile, then
		/// replays DrawModel into it with the last _rect. On success the metafile is kept in
		/// _currentMetafile and returned, and its file name is passed back through metafilename. If
		/// the metafile can't be created, a message box shows the error, the hdc is released, g
		/// itself is disposed, metafilename is set to null and null is returned.
		/// </summary>
		public System.Drawing.Image CreateWmf(Graphics g, Color backcolor, ref string metafilename)
		{
			IntPtr metafileHandle = g.GetHdc();
			Generate_UniqueMetaFile();
			try
			{
				_currentMetafile = new System.Drawing.Imaging.Metafile(_currentMetafileName, metafileHandle);
				//set the name of the file which was generated to return to caller
				metafilename = _currentMetafileName;
			}
			catch (System.Exception e)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show(e.Message);
				g.ReleaseHdc();
				g.Dispose();
				metafilename = null;
				return null;
			}
			// A Graphics on the metafile records the drawing; it is cleared to white before
			// drawing.
			Graphics metafileGraphics = Graphics.FromImage(_currentMetafile);
			metafileGraphics.SmoothingMode = SmoothingMode.HighQuality;
			metafileGraphics.Clear(Color.White);
			try
			{
				// Input mode is off, so the dimension labels show only the numbers without their
				// variable names.
				DrawModel(metafileGraphics, _rect, false);
			}
			catch (System.Exception)
			{
				// The hdc is released and the metafile graphics disposed before the exception is
				// rethrown, so g is usable again afterwards.
				g.ReleaseHdc();
				metafileGraphics.Dispose();
				throw;
			}
			// The reference hdc is held until recording ends and is released on both the success
			// and the exception path.
			g.ReleaseHdc();
			metafileGraphics.Dispose();
			metafileGraphics = null;
			return _currentMetafile;

		}

		/// <summary>
		/// Must be called before DrawModel: everything DrawModel, the brushes and ZoomFactor rely
		/// on is computed here from the model. For a VelreRaModel, _isAboutLiftingAnchors is set to
		/// true. Each call rebuilds the tickmark lists from scratch.
		/// </summary>
		public void SetModel(concretefastenings.ConcreteFasteningModel concretefasteningModel)
		{
			_concretefasteningModel = concretefasteningModel;

			if (_concretefasteningModel is concretefastenings.VelreRaModel)
				_isAboutLiftingAnchors = true;
			else
				_isAboutLiftingAnchors = false;

			// The concrete and anchor plate values are overwritten from the model below;
			// _boltModel keeps this value until DrawModel recomputes it per fastener.
			_concreteModel = new Rectangle(new Point(500, 20), new Size(200, 200));
			_anchorplateModel   = new Rectangle(new Point(560, 80), new Size(80, 80));
			_boltModel = new Rectangle(new Point(570, 90), new Size(10, 10));
			_boundingBoxModel = new Rectangle(new Point(), new Size());
			_moment = new Rectangle();

			// Y is negated into screen direction: UpperLeft (0,300) and LowerRight (400,0) give
			// X=0, Y=-300, Width=400, Height=300, spanning screen Y from -300 to 0.
			_concreteModel.X = _concretefasteningModel.ConcretePlate.UpperLeftPoint.X;
			_concreteModel.Y = -_concretefasteningModel.ConcretePlate.UpperLeftPoint.Y;
			_concreteModel.Width = _concretefasteningModel.ConcretePlate.LowerRightPoint.X -
								  _concretefasteningModel.ConcretePlate.UpperLeftPoint.X;
			_concreteModel.Height = _concretefasteningModel.ConcretePlate.UpperLeftPoint.Y -
								   _concretefasteningModel.ConcretePlate.LowerRightPoint.Y;

			//define some common length (as a ratio of the model drawing rectange)
			_forcelength = (int)(_concreteModel.Height / (3F * _fixedForcelentgh) * _fixedForcelentgh);
			_anchorplateModel.X = _concretefasteningModel.Anchorplate.UpperLeftPoint.X;
			_anchorplateModel.Y = -_concretefasteningModel.Anchorplate.UpperLeftPoint.Y;
			_anchorplateModel.Width = _concretefasteningModel.Anchorplate.BottomRightPoint.X -
									 _concretefasteningModel.Anchorplate.UpperLeftPoint.X;
			_anchorplateModel.Height = _concretefasteningModel.Anchorplate.UpperLeftPoint.Y -
									  _concretefasteningModel.Anchorplate.BottomRightPoint.Y;
			// Midpoint of the plate rectangle, truncated to int.
			_centerY = (int)(((_anchorplateModel.Top) + (_anchorplateModel.Bottom)) / 2.0);
			_centerX = (int)(((_anchorplateModel.Left) + (_anchorplateModel.Right)) / 2.0);
			// Margin of 15% of the larger concrete side; a 400 x 300 plate gives 60.
			float extraSpace = Math.Max(_concreteModel.Width, _concreteModel.Height) * 0.15F;

			_boundingBoxModel.Location = _concreteModel.Location;
			_boundingBoxModel.Width = _concreteModel.Width;
			_boundingBoxModel.Height = _concreteModel.Height;

			_moment.Width = 10;
			// The moment area goes on the side of the anchor plate with the larger gap to the
			// concrete edge. That is above the plate when the top gap (concrete top minus plate
			// top, in model Y) is bigger, otherwise below, in both cases 20 units away from the
			// plate.
			if ((_concretefasteningModel.ConcretePlate.UpperLeftPoint.Y - _concretefasteningModel.Anchorplate.UpperLeftPoint.Y) >
				(_concretefasteningModel.Anchorplate.BottomRightPoint.Y - _concretefasteningModel.ConcretePlate.LowerRightPoint.Y))
			{
				_moment.Location = new Point(_centerX - (int)(_moment.Width * 0.5), _anchorplateModel.Top - 20 - _forcelength);
				_moment.Height = _forcelength;
			}
			else
			{
				_moment.Location = new Point(_centerX - (int)(_moment.Width * 0.5), _anchorplateModel.Bottom + 20);
				_moment.Height = _forcelength;
			}

			_boundingBoxModel = Rectangle.Union(_moment, _boundingBoxModel);

			//Rect measurements: zorg dat deze net aansluit aan de concrete plaat met voldoende marge hetzelfde als bij C2 (moet i.v.m. deviatie en voldoende ruimte dat R1, R2 en de vorkwissels geplaatst worden
			_horizontalMeasures.Location = new Point(_concreteModel.Location.X, _concreteModel.Location.Y + _concreteModel.Height + (int)(extraSpace * 0.75));
			// Example: with the concrete at Y=-300, height 300 and extraSpace 60, the strip starts
			// at Y = -300 + 300 + 45 = 45 and is 18 high.
			_horizontalMeasures.Width = _concreteModel.Width;
			_horizontalMeasures.Height = (int)(extraSpace * 0.3F);

			_boundingBoxModel = Rectangle.Union(_boundingBoxModel, _horizontalMeasures);

			// The vertical strip starts extraSpace to the right of the concrete and is 0.3 *
			// extraSpace wide.
			_verticalMeasures.Location = new Point(_concreteModel.Location.X + _concreteModel.Width + (int)extraSpace, _concreteModel.Location.Y);
			_verticalMeasures.Width = (int)(extraSpace * 0.3F);
			_verticalMeasures.Height = _concreteModel.Height;

			_boundingBoxModel = Rectangle.Union(_boundingBoxModel, _verticalMeasures);

			// Horizontal ticks sit at the middle of the strip: 45 and 63 give 54.
			int tickheight = (int)((_horizontalMeasures.Top + _horizontalMeasures.Bottom) / 2.0F);
			_horizontaltickmarks = new List<PointMetVar>();
			if (_concretefasteningModel.C1_1Needed)
			{
				PointMetVar pmv = new PointMetVar("C1.1",new Point(_concreteModel.Left, tickheight));
				_horizontaltickmarks.Add(pmv);
			}

			List<int> x_pos_tm = new List<int>();
			// One tick per distinct fastener X, in the order fasteners are listed; fasteners that
			// share a column add only one tick.
			foreach (concretefastenings.Fastener bolt in _concretefasteningModel.Ankers)
			{
				if (!x_pos_tm.Contains(bolt.Position.X))
				{
					x_pos_tm.Add(bolt.Position.X);
					PointMetVar pmv = new PointMetVar("S1",new Point(bolt.Position.X, tickheight));
					_horizontaltickmarks.Add(pmv);
				}
			}

			{
				if (_concretefasteningModel.C1_2Needed)
				{
					int cnt = _horizontaltickmarks.Count;
					if (cnt > 0)
					{
						// The label of tick i names the span from tick i to i+1, so the last
						// fastener tick is renamed C1.2 to label the span to the right edge. For
						// example, C1.1, S1, S1 becomes C1.1, S1, C1.2, C1.2.
						_horizontaltickmarks[cnt - 1]._var = "C1.2";
					}
					_horizontaltickmarks.Add(new PointMetVar("C1.2",new Point(_concreteModel.Right, tickheight)));
				}

				int tickwidth = (int)((_verticalMeasures.Left + _verticalMeasures.Right) / 2.0F);
				_vericaltickmarks = new List<PointMetVar>();
				// The C2.2 tick sits at the concrete top, the first span in screen Y order.
				if (_concretefasteningModel.C2_2Needed)
					_vericaltickmarks.Add(new PointMetVar("C2.2",new Point(tickwidth, _concreteModel.Top)));

				List<int> y_pos_tm = new List<int>();
				foreach (concretefastenings.Fastener bolt in _concretefasteningModel.Ankers)
				{
					if (!y_pos_tm.Contains(bolt.Position.Y))
					{
						y_pos_tm.Add(bolt.Position.Y);
						_vericaltickmarks.Add(new PointMetVar("S2",new Point(tickwidth, bolt.Position.Y)));
					}
				}

				if (_concretefasteningModel.C2_1Needed)
				{
					int cnt = _vericaltickmarks.Count;
					if (cnt > 0)
					{
						// Same renaming as for C1.2: the last fastener tick labels the span down
						// to the concrete bottom.
						_vericaltickmarks[cnt - 1]._var = "C2.1";
					}
					_vericaltickmarks.Add(new PointMetVar("C2.1",new Point(tickwidth, _concreteModel.Bottom)));
				}
			}
		}

		/// <summary>
		/// Draws the horizontal R1 dimension along the anchor plate. It is R1 long (truncated to
		/// int) and starts at the plate's left edge, or ends at its right edge, depending on R1pos.
		/// The text is centered above the line. Requires _g and the pens created by InitPens.
		/// </summary>
		private void DrawTickmarksR1(Font measureTextFont,int tik,bool bIsInvoer)
		{

			SizeF strsize = _g.MeasureString("x", measureTextFont);

			// By default the line lies 1.3 text heights below the plate; the top positions move it
			// 0.7 text heights above the plate.
			int y = (int)(_anchorplateModel.Bottom + strsize.Height * 1.3);
			int x1, x2;
			int r1 = (int)_concretefasteningModel.R1;
			switch (_concretefasteningModel.R1pos)
			{
				case concretefastenings.TextPosArea.leftbottom:
					x1 = _anchorplateModel.Left;
					break;
				case concretefastenings.TextPosArea.lefttop:
					x1 = _anchorplateModel.Left;
					y = (int)(_anchorplateModel.Top - strsize.Height * 0.7);
					break;
				case concretefastenings.TextPosArea.rightbottom:
					x1 = _anchorplateModel.Right - r1;
					break;
				case concretefastenings.TextPosArea.righttop:
					x1 = _anchorplateModel.Right - r1;
					y = (int)(_anchorplateModel.Top - strsize.Height * 0.7);
					break;
				default:
					x1 = _anchorplateModel.Left;
					break;

			}
			x2 = x1 + r1;

			// For BetonRandConfig 10, 11, 13 and 15 the line is forced below the plate whenever
			// the gap between the plate bottom and the concrete bottom is larger than a text
			// height plus two tick lengths.
			switch (_concretefasteningModel.BetonRandConfig)
			{
				case 10:
				case 11:
				case 13:
				case 15:
					if ((_concreteModel.Bottom - _anchorplateModel.Bottom) > (strsize.Height + (tik*2)))
					{
						y = (int) (_anchorplateModel.Bottom + (strsize.Height*1.3));
					}
					break;
			}
			// If the text above the line would reach past the concrete top, the line is moved to
			// three tick lengths above the concrete top.
			if ((y - (tik * 1.2) - strsize.Height) < _concreteModel.Top)
			{
				y = _concreteModel.Top - (tik * 3);
			}

			{
				//Draw ticks
				_g.DrawLine(_tickMarkPen, new Point(x1, y - tik), new Point(x1, y + tik));

				float x = (x1 + x2) / 2.0F;
				string str = r1.ToString();
				if(bIsInvoer)
					str = "R1=" + str;

				SizeF size = _g.MeasureString(str, measureTextFont);
				// The text top is one text height above the line, so the text sits directly on it.
				int textheight = (int)(y - size.Height);
				x = x - 0.5F * size.Width;

				_g.DrawString(str, measureTextFont, Brushes.Black, x, textheight);


				//Draw line
				_g.DrawLine(_measuringLinePen, new Point(x1, y), new Point(x2, y));

				_g.DrawLine(_tickMarkPen, new Point(x2, y - tik), new Point(x2, y + tik));

			}
		}

		/// <summary>
		/// Draws the vertical R2 dimension next to the anchor plate, R2 long (truncated), with its
		/// label right-aligned against the line. y1 is the lower end in screen coordinates, either
		/// the plate bottom or the plate top plus R2, and y2 = y1 - R2 is the upper end. Requires
		/// _g and the pens created by InitPens.
		/// </summary>
		private void DrawTickmarksR2(Font measureTextFont,int tik,bool bIsInvoer)
		{
			int r2 = (int)_concretefasteningModel.R2;
			string str = r2.ToString();
			if(bIsInvoer)
				str = "R2=" + str;

			SizeF size = _g.MeasureString(str, measureTextFont);

			// Default x is 1.3 text widths right of the plate; the left positions replace it with
			// three tick lengths left of the plate.
			int x = (int)(_anchorplateModel.Right +(size.Width * 1.3));
			int y1,y2;
			switch (_concretefasteningModel.R2pos)
			{
				case concretefastenings.TextPosArea.leftbottom:
					x = _anchorplateModel.Left - (tik * 3);
					y1 = _anchorplateModel.Bottom;
					break;
				case concretefastenings.TextPosArea.lefttop:
					x = _anchorplateModel.Left - (tik * 3);
					y1 = _anchorplateModel.Top + r2;
					break;
				case concretefastenings.TextPosArea.rightbottom:
					y1 = _anchorplateModel.Bottom;
					break;
				case concretefastenings.TextPosArea.righttop:
					y1 = _anchorplateModel.Top + r2;
					break;
				default:
					x = _anchorplateModel.Left - (tik * 3);
					y1 = _anchorplateModel.Bottom;
					break;

			}
			y2 = y1 - r2;

			// For BetonRandConfig 9, 12, 14 and 15 the line is forced to the right of the plate
			// when the gap to the concrete's right edge exceeds the text width plus three tick
			// lengths.
			switch (_concretefasteningModel.BetonRandConfig)
			{
				case 9:
				case 12:
				case 14:
				case 15:
					if ((_concreteModel.Right - _anchorplateModel.Right) > (size.Width + (tik*3)))
					{
						x = (int) (_anchorplateModel.Right + (size.Width*1.3));
					}
					break;
			}

			// Fallbacks run in order: a line too close to the concrete's right edge moves left of
			// the plate. Then, if the text drawn left of the line would cross the concrete's left
			// edge, the line moves three tick lengths left of the concrete, overriding the first
			// fallback.
			if (x + (tik * 1.3) > _concreteModel.Right)
			{
				x = _anchorplateModel.Left - (tik * 3);
			}
			if(((x - size.Width) - (tik * 1.2)) < _concreteModel.Left)
			{
				x = _concreteModel.Left - (tik * 3);
			}

			{
				//ticks
				_g.DrawLine(_tickMarkPen, new Point(x-tik, y1), new Point( x+tik, y1));

				float y =(y1 + y2) / 2F;

				y = y - 0.5F * size.Height;
				// The text ends at the line and is vertically centered on the span.
				_g.DrawString(str, measureTextFont, Brushes.Black, x - size.Width, y);

				//measuring line
				_g.DrawLine(_measuringLinePen, new Point(x,y1), new Point( x,y2));

				_g.DrawLine(_tickMarkPen, new Point(x-tik, y2), new Point(x+tik,y2));

			}
		}

		/// <summary>
		/// Draws the horizontal and vertical dimension chains from the tickmark lists, then R1/R2
		/// unless lifting anchors are shown. The font is scaled by the inverse zoom so text keeps a
		/// similar on-screen size under the transform. tik, the half-length of a tick, is a third
		/// of a text height.
		/// </summary>
		private void DrawTickmarks(bool bIsInvoer)
		{
			int heightcoordinate = (int)(((_horizontalMeasures.Top) + (_horizontalMeasures.Bottom)) / 2.0F);
			PointMetVar[] tickmarks = _horizontaltickmarks.ToArray(); //ascending order

			float recfactor = 1F / ZoomFactor();
			Font measureTextFont = new Font("Tahoma", 7.8F * recfactor);
			int count = tickmarks.Length;

			SizeF editSize = _g.MeasureString("x", measureTextFont);
			int tik = (int)editSize.Height/3;

			// Right edge of the last label placed above the line; the very low start value makes
			// sure the first label always goes above.
			float measuredlocationonbothsides = -99999.9F;
			for (int i = 0; i < count; i++ )
			{
				// With fewer than two ticks there is no span to measure, so nothing of the chain
				// is drawn.
				if (count < 2)
					break;

				//TICKS
				_g.DrawLine(_tickMarkPen,
					new Point(tickmarks[i]._pt.X, heightcoordinate - tik),
					new Point(tickmarks[i]._pt.X, heightcoordinate + tik));

				if (i + 1 < count)
				{
					// Each span is the difference between consecutive tick X values, in model
					// units.
					float distance = tickmarks[i + 1]._pt.X - tickmarks[i]._pt.X;

					float textx = (tickmarks[i]._pt.X + tickmarks[i + 1]._pt.X) / 2.0F;
					string str = distance.ToString();
					if (bIsInvoer)
						str = tickmarks[i]._var+"="+ str;
					SizeF size = _g.MeasureString(str, measureTextFont);
					int texty = (int)(heightcoordinate - size.Height);
					textx = textx - 0.5F * size.Width;

					//Drawing string on both sides when possible
					if ((textx - (0.55F*size.Width)) < measuredlocationonbothsides)
						texty = heightcoordinate;
					else
						measuredlocationonbothsides = textx + (0.5F * size.Width); 
					_g.DrawString(str, measureTextFont, Brushes.Black, textx, texty);

					//Draw measurement line
					_g.DrawLine( _measuringLinePen,
						new Point( tickmarks[i]._pt.X, heightcoordinate),
						new Point( tickmarks[i + 1]._pt.X, heightcoordinate));

				}
			}

			PointMetVar[] verticaltickmarks = _vericaltickmarks.ToArray();
			count = verticaltickmarks.Length;
			// The vertical chain is drawn at the strip's right edge; in input mode it moves to at
			// least eight "x" widths right of the concrete so longer "C2.2=..." labels fit to its
			// left.
			int widthcoordinate = _verticalMeasures.Left + _verticalMeasures.Width;
			float measuredlocationonbothsides2 = -9999F;
			if (bIsInvoer)
				if(widthcoordinate < _concreteModel.Right + (editSize.Width * 8))
					widthcoordinate = (int)(_concreteModel.Right + (editSize.Width * 8));
			for (int i = 0; i < count; i++)
			{
				if (count < 2)
					break;

				_g.DrawLine(_tickMarkPen,
							new Point(widthcoordinate - tik, verticaltickmarks[i]._pt.Y),
							new Point(widthcoordinate + tik, verticaltickmarks[i]._pt.Y));

				if (i + 1 < count)
				{
					_g.DrawLine(_measuringLinePen,
								new Point(widthcoordinate, verticaltickmarks[i]._pt.Y),
								new Point(widthcoordinate, verticaltickmarks[i + 1]._pt.Y));

					float distance = verticaltickmarks[i + 1]._pt.Y - verticaltickmarks[i]._pt.Y;

					float texty = (verticaltickmarks[i]._pt.Y + verticaltickmarks[i + 1]._pt.Y) / 2.0F;

					string str = distance.ToString();
					if (bIsInvoer)
						str = verticaltickmarks[i]._var + "=" + str;

					SizeF size = _g.MeasureString(str, measureTextFont);

					// The label is centered on the span, clamped so its bottom does not pass the
					// next tick, then pushed down below the previous label's bottom; the new
					// bottom is recorded for the next span.
					texty = texty - 0.5F * size.Height;

					//word wisselend aan de hogere of de lagere zijde getoond.
					if ((texty + (0.5F * size.Height)) > verticaltickmarks[i + 1]._pt.Y)
						texty = verticaltickmarks[i + 1]._pt.Y - (0.5F * size.Height);

					if ((texty - (0.5F * size.Height)) < measuredlocationonbothsides2)
						texty = measuredlocationonbothsides2 + (0.5F * size.Height);
					measuredlocationonbothsides2 = texty + (0.5F * size.Height); 

					_g.DrawString(str, measureTextFont, Brushes.Black, widthcoordinate - (size.Width), texty);
				}
			}
			// Lifting anchors have no anchor plate drawn, so the R1/R2 dimensions are skipped.
			if (!_isAboutLiftingAnchors)
			{
				DrawTickmarksR1(measureTextFont, tik, bIsInvoer);
				DrawTickmarksR2(measureTextFont, tik, bIsInvoer);
			}
			// Created per call, so it is disposed here.
			measureTextFont.Dispose();
		}

		/// <summary>
		/// Recreates every pen for each DrawModel call; DrawModel disposes them at its end. The
		/// widths of the concrete, bolt and center-line pens are divided by the zoom so they keep a
		/// steady on-screen thickness under the transform. Needs _rect and _boundingBoxModel,
		/// because ZoomFactor reads them.
		/// </summary>
		private void InitPens()
		{
			float factor = ZoomFactor();

			_concretePen = new Pen(Color.DimGray, (1F / factor) * 5);
			float recfactor = 1F / factor;
			float[] pattern = new float[] { recfactor * 25F, recfactor * 5F, recfactor * 10F, recfactor * 5F };

			// Width 0 draws the thinnest line the device allows, regardless of the transform.
			_afbreeklijnPen = new Pen(Color.Black, 0);
			_afbreeklijnPen.DashStyle = DashStyle.Dash;
			_afbreeklijnPen.DashPattern = pattern; //cool eigen patroon

			_anchorPlateOutline = new Pen(Brushes.DarkBlue);

			_arrowcap = new AdjustableArrowCap(4, 5.5F);
			_krachtPen = new Pen( Color.Black, 5F);
			_krachtPen.CustomEndCap = _arrowcap;

			_boltoutlinePen = new Pen(Brushes.DarkBlue, recfactor * 1F);
			_centerlinePen = new Pen(Brushes.Black, recfactor * 1F);
			_helperlinePen = new Pen(Brushes.Gray, 1F);
			_tickMarkPen = new Pen(Brushes.Black, 1F);
			_measuringLinePen = new Pen(Brushes.Black, 1F);

			_measuringLinePen.StartCap = LineCap.Triangle;
			_measuringLinePen.EndCap = LineCap.Triangle;
		}

		/// <summary>
		/// The gradients are laid out over the concrete and anchor plate rectangles, so this must
		/// run after SetModel; the brushes are disposed at the end of DrawModel.
		/// </summary>
		private void InitBrushes()
		{
			_concreteBrush = new LinearGradientBrush(_concreteModel, Color.WhiteSmoke, Color.Gray, LinearGradientMode.ForwardDiagonal);

			_anchorplateBrush = new LinearGradientBrush(_anchorplateModel, Color.White, Color.SteelBlue, 45F);

			_boltBrush = new SolidBrush(Color.LightSlateGray);
		}

		/// <summary>
		/// Square around a circular fastener with Y negated. Position (100,50) and diameter 20 give
		/// left 90, top -60 and size 20, so the circle spans screen Y from -60 to -40 around -50.
		/// </summary>
		private Rectangle CalcBoltRectangle(concretefastenings.Fastener bolt)
		{
			var center = bolt.Position;
			var radius = bolt.BoltProperties.Diameter / 2.0;
			int top = -(int)(center.Y + radius);
			int left = (int)(center.X - radius);

			// construct rectangle by default radius and other calculated variables
			var boundingRect = new Rectangle(new Point(left, top), new Size((int)bolt.BoltProperties.Diameter, (int)bolt.BoltProperties.Diameter));

			return boundingRect;
		}

		/// <summary>
		/// Same as CalcBoltRectangle but uses separate width and height from
		/// QuatenixFastenerProperties; any other property type gives Rectangle.Empty, so nothing
		/// visible is drawn for that fastener.
		/// </summary>
		private Rectangle CalcBoltRectangle2DRectangularBolt(concretefastenings.Fastener bolt)
		{
			var center = bolt.Position;
			var boltpropsrect = bolt.BoltProperties as concretefastenings.QuatenixFastenerProperties;

			var boundingRect = Rectangle.Empty;
			if(boltpropsrect != null)
			{
				double radiusW = boltpropsrect.Width / 2.0;
				double radiusH = boltpropsrect.Height / 2.0;
				int top = -(int)(center.Y + radiusH);
				int left = (int)(center.X - radiusW);

				// construct rectangle by default radius and other calculated variables
				 boundingRect = new Rectangle(new Point(left, top), new Size((int)boltpropsrect.Width, (int)boltpropsrect.Height));
			}
			return boundingRect;
		}

		private void AdjustPensAndBrushes()
		{
		   LinearGradientBrush backgroundBrush = _anchorplateBrush as LinearGradientBrush;
		}

		public void DrawConcreteEdges()
		{
		}

		/// <summary>
		/// Draws each concrete edge as a thick line, negating Y like the other model coordinates.
		/// </summary>
		public void DrawConcrete()
		{
			foreach (var edge in _concretefasteningModel.Betonranden)
			{
				var p1 = new Point(edge.Point1.X, edge.Point1.Y);
				p1.Y *= -1;
				var p2 = new Point(edge.Point2.X, edge.Point2.Y);
				p2.Y *= -1;

				 _g.DrawLine(_concretePen, p1, p2);
			}
		}

		/// <summary>
		/// Each factor is model size divided by target size, and in every branch the result is 1 /
		/// max(xFactor, yFactor), the largest scale that fits the whole bounding box into _rect.
		/// For example, a 500 x 400 box in a 250 x 400 target gives xFactor 2 and yFactor 1, which
		/// returns 0.5.
		/// </summary>
		public float ZoomFactor()
		{
			float xFactor = 0.0F;
			float yFactor = 0.0F;

			xFactor = _boundingBoxModel.Width / _rect.Width;
			yFactor = _boundingBoxModel.Height / _rect.Height;

			if (xFactor < 1.0 && yFactor < 1.0)
			{
				if (xFactor > yFactor)
					return 1f / xFactor;
				else
					return 1f / yFactor;
			}
			else if (xFactor > 1.0 && yFactor < 1.0)
				return 1f / xFactor;
			else if (xFactor < 1.0 && yFactor > 1.0)
				return 1f / yFactor;
			else
			{
				if ((1f / xFactor) < (1f / yFactor))
					return 1f / xFactor;
				else
					return 1f / yFactor;
			}
		}

		/// <summary>
		/// Offset in model units that centers the box: (target width expressed in model units minus
		/// box width) / 2. Scale 0.5 and target width 250 give 500 model units, so a 400-wide box
		/// gets 50.
		/// </summary>
		private int XTranslateFactor(float scalefactor)
		{
			return (int)(((1f / scalefactor) * _rect.Width - _boundingBoxModel.Width) / 2F);
		}

		private int YTranslateFactor(float scalefactor)
		{
			return (int)(((1f / scalefactor) * _rect.Height - _boundingBoxModel.Height) / 2F);
		}

		/// <summary>
		/// Draws a cross of two lines whose arms reach half of size plus _extra from the position;
		/// size 10 gives arms of 10 on each side.
		/// </summary>
		public void DrawCenterLine(Point position, int size)
		{
			int length = (int)(0.5 * size) + _extra;

			_g.DrawLine(_centerlinePen, new Point(position.X - length, position.Y), new Point(position.X + length, position.Y));
			_g.DrawLine(_centerlinePen, new Point(position.X, position.Y - length), new Point(position.X, position.Y + length));
		}

		/// <summary>
		/// Shear force: the arrow's two ends lie on a ray from the origin at angle 180 - AngleVdx,
		/// at distances |Left| and |Left - _forcelength|, shifted by the negated EyVdx. With
		/// AngleVdx 0, Left -100 and _forcelength 100, the ends are (-200, ey) and (-100, ey), so
		/// the arrow points right toward the plate. A gray helper line joins its tip to the plate
		/// center.
		/// </summary>
		public void DrawForces(int centerX, int centerY)
		{
			if (Math.Abs(_concretefasteningModel.Vdx) > compval)
			{
				int ey = -(int)_concretefasteningModel.EyVdx;
				double radangle = (180- _concretefasteningModel.AngleVdx) * System.Math.PI / 180.0;
				double cos = System.Math.Cos(radangle);
				double sin = System.Math.Sin(radangle);

				int distancex = System.Math.Abs(_anchorplateModel.Left);
				int distancex2 = System.Math.Abs(_anchorplateModel.Left - _forcelength);

				int horizdistancex = (int) (cos*distancex);
				int horizdistancex2 = (int)(cos * distancex2);

				int verteldistance = (int) (sin*distancex);
				int vertdistance2 = (int) (sin*distancex2);

				_g.DrawLine(_helperlinePen, new Point(horizdistancex, verteldistance + ey), new Point(centerX,centerY+ey));
				_g.DrawLine(_krachtPen, new Point(horizdistancex2, ey + vertdistance2), new Point(horizdistancex, ey + verteldistance));

				// The offset center cross uses the first fastener's diameter, so Ankers must not
				// be empty here.
				if (Math.Abs(ey) > compval)
				{
					DrawCenterLine(new Point(centerX,centerY+ey), ((int)_concretefasteningModel.Ankers[0].BoltProperties.Diameter / 2));
				}
			}
			// The moment is drawn as two arrowed segments on the vertical line through centerX:
			// one from _moment.Top+27 up to _moment.Top, and one from there plus _forcelength back
			// up to _moment.Top+27. Both arrowheads point up on screen.
			if (System.Math.Abs(_concretefasteningModel.Mdy) > compval)
			{
				float recfactor = 1F/ZoomFactor();
				int exhook = 27;

				//moment in x-richting (op vaste afstand alleen naar beton; open naar boven)
				int left = _moment.Top;
				int hookbottom;
				int leftbottom = left + exhook;
				int right = leftbottom + _forcelength;
				int hooktop;
				hookbottom = leftbottom;
				hooktop = right;
				_g.DrawLine(_krachtPen, new Point(centerX, hookbottom), new Point(centerX, left));
				_g.DrawLine(_krachtPen, new Point(centerX, hooktop), new Point(centerX, hookbottom));
			}
		}

		/// <summary>
		/// Entry point for drawing; SetModel must have been called, and the model needs at least
		/// one fastener. Order matters: _rect is set before InitPens because ZoomFactor reads it,
		/// and brushes follow the model rectangles. Parts drawn later cover earlier ones: concrete,
		/// edges, plate, forces, centers, fasteners, dimensions. All pens, brushes and the matrix
		/// are disposed at the end.
		/// </summary>
		public void DrawModel(Graphics g, RectangleF rect, bool bIsInvoer)
		{
			_g = g;
			_rect = rect;

			InitPens();
			InitBrushes();
			Matrix matrix = new Matrix();

			//scaling with zoomfactor ~ 0.9 to make it cooler
			float matrixScaleFactor = ZoomReductieFactor;
			float scalefactor =	ZoomFactor();
			// Scale is the fitted zoom times 0.85.
			matrix.Scale(scalefactor * matrixScaleFactor, scalefactor * matrixScaleFactor, MatrixOrder.Prepend);
			// The centering offsets use a smaller scale than the matrix (zoom times 0.85 times
			// 0.85 times 1.05), which gives a larger offset in model units and therefore a wider
			// left and top margin.
			float xtranslation = XTranslateFactor(scalefactor * matrixScaleFactor * ZoomReductieFactor * 1.05F);
			float ytranslation = YTranslateFactor(scalefactor * matrixScaleFactor * ZoomReductieFactor * 1.05F);
			// Translate is prepended, so each point is first shifted so the box origin lands at
			// the offset, then scaled.
			matrix.Translate(-_boundingBoxModel.X + xtranslation, -_boundingBoxModel.Y + ytranslation);

			_g.Transform = matrix;

			_g.FillRectangle(_concreteBrush, _concreteModel);
			_g.DrawRectangle(_afbreeklijnPen, _concreteModel);
			DrawConcrete();
			if (!_isAboutLiftingAnchors)
			{
				_g.FillRectangle(_anchorplateBrush, _anchorplateModel);
				_g.DrawRectangle(_anchorPlateOutline, _anchorplateModel);
			}
			DrawForces(_centerX, _centerY);
			// The plate's center cross is sized from half the first fastener's diameter.
			DrawCenterLine(new Point(_centerX, _centerY), ((int)_concretefasteningModel.Ankers[0].BoltProperties.Diameter / 2));

			// 2D fasteners are drawn as rectangles from their own width and height; all others as
			// circles from their diameter.
			if (_concretefasteningModel.AnkerDim == concretefastenings.FastenerDimension.Fastener2D)
			{
				foreach (var anker in _concretefasteningModel.Ankers)
				{
					_boltModel = CalcBoltRectangle2DRectangularBolt(anker);
					_g.FillRectangle(_boltBrush, _boltModel);
					_g.DrawRectangle(_boltoutlinePen, _boltModel);
				}
			}
			else
			{
				foreach (var anker in _concretefasteningModel.Ankers)
				{
					_boltModel = CalcBoltRectangle(anker);
					_g.FillEllipse(_boltBrush, _boltModel);
					_g.DrawEllipse(_boltoutlinePen, _boltModel);
				}
			}

			foreach (var anker in _concretefasteningModel.Ankers)
			{
				// Each fastener gets a cross whose arms reach 5 units past its edge, with Y
				// negated like the fastener shape.
				DrawCenterLine(new Point(anker.Position.X, -anker.Position.Y), ((int)anker.BoltProperties.Diameter));
			}

			DrawTickmarks(bIsInvoer);

			// Everything created by InitPens and InitBrushes is released here, so the helper
			// methods can only draw again after the next DrawModel call recreates them.
			_centerlinePen.Dispose();
			_afbreeklijnPen.Dispose();
			_anchorplateBrush.Dispose();
			_boltBrush.Dispose();
			_boltoutlinePen.Dispose();
			_concreteBrush.Dispose();
			_krachtPen.Dispose();
			_arrowcap.Dispose();
			_concretePen.Dispose();
			_anchorPlateOutline.Dispose();
			_helperlinePen.Dispose();
			_tickMarkPen.Dispose();
			_measuringLinePen.Dispose();
			matrix.Dispose();
		}
		/// <summary>
		/// Singleton instance
		/// </summary>
		public static ModelDrawing Instance
		{
			// Always returns the same instance created at type initialization.
			get { return _val; }
		}
	}
}
