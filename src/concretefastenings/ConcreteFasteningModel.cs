/*
 * Holds the geometry and loads of a concrete fastening: an anchor group laid out from a
 * configuration and the spacings s1/s2, an anchor plate reaching r1/r2 beyond the outer anchors,
 * and a concrete plate whose chosen sides are edges at the distances c1_1, c1_2, c2_1 and c2_2.
 * Every geometry setter reruns ConfigureModel, which rebuilds the anchors, then the plate, then
 * the edge list, then the edge and concrete coordinates. Each step reads what the step before it
 * produced, so that order must stay. CalculateAfstanden later reads the anchor positions and edge
 * points to give each anchor a free distance on four sides. Loads are plain fields, apart from the
 * Vdx flag, which is rebuilt after deserialization.
 */
using System;
using System.Collections.Generic;
using BRAVEREL;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace concretefastenings
{
    /// <summary>
    /// Binary serialization stores the fields below except _Vdx_Needed, which OnDeserialization
    /// recomputes from _Vdx.
    /// </summary>
    [Serializable]
    public abstract class ConcreteFasteningModel : IDeserializationCallback
    {
        #region Fields (44) 

        private FastenerDimension _ankerDimension;
        private FastenerConfiguration _ankerConfiguratie;
        private FastenerProperties _ankerProperties;
        /// <summary>
        /// Only the constructor assigns this list; CreateAnchors clears and refills it, so the
        /// object returned by Ankers stays the same while its contents change.
        /// </summary>
        private List<Fastener> _ankers;
        private AnchorPlate _anchorplate;
        /// <summary>
        /// Spacing along x between anchors; CreateAnchors places anchors at multiples of half or
        /// whole s1 around x = 0.
        /// </summary>
        private double _s1;
        /// <summary>
        /// Set by CreateAnchors; true only for layouts whose positions use s1.
        /// </summary>
        private bool _s1Needed;
        private double _s2;
        private bool _s2Needed;
        /// <summary>
        /// Overhang of the anchor plate in x beyond the outermost anchors; _r2 is the same in y.
        /// Both also set the 200 mm concrete overhang on sides without an edge.
        /// </summary>
        private double _r1;
        private double _r2;
        /// <summary>
        /// Label positions chosen by CreateConcreteEdges for each edge configuration.
        /// </summary>
        private TextPosArea _r1Pos;
        private TextPosArea _r2Pos;
        private ConcretePlate _concretePlate;
        private ConcreteEdgeConfiguration _betonRandConfiguratie;
        /// <summary>
        /// Filled by CreateConcreteEdges with new edge objects on every ConfigureModel; points are
        /// set afterwards by DetermineConcreteEdgeDistancesNeeded.
        /// </summary>
        private List<ConcreteEdge> _betonranden;
        /// <summary>
        /// Distance from the leftmost anchor to the left edge; _c1_2 is the right edge, _c2_1 the
        /// bottom and _c2_2 the top, as used in DetermineConcreteEdgeDistancesNeeded.
        /// </summary>
        private double _c1_1;
        private bool _c1_1Needed;
        private double _c1_2;
        private bool _c1_2Needed;
        private double _c2_1;
        private bool _c2_1Needed;
        private double _c2_2;
        private bool _c2_2Needed;


        private double _Ndz;
        /// <summary>
        /// Set only through Vdy_Needed; unlike the Vdx flag, changing Vdy does not update it.
        /// </summary>
        private bool _Vdy_Needed;
        private double _Vdx;
        /// <summary>
        /// Not stored, so it reads false right after deserialization until OnDeserialization sets
        /// it again.
        /// </summary>
        [NonSerialized]
        private bool _Vdx_Needed;
        private double _Vdy;
        private double _Mdy;
        private double _eyVdx;
        private double _angleVdx;


        #endregion Fields 

        #region Constructors (1) 

        

        #endregion Constructors 

        #region Methods (3) 

        // Public Methods (3) 
        public virtual bool Forces()
        {
            // Returns false only when Ndz, Vdx, Vdy and Mdy are all exactly zero; EyVdx and
            // AngleVdx are not looked at, so an eccentricity alone counts as no load and DoDesign
            // stops early.
            if (_Ndz == 0 && _Vdx == 0 && _Vdy == 0 && _Mdy == 0)
                return false;

            return true;
        }
        public virtual string SearchName()
        {
            // Joins Diameter and Length with a hyphen; AnkerProperties must be set before the
            // call, or reading its members throws.
            return AnkerProperties.Diameter.ToString() + "-" + AnkerProperties.Length.ToString();
        }

        /// <summary>
        /// Runs the same four steps as ConfigureModel, but assigns s1/s2 before CreateAnchors,
        /// r1/r2 before CreateAnchorPlate and the c values before
        /// DetermineConcreteEdgeDistancesNeeded, because each step reads those fields.
        /// _ankerProperties still holds its default here, and the anchors are built with it.
        /// </summary>
        public ConcreteFasteningModel()
        {
            _betonranden = new List<ConcreteEdge>();
            _ankers = new List<Fastener>();
            _concretePlate = new ConcretePlate();
            _concretePlate.Betonkwaliteit = "C20/25";
            _concretePlate.HoogteBeton = 300;
            _concretePlate.Gescheurd = true;
            _concretePlate.Dekking = 30;
            _ankerConfiguratie = FastenerConfiguration.bolt1;
            _s1 = 150;
            _s2 = 200;
            CreateAnchors();
            _r1 = 30;
            _r2 = 30;
            CreateAnchorPlate();
            _betonRandConfiguratie = ConcreteEdgeConfiguration.Left;
            CreateConcreteEdges();
            _c1_1 = 100;
            _c2_1 = 100;
            _c1_2 = 100;
            _c2_2 = 100;
            DetermineConcreteEdgeDistancesNeeded();

            _Ndz = 0;
            _Vdy_Needed = false;
            _Vdx = 0;
            _Vdy = 0;
            _Mdy = 0;
            _eyVdx = 0;
            _angleVdx = 0;
        }
        /// <summary>
        /// Gives four entries per anchor at index i*4+k, where k = 0 is left, 1 right, 2 bottom and
        /// 3 top. afstanden holds the distance on that side; randen is true only when that distance
        /// is to a concrete edge and false when it is a spacing to another anchor or when no edge
        /// exists.
        /// </summary>
        public void CalculateAfstanden(out  double[] afstanden, out bool[] randen)
        {
            afstanden = new double[4 * _ankers.Count];
            randen = new bool[4 * _ankers.Count];
            // 999999 stands for a side without an edge; it is kept when no closer edge or anchor
            // is found.
            double[] rafstanden = { 999999, 999999, 999999, 999999 };
            bool[] heeftRand = { false, false, false, false };
            // Uses Point1 as set by DetermineConcreteEdgeDistancesNeeded: left and right edges are
            // vertical, so X locates them, while bottom and top edges are horizontal, so Y locates
            // them.
            foreach (ConcreteEdge cedge in this.Betonranden)
            {
                switch (cedge.Positie)
                {
                    case ConcreteEdgePosition.Left:
                        heeftRand[0] = true;
                        rafstanden[0] = cedge.Point1.X;
                        break;
                    case ConcreteEdgePosition.Right:
                        heeftRand[1] = true;
                        rafstanden[1] = cedge.Point1.X;
                        break;
                    case ConcreteEdgePosition.Bottom:
                        heeftRand[2] = true;
                        rafstanden[2] = cedge.Point1.Y;
                        break;
                    case ConcreteEdgePosition.Top:
                        heeftRand[3] = true;
                        rafstanden[3] = cedge.Point1.Y;
                        break;
                }
            }
            int j = 0;
            for (int i = 0; i < Ankers.Count; i++)
            {
                for (int k = 0; k < 4; k++)
                {
                    j = i * 4 + k;
                    afstanden[j] = rafstanden[k];
                    randen[j] = heeftRand[k];
                    if (randen[j])
                    {
                        // Edge distance is the absolute gap between the anchor coordinate and the
                        // edge line. Example: an anchor at x = -75 and a left edge at x = -175
                        // gives 100.
                        if (k == 0 || k == 1)
                        {
                            afstanden[j] = Math.Abs(Ankers[i].Position.X - afstanden[j]);
                        }
                        else
                        {
                            afstanden[j] = Math.Abs(Ankers[i].Position.Y - afstanden[j]);
                        }
                    }
                    // Compares against every other anchor in the same row (left/right) or column
                    // (bottom/top). Example: two anchors at x = -75 and 75 with no right edge: for
                    // anchor 0, k = 1 gives 75 - (-75) = 150, which replaces 999999 and sets
                    // randen to false.
                    for (int l = 0; l < Ankers.Count; l++)
                    {
                        if (l != i)
                        {
                            // An anchor not in line keeps 100000, which is still below the 999999
                            // no-edge value. So with two or more anchors, a side without an edge
                            // ends at 100000 or less, flagged false.
                            double afstand = 100000;
                            if (k == 0 || k == 1)
                            {
                                // Anchors count as one row when their Y values differ by less than
                                // 0.1.
                                if (Math.Abs(Ankers[l].Position.Y - Ankers[i].Position.Y) < .1)
                                {
                                    // The sign makes a neighbour on the looked-at side positive;
                                    // one on the other side is negative and is rejected by the
                                    // afstand > 0 test below.
                                    if (k == 0)
                                        afstand = (Ankers[i].Position.X - Ankers[l].Position.X);
                                    else
                                        afstand = (Ankers[l].Position.X - Ankers[i].Position.X);
                                }
                            }
                            else
                            {
                                if (Math.Abs(Ankers[l].Position.X - Ankers[i].Position.X) < .1)
                                {
                                    if (k == 2)
                                        afstand = (Ankers[i].Position.Y - Ankers[l].Position.Y);
                                    else
                                        afstand = (Ankers[l].Position.Y - Ankers[i].Position.Y);
                                }
                            }
                            // The smaller of the edge distance and the nearest in-line neighbour
                            // wins. A neighbour that is closer than the edge turns the entry into
                            // a spacing, so randen flips to false.
                            if (afstand > 0 && afstand < afstanden[j])
                            {
                                afstanden[j] = afstand;
                                randen[j] = false;
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Lays the anchors out centred on the origin for the current configuration and records
        /// which spacings the layout uses. Six Fastener objects are always built, but only those
        /// the layout needs are added. The (int) casts truncate toward zero: s2 = 155 in
        /// bolts2_Vertical gives y = -77 and 77, a spacing of 154.
        /// </summary>
        public void CreateAnchors()
        {
            Fastener fastener1 = new Fastener(_ankerProperties);
            Fastener fastener2 = new Fastener(_ankerProperties);
            Fastener fastener3 = new Fastener(_ankerProperties);
            Fastener fastener4 = new Fastener(_ankerProperties);
            Fastener fastener5 = new Fastener(_ankerProperties);
            Fastener fastener6 = new Fastener(_ankerProperties);
            // Clears the list in place, so references to earlier Fastener objects no longer match
            // the model after a rebuild.
            _ankers.Clear();
            switch (_ankerConfiguratie)
            {
                case FastenerConfiguration.bolt1:
                    _s1Needed = false;
                    _s2Needed = false;
                    fastener1.Position = new TsPoint(0, 0);
                    _ankers.Add(fastener1);
                    break;
                case FastenerConfiguration.bolts2_Vertical:
                    _s1Needed = false;
                    _s2Needed = true;
                    fastener1.Position = new TsPoint(0, (int)(-0.5 * _s2));
                    fastener2.Position = new TsPoint(0, (int)(0.5 * _s2));
                    _ankers.Add(fastener1);
                    _ankers.Add(fastener2);
                    break;
                case FastenerConfiguration.bolts3_Vertical:
                    _s1Needed = false;
                    _s2Needed = true;
                    fastener1.Position = new TsPoint(0, (int)(-1.0 * _s2));
                    fastener2.Position = new TsPoint(0, 0);
                    fastener3.Position = new TsPoint(0, (int)(1.0 * _s2));
                    _ankers.Add(fastener1);
                    _ankers.Add(fastener2);
                    _ankers.Add(fastener3);
                    break;
                case FastenerConfiguration.bolts2_Horizontal:
                    _s1Needed = true;
                    _s2Needed = false;
                    fastener1.Position = new TsPoint((int)(-0.5 * _s1), 0);
                    fastener2.Position = new TsPoint((int)(0.5 * _s1), 0);
                    _ankers.Add(fastener1);
                    _ankers.Add(fastener2);
                    break;
                case FastenerConfiguration.bolts3_Horiziontal:
                    _s1Needed = true;
                    _s2Needed = false;
                    fastener1.Position = new TsPoint((int)(-1.0 * _s1), 0);
                    fastener2.Position = new TsPoint(0, 0);
                    fastener3.Position = new TsPoint((int)(1.0 * _s1), 0);
                    _ankers.Add(fastener1);
                    _ankers.Add(fastener2);
                    _ankers.Add(fastener3);
                    break;
                // Example: s1 = 150 and s2 = 200 give anchors at (-75,-100), (75,-100), (-75,100)
                // and (75,100).
                case FastenerConfiguration.bolts4:
                    _s1Needed = true;
                    _s2Needed = true;
                    fastener1.Position = new TsPoint((int)(-.5 * _s1), (int)(-.5 * _s2));
                    fastener2.Position = new TsPoint((int)(.5 * _s1), (int)(-.5 * _s2));
                    fastener3.Position = new TsPoint((int)(-.5 * _s1), (int)(.5 * _s2));
                    fastener4.Position = new TsPoint((int)(.5 * _s1), (int)(.5 * _s2));
                    _ankers.Add(fastener1);
                    _ankers.Add(fastener2);
                    _ankers.Add(fastener3);
                    _ankers.Add(fastener4);
                    break;
                case FastenerConfiguration.bolts6_Horizontal:
                    _s1Needed = true;
                    _s2Needed = true;
                    fastener1.Position = new TsPoint((int)(-1.0 * _s1), (int)(-.5 * _s2));
                    fastener2.Position = new TsPoint(0, (int)(-.5 * _s2));
                    fastener3.Position = new TsPoint((int)(1.0 * _s1), (int)(-.5 * _s2));
                    fastener4.Position = new TsPoint((int)(-1.0 * _s1), (int)(.5 * _s2));
                    fastener5.Position = new TsPoint(0, (int)(.5 * _s2));
                    fastener6.Position = new TsPoint((int)(1.0 * _s1), (int)(.5 * _s2));
                    _ankers.Add(fastener1);
                    _ankers.Add(fastener2);
                    _ankers.Add(fastener3);
                    _ankers.Add(fastener4);
                    _ankers.Add(fastener5);
                    _ankers.Add(fastener6);
                    break;
                // Any other value, including an undefined number passed to AnkerConfig, gives two
                // columns of three anchors: x = ±s1/2 and y = -s2, 0, s2.
                default:
                    fastener1.Position = new TsPoint((int)(-.5 * _s1), (int)(-1.0 * _s2));
                    fastener2.Position = new TsPoint((int)(-.5 * _s1), 0);
                    fastener3.Position = new TsPoint((int)(-.5 * _s1), (int)(1.0 * _s2));
                    fastener4.Position = new TsPoint((int)(.5 * _s1), (int)(-1.0 * _s2));
                    fastener5.Position = new TsPoint((int)(.5 * _s1), 0);
                    fastener6.Position = new TsPoint((int)(.5 * _s1), (int)(1.0 * _s2));
                    _ankers.Add(fastener1);
                    _ankers.Add(fastener2);
                    _ankers.Add(fastener3);
                    _ankers.Add(fastener4);
                    _ankers.Add(fastener5);
                    _ankers.Add(fastener6);
                    _s1Needed = true;
                    _s2Needed = true;
                    break;
            }
        }
        /// <summary>
        /// Must run after CreateAnchors because it spans the current anchors. Example: the bolts4
        /// layout above with r1 = r2 = 30 gives corners (-105,130) upper left and (105,-130) lower
        /// right. r1 and r2 are truncated to whole numbers before they are added.
        /// </summary>
        private void CreateAnchorPlate()
        {
            double minx, maxx, miny, maxy;
            DetermineOuterBoltPositions(out minx, out maxx, out miny, out maxy);
            minx -= (int)this._r1;
            maxy += (int)this._r2;
            maxx += (int)this._r1;
            miny -= (int)this._r2;
            TsPoint p1 = new TsPoint((int)minx, (int)maxy);
            TsPoint p2 = new TsPoint((int)maxx, (int)miny);
            _anchorplate = new AnchorPlate(p1, p2);
        }

        /// <summary>
        /// Finds the bounding box of the anchor positions. With an empty list, the starting values
        /// ±10000000 are returned unchanged.
        /// </summary>
        private void DetermineOuterBoltPositions(out double minX, out double maxX, out double minY, out double maxY)
        {
            minX = 10000000;
            maxX = -10000000;
            minY = 10000000;
            maxY = -10000000;
            foreach (Fastener fastener in _ankers)
            {
                if (fastener.Position.X <= minX)
                    minX = fastener.Position.X;
                if (fastener.Position.Y <= minY)
                    minY = fastener.Position.Y;
                if (fastener.Position.X >= maxX)
                    maxX = fastener.Position.X;
                if (fastener.Position.Y >= maxY)
                    maxY = fastener.Position.Y;
            }
        }

        /// <summary>
        /// Builds new edge objects without points each call; DetermineConcreteEdgeDistancesNeeded
        /// must follow to place them. R1pos and R2pos are reset to their defaults first, so an
        /// override from an earlier configuration does not carry over. None, or a value matching no
        /// case, leaves the list empty.
        /// </summary>
        private void CreateConcreteEdges()
        {
            _betonranden.Clear();
            ConcreteEdge edgeLeft = new ConcreteEdge();
            edgeLeft.Positie = ConcreteEdgePosition.Left;
            ConcreteEdge edgeTop = new ConcreteEdge();
            edgeTop.Positie = ConcreteEdgePosition.Top;
            ConcreteEdge edgeRight = new ConcreteEdge();
            edgeRight.Positie = ConcreteEdgePosition.Right;
            ConcreteEdge edgeBottom = new ConcreteEdge();
            edgeBottom.Positie = ConcreteEdgePosition.Bottom;
            this.R1pos = TextPosArea.leftbottom;
            this.R2pos = TextPosArea.rightbottom;
            switch (_betonRandConfiguratie)
            {
                case ConcreteEdgeConfiguration.Left:
                    _betonranden.Add(edgeLeft);
                    break;
                case ConcreteEdgeConfiguration.Top:
                    _betonranden.Add(edgeTop);
                    break;
                case ConcreteEdgeConfiguration.Right:
                    R2pos = TextPosArea.leftbottom;
                    _betonranden.Add(edgeRight);
                    break;
                case ConcreteEdgeConfiguration.Bottom:
                    R1pos = TextPosArea.lefttop;
                    R2pos = TextPosArea.righttop;
                    _betonranden.Add(edgeBottom);
                    break;
                case ConcreteEdgeConfiguration.TopAndLeft:
                    _betonranden.Add(edgeTop);
                    _betonranden.Add(edgeLeft);
                    break;
                case ConcreteEdgeConfiguration.TopAndRight:
                    R2pos = TextPosArea.leftbottom; 
                    _betonranden.Add(edgeTop);
                    _betonranden.Add(edgeRight);
                    break;
                case ConcreteEdgeConfiguration.BottomAndRight:
                    R1pos = TextPosArea.lefttop;
                    R2pos = TextPosArea.leftbottom;
                    _betonranden.Add(edgeRight);
                    _betonranden.Add(edgeBottom);
                    break;
                case ConcreteEdgeConfiguration.BottomAndLeft:
                    R1pos = TextPosArea.righttop;
                    _betonranden.Add(edgeLeft);
                    _betonranden.Add(edgeBottom);
                    break;
                case ConcreteEdgeConfiguration.BottomAndLeftAndTop:
                    R1pos = TextPosArea.lefttop;
                    _betonranden.Add(edgeBottom);
                    _betonranden.Add(edgeLeft);
                    _betonranden.Add(edgeTop);
                    break;
                case ConcreteEdgeConfiguration.LeftAndTopAndRight:
                    R2pos = TextPosArea.leftbottom;
                    _betonranden.Add(edgeLeft);
                    _betonranden.Add(edgeTop);
                    _betonranden.Add(edgeRight);
                    break;
                case ConcreteEdgeConfiguration.TopAndRightAndBottom:
                    R1pos = TextPosArea.lefttop;
                    R2pos = TextPosArea.leftbottom;
                    _betonranden.Add(edgeTop);
                    _betonranden.Add(edgeRight);
                    _betonranden.Add(edgeBottom);
                    break;
                case ConcreteEdgeConfiguration.RightAndBottomAndLeft:
                    R1pos = TextPosArea.lefttop;
                    R2pos = TextPosArea.leftbottom;
                    _betonranden.Add(edgeRight);
                    _betonranden.Add(edgeBottom);
                    _betonranden.Add(edgeLeft);
                    break;
                case ConcreteEdgeConfiguration.LeftAndRight:
                    R2pos = TextPosArea.leftbottom;
                    _betonranden.Add(edgeRight);
                    _betonranden.Add(edgeLeft);
                    break;
                case ConcreteEdgeConfiguration.TopAndBottom:
                    R1pos = TextPosArea.lefttop;
                    _betonranden.Add(edgeTop);
                    _betonranden.Add(edgeBottom);
                    break;
                case ConcreteEdgeConfiguration.AllSides:
                    R1pos = TextPosArea.lefttop;
                    R2pos = TextPosArea.leftbottom;
                    _betonranden.Add(edgeTop);
                    _betonranden.Add(edgeRight);
                    _betonranden.Add(edgeBottom);
                    _betonranden.Add(edgeLeft);
                    break;
                case ConcreteEdgeConfiguration.None:
                    break;
            }
        }
        /// <summary>
        /// Sizes the concrete plate around the anchor box, moving each side that has an edge out by
        /// its c value, and sets which c values apply. Example: one anchor at (0,0), r1 = r2 = 30
        /// and a left edge with c1_1 = 100 give x from -100 to 230 and y from -230 to 230. The left
        /// edge then runs from (-100,-230) to (-100,230).
        /// </summary>
        private void DetermineConcreteEdgeDistancesNeeded()
        {
            // Flags are cleared first so an edge removed since the last call no longer marks its
            // distance as needed.
            _c1_1Needed = _c1_2Needed = _c2_1Needed = _c2_2Needed = false;
            double minx, maxx, miny, maxy;
            DetermineOuterBoltPositions(out minx, out maxx, out miny, out maxy);


            // Each side starts on the anchor box; only sides with an edge are moved in the loop
            // below.
            double p1MinX = minx;
            double p1MaxX = maxx;
            double p1MinY = miny;
            double p1MaxY = maxy;

            foreach (ConcreteEdge cedge in _betonranden)
            {
                switch (cedge.Positie)
                {
                    case ConcreteEdgePosition.Left:
                        p1MinX = minx - _c1_1;
                        _c1_1Needed = true;
                        break;
                    case ConcreteEdgePosition.Top :
                        p1MaxY = maxy + _c2_2;
                        _c2_2Needed = true;
                        break;
                    case ConcreteEdgePosition.Bottom:
                        p1MinY = miny - _c2_1;
                        _c2_1Needed = true;
                        break;
                    case ConcreteEdgePosition.Right:
                        p1MaxX = maxx + _c1_2;
                        _c1_2Needed = true;
                        break;
                }
            }
            // Aan een zijde zonder betonrand loopt het beton 200 mm door voorbij de ankerplaat (r1 of r2),
            // zodat de ankerplaat nooit buiten het beton valt.
            if (Math.Abs(p1MinX - minx) < 1)
                p1MinX += -(_r1 + 200);
            // A c value below 1 also lands in this branch, so that side gets the r + 200 overhang
            // as if it had no edge.
            if (Math.Abs(p1MinY - miny) < 1)
                p1MinY += -(_r2 + 200);
            if (Math.Abs(p1MaxX - maxx) < 1)
                p1MaxX += (200 + _r1);
            if (Math.Abs(p1MaxY - maxy) < 1)
                p1MaxY += (200 + _r2);

            // The upper-left corner takes the largest Y, so Y grows upward in this model.
            _concretePlate.UpperLeftPoint = new TsPoint((int)p1MinX, (int)p1MaxY);
            _concretePlate.LowerRightPoint = new TsPoint((int)p1MaxX, (int)p1MinY);
            // Each edge spans the full side of the concrete plate; CalculateAfstanden reads Point1
            // of these.
            foreach (ConcreteEdge cedge in _betonranden)
            {
                switch (cedge.Positie)
                {
                    case ConcreteEdgePosition.Left:
                        cedge.Point1 = new TsPoint((int)p1MinX, (int)p1MinY);
                        cedge.Point2 = new TsPoint((int)p1MinX, (int)p1MaxY);
                        break;
                    case ConcreteEdgePosition.Top:
                        cedge.Point1 = new TsPoint((int)p1MinX, (int)p1MaxY);
                        cedge.Point2 = new TsPoint((int)p1MaxX, (int)p1MaxY);
                        break;
                    case ConcreteEdgePosition.Bottom:
                        cedge.Point1 = new TsPoint((int)p1MinX, (int)p1MinY);
                        cedge.Point2 = new TsPoint((int)p1MaxX, (int)p1MinY);
                        break;
                    case ConcreteEdgePosition.Right:
                        cedge.Point1 = new TsPoint((int)p1MaxX, (int)p1MinY);
                        cedge.Point2 = new TsPoint((int)p1MaxX, (int)p1MaxY);
                        break;
                }
            }
        }
        private void FindBoundingRectangle()
        {
        }
        /// <summary>
        /// Order matters: the plate needs the anchors, and the edge coordinates need both the edge
        /// list and the anchor box.
        /// </summary>
        private void ConfigureModel()
        {
            CreateAnchors();
            CreateAnchorPlate();
            CreateConcreteEdges();
            DetermineConcreteEdgeDistancesNeeded();
        }
        #endregion Methods 

        #region Properties (41) 


        public FastenerProperties AnkerProperties
        {
              get { return _ankerProperties; }
              set { _ankerProperties = value; }
        }
        public ConcretePlate ConcretePlate
        {
            get { return _concretePlate; }
            set { _concretePlate = value; }
        }
        public string Betonkwaliteit
        {
            get { return _concretePlate.Betonkwaliteit; }
            set { _concretePlate.Betonkwaliteit = value; }
        }
        public double HoogteBeton
        {
            get { return _concretePlate.HoogteBeton; }
            set { _concretePlate.HoogteBeton = value; }
        }
        public bool Betongescheurd
        {
            get { return _concretePlate.Gescheurd; }
            set { _concretePlate.Gescheurd = value; }
        }
        public double Dekking
        {
            get { return _concretePlate.Dekking; }
            set { _concretePlate.Dekking = value; }
        }
        public FastenerDimension AnkerDim
        {
            get { return _ankerDimension; }
            // Parsing the value's own name gives back the same value, so the setter stores the
            // value as given.
            set { _ankerDimension = (FastenerDimension)Enum.Parse(typeof(FastenerDimension), value.ToString(), true); }
        }
        public int AnkerConfig
        {
            get { return (int)_ankerConfiguratie; }
            set
            {
                // Enum.Parse accepts any integer string, even one with no named member, and such a
                // value falls to the six-anchor default layout in CreateAnchors.
                _ankerConfiguratie = (FastenerConfiguration)Enum.Parse(typeof(FastenerConfiguration), value.ToString(), true);
                ConfigureModel();
            }
        }
        /// <summary>
        /// Returns the live list. A caller's changes last only until the next ConfigureModel
        /// replaces its contents.
        /// </summary>
        public List<Fastener> Ankers
        {
            get { return _ankers; }
        }
        /// <summary>
        /// Each geometry setter rebuilds the anchors, plate, edges and concrete plate, so objects
        /// taken from earlier reads are replaced.
        /// </summary>
        public double S1
        {
            get { return _s1; }
            set
            {
                _s1 = value;
                ConfigureModel();
            }
        }
        public double S2
        {
            get { return _s2; }
            set
            {
                _s2 = value;
                ConfigureModel();
            }
        }

        public double R1
        {
            get { return _r1; }
            set
            {
                _r1 = value;
                ConfigureModel();
            }
        }
        public double R2
        {
            get { return _r2; }
            set
            {
                _r2 = value;
                ConfigureModel();
            }
        }

        /// <summary>
        /// CreateConcreteEdges overwrites this on every rebuild, so a value set here lasts only
        /// until the next geometry change.
        /// </summary>
        public TextPosArea R1pos
        {
            get { return _r1Pos; }
            set { _r1Pos = value; }
        }
        public TextPosArea R2pos
        {
            get { return _r2Pos; }
            set { _r2Pos = value; }
        }
        public bool S1Needed
        {
            get { return _s1Needed; }
        }
        public bool S2Needed
        {
            get { return _s2Needed; }
        }
        public int BetonRandConfig
        {
            get { return (int)_betonRandConfiguratie; }
            set
            {
                // A number with no matching configuration is stored, and CreateConcreteEdges then
                // adds no edges.
                _betonRandConfiguratie = (ConcreteEdgeConfiguration)Enum.Parse(typeof(ConcreteEdgeConfiguration), value.ToString());
                ConfigureModel();
            }
        }
        public List<ConcreteEdge> Betonranden
        {
            get { return _betonranden; }
        }

        /// <summary>
        /// Used only when a left edge exists, but setting it still rebuilds the whole model.
        /// </summary>
        public double C1_1
        {
            get { return _c1_1; }
            set
            {
                _c1_1 = value;
                ConfigureModel();
            }
        }
        public double C1_2
        {
            get { return _c1_2; }
            set
            {
                _c1_2 = value;
                ConfigureModel();
            }
        }
        public double C2_1
        {
            get { return _c2_1; }
            set
            {
                _c2_1 = value;
                ConfigureModel();
            }
        }
        public double C2_2
        {
            get { return _c2_2; }
            set
            {
                _c2_2 = value;
                ConfigureModel();
            }
        }
        /// <summary>
        /// True only when the current edge configuration includes a left edge; the other three
        /// flags follow right, bottom and top.
        /// </summary>
        public bool C1_1Needed
        {
            get { return _c1_1Needed; }
        }
        public bool C1_2Needed
        {
            get { return _c1_2Needed; }
        }
        public bool C2_1Needed
        {
            get { return _c2_1Needed; }
        }
        public bool C2_2Needed
        {
            get { return _c2_2Needed; }
        }

        /// <summary>
        /// A new plate object is created on each rebuild.
        /// </summary>
        public AnchorPlate Anchorplate
        {
            get { return _anchorplate; }
        }


        public double Ndz
        {
            get { return _Ndz; }
            set { _Ndz = value; }
        }


        public double Vdx
        {
            get { return _Vdx; }
            set
            {
                _Vdx = value;
                // Only a strictly positive Vdx sets the flag; zero or a negative value clears it.
                // Setting Vdx_Needed directly holds until Vdx is set again.
                Vdx_Needed = (_Vdx > 0) ? true : false;
            }
        }
        public bool Vdx_Needed
        {
            get { return _Vdx_Needed; }
            set { _Vdx_Needed = value; }
        }

        public double Vdy
        {
            get { return _Vdy; }
            set { _Vdy = value; }
        }

        public bool Vdy_Needed
        {
            get { return _Vdy_Needed; }
            set { _Vdy_Needed = value; }
        }

        public double Mdy
        {
            get { return _Mdy; }
            set { _Mdy = value; }
        }

        public double EyVdx
        {
            get { return _eyVdx; }
            set { _eyVdx = value; }
        }

        public double AngleVdx
        {
            get { return _angleVdx; }
            set { _angleVdx = value; }
        }



        #endregion Properties 

        /// <summary>
        /// Called once the serialized object graph is complete. Only the Vdx flag is recomputed;
        /// the geometry is not rebuilt, and the stored anchors, plate and edges are used as they
        /// are.
        /// </summary>
        public virtual void OnDeserialization(object sender)
        {
            Vdx_Needed = (_Vdx > 0) ? true : false;
        }
    }
}
