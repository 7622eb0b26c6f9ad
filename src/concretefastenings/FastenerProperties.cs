/*
 * Holds one fastener's dimensions and material data as plain read-write properties with no
 * validation and no derived values. Each instance creates its own two SteelProperties objects.
 * Bolt steel uses the SteelProperties defaults (f_yk 640, f_uk 800, modulus 210000 N/mm2).
 * Connector steel uses f_yk 345 and f_uk 470 with the same default modulus.
 * QuatenixFastenerProperties adds six more numbers; its base constructor runs first, so both steel
 * objects exist before the subclass fields are set.
 */
using System;

namespace concretefastenings
{
    [Serializable]
    public class FastenerProperties
    {
        /// <summary>
        /// Starts as the literal "typetodo" rather than null, whereas _description stays null until
        /// it is set.
        /// </summary>
        private String _type = "typetodo";
        /// <summary>
        /// Numeric fields start at 0.0, and nothing here converts units or checks ranges.
        /// </summary>
        private double _effectiveLength;
        private double _jawSize;
        private double _thicknessAnchorHead;
        private double _diameterConnector;
        private double _areaConnector;
        private SteelProperties _connectorSteel;
        private double _length;
        private double _diameter;
        private double _diameterWithoutThread;
        private SteelProperties _boltsteel;
        private double _areaBolt;
        private string _description;
        private double _loadGroup;
        public FastenerProperties ()
        {
            // Each fastener gets its own steel object, so editing one fastener's steel through
            // BoltSteel leaves other fasteners unchanged unless the same object was assigned to
            // both.
            _boltsteel = new SteelProperties();
            _connectorSteel = new SteelProperties(345d, 470d);
        }
        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }
        public double Diameter
        {
            get { return _diameter; }
            set { _diameter = value; }
        }
        
        public double DiameterWithoutThread
        {
            get { return _diameterWithoutThread; }
            set { _diameterWithoutThread = value; }
        }
        
        public SteelProperties BoltSteel
        {
            get { return _boltsteel; }
            set { _boltsteel = value; }
        }

        public double AreaBolt
        {
            get { return _areaBolt; }
            set { _areaBolt = value; }
        }

        public double Length
        {
            get { return _length; }
            set { _length = value; }
        }

        public double LoadGroup
        {
            get { return _loadGroup; }
            set { _loadGroup = value; }
        }

        public SteelProperties ConnectorSteel
        {
            get { return _connectorSteel; }
            set { _connectorSteel = value; }
        }

        public double AreaConnector
        {
            get { return _areaConnector; }
            set { _areaConnector = value; }
        }

        public double EffectiveLength
        {
            get { return _effectiveLength; }
            set { _effectiveLength = value; }
        }

        public double DiameterConnector
        {
            get { return _diameterConnector; }
            set { _diameterConnector = value; }
        }

        public double ThicknessAnchorHead
        {
            get { return _thicknessAnchorHead; }
            set { _thicknessAnchorHead = value; }
        }

        public double JawSize
        {
            get { return _jawSize; }
            set { _jawSize = value; }
        }

        public string Type
        {
            get { return _type; }
            set { _type = value; }
        }
    }
    [Serializable]
    public class QuatenixFastenerProperties : FastenerProperties
    {
        private double _kN;
        private double _L1;
        private double _L2;
        private double _L3;
        private double _width;
        private double _height;
        public double KN
        {
            get { return _kN; }
            set { _kN = value; }
        }
        public double L1
        {
            get { return _L1; }
            set { _L1 = value; }
        }
        public double L2
        {
            get { return _L2; }
            set { _L2 = value; }
        }
        public double L3
        {
            get { return _L3; }
            set { _L3 = value; }
        }
        public double Width
        {
            get { return _width; }
            set { _width = value; }
        }
        public double Height
        {
            get { return _height; }
            set { _height = value; }
        }
        /// <summary>
        /// base() runs first, so the inherited steel objects and the "typetodo" type are in place
        /// before this body executes.
        /// </summary>
        public QuatenixFastenerProperties() : base()
        {
            // Sets the six fields to 0.0, which doubles already hold by default, so a new instance
            // reads zero for each of them.
            _kN = 0.0d;
            _L1 = 0.0d;
            _L2 = 0.0d;
            _L3 = 0.0d;
            _width = 0.0d;
            _height = 0.0d;
        }
    }
}
