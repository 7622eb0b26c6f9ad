using System;

namespace VelreRa
{
    public class Formula4
    {
        private double _l1;
        private double _d;
        private double _z_4;
        private double _b;

       /// <summary>
       /// Constructor for the fourth formula
       /// </summary>
       /// <param name="l1">Distance between plate suppoerts and inner loading applications in mm.</param>
       /// <param name="d">Beam cross-section depth in mm.</param>
       /// <param name="b">Connecting concrete cube test compression strength in N/mm^2</param>
        public Formula4(double l1, double d, double b)
        {
            // The int literals still give double division, because the operands are double.
            _l1 = l1 / 10;
            _d = d / 10;
            _b = b / 100;
            Determine_Z4();
        }
        private void Determine_Z4()
        {
        // Example: l1 = 100 mm, d = 200 mm and B = 30 give 0.0568 · 10 · 20 · 0.3^0.67 ≈ 5.070 ×
        // Constant. Formula11 is this times 1.2.
        _z_4 = 0.0568 * _l1 * _d * Math.Pow(_b, 0.67) * ErnstIxnolinFormula.Constant;
        }
        /// <summary>
        /// Specifies the Z4 value.
        /// </summary>
        /// <value>
        /// The z_4.
        /// </value>
        public double Z_4 { get { return _z_4; } }
        /// <summary>
        /// Distance between plate supports and inner loading applications in mm.
        /// </summary>
        /// <value>
        /// The l1.
        /// </value>
        public double L1 { get { return _l1 * 10; } set { _l1 = value / 10; Determine_Z4(); } }
        /// <summary>
        /// Beam cross-section depth in mn
        /// </summary>
        /// <value>
        /// The d.
        /// </value>
        public double d { get { return _d * 10; } set { _d = value / 10; Determine_Z4(); } }
        /// <summary>
        /// Concrete cube test compression strength N/mm^2
        /// </summary>
        /// <value>
        /// The b.
        /// </value>
        public double B { get { return _b * 100; } set { _b = value / 100; Determine_Z4(); } }
    }
}
