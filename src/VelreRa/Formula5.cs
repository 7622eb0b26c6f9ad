using System;
using SytaRel;  

namespace VelreRa
{
    /// <summary>
    /// This implements the formula for four-point bending tests.
    /// It works for characteristic beam fracture pattern 5.
    /// </summary>
    public class Formula5
    {
        private double _a_1;
        private double _l_1;
        private double _z_5;
        private double _d;
        private double _B;
        /// <summary>
        /// Constructor for the fifth formula
        /// </summary>
        /// <param name="a1">Critical crack length in mm.</param>
        /// <param name="L1">Distance between plate support and inner loading application point.</param>
        /// <param name="d">Beam cross-section depth in mm.</param>
        /// <param name="b">Concrete cube test compression strength N/mm^2.</param>
        public Formula5(double a1, double L1, double d, double b)
        {
            _a_1 = a1 / 10;
            _l_1 = L1 / 10;
            _d = d / 10;
            _B = b / 100;
            Determine_Z5();
        }

        private double z5_helper()
        {
            // The initial 0 is always overwritten by one of the two branches.
            double crackLength = 0;
            // The crack length is capped at 3 · l1, so the angle stops at 90° and the sine at 1.
            if(_a_1 > 3 * _l_1)
                {
                crackLength = 3 * _l_1;
                }
            else
                {
                crackLength = _a_1;
                }
            // Example: l1 = 100 mm and a1 = 50 mm give 30 · 5 / 10 = 15°, with sine ≈ 0.2588.
            return Math.Sin(MathUtil.DegreesToRadians(30 * crackLength / _l_1));
        }
        private void Determine_Z5()
        {
        // This is the Formula4 expression times the root of the sine. For the example above, the
        // factor is √0.2588 ≈ 0.5087.
        _z_5 = 0.0568 * _l_1 * _d * Math.Sqrt(z5_helper()) * Math.Pow(_B, 0.67) * ErnstIxnolinFormula.Constant;
        }
        /// <summary>
        /// Critical crack length in mm.
        /// <para>Additional operations: Z(Beam).</para>
        /// </summary>
        /// <value>
        /// The a_1.
        /// </value>
        public double a_1 { get { return _a_1 * 10; } set { _a_1 = value / 10; Determine_Z5(); } }
        /// <summary>
        /// Distance between plate support and inner loading application point mm.
        /// <para>Additional operations: Z(Beam).</para>
        /// </summary>
        /// <value>
        /// The l_1.
        /// </value>
        public double L_1 { get { return _l_1 * 10; } set { _l_1 = value / 10; Determine_Z5(); } }
        /// <summary>
        /// Beam cross-section depth in mm.
        /// <para>Additional operations: Z(Beam).</para>
        /// </summary>
        /// <value>
        /// The d.
        /// </value>
        public double d { get { return _d * 10; } set { _d = value / 10; Determine_Z5(); } }
        /// <summary>
        /// The characteristic biearing capacity of the fifth formula
        /// </summary>
        public double Z_5 { get { return _z_5; } }
        /// <summary>
        /// Concrete cube test compression strength N_mm^2.
        /// </summary>
        public double B
        {
            get { return _B * 100; }
            set { _B = value / 100; Determine_Z5(); }
        }

    }
}
