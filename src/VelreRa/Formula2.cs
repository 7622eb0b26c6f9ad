using System;

namespace VelreRa
{
    /// <summary>
    /// This implements the formula for four-point bending tests.
    /// It works for characteristic beam fracture pattern 2.
    /// </summary>
    public class Formula2
    {
        private double _z_2;
        private double _l_2; // divide by 10 to convert from mm to cm
        private double _d; // divide by 10 to convert from mm to cm
        private double _t_2; // divide by 10 to convert from mm to cm
        private double _b;  // divide by 100 to convert from N/mm² to N/10mm²

        /// <summary>
        /// Constructor to calculate the characteristic bearing capacity Z_2 of the second formula.
        /// </summary>
        /// <param name="l2">Height of the triangle end piece of a beam in mm.</param>
        /// <param name="t2">Critical length of the crack in mm.</param>
        /// <param name="d">Beam cross-section depth in mm.</param>
        /// <param name="b">Concrete cube test compression strength (<b>N/mm^2</b>)</param>
        public Formula2(double l2, double t2, double d, double b)
        {
            // All three lengths are stored in mm divided by 10, and b in N/mm² divided by 100. The
            // getters multiply back.
            _l_2 = l2 / 10.0;
            _t_2 = t2 / 10.0;
            _d = d / 10.0;
            _b = b / 100.0;
            Determine_Z2();
        }
        private void Determine_Z2()
        {
        // Only the last term uses _b to the first power; the others use _b^0.67. Example: l2 =
        // 100, t2 = 50, d = 200 and b = 30 give (15.6 + 16.5 + 5.2) · 0.4463 + 456 ≈ 472.65 ×
        // Constant.
        _z_2 = ( (0.078 * _l_2 * _d + 0.66 * _t_2 * _t_2 + 0.052 * _d * _t_2) * Math.Pow(_b, 0.67) + 3.8 * _d * _d * _b) * ErnstIxnolinFormula.Constant;
        }
        /// <summary>
        /// Object property for Z_2
        /// </summary>
        public double Z_2 { get { return _z_2; } }
        /// <summary>
        /// Gets or sets the height of the triangle end piece (of the beam).
        /// <para>Unit: <b>mm</b></para>
        /// <para>Additional operations: Z(Beam).</para>
        /// </summary>
        /// <value>
        /// The height of the triangle end piece of the beam.
        /// </value>
        public double L_2
        {
            get
            {
                return _l_2 * 10.0;
            }
            set
            {
                // The value is stored in mm, then divided before Determine_Z2 runs.
                _l_2 = value;
                _l_2 /= 10.0;
                Determine_Z2();
            }
        }
        /// <summary>
        /// The beam cross-section depth.
        /// </summary>
        /// <value>
        /// The beam cross-section depth
        /// </value>
        public double D
        {
            get { return _d * 10.0; }
            // As in L_2, the division must come before the recalculation.
            set { _d = value; _d /= 10.0; Determine_Z2(); }
        }
        /// <summary>
        /// Specifies the critical crack length in mm.
        /// </summary>
        public double T_2 { get { return _t_2 * 10.0; } set { _t_2 = value; _t_2 /= 10.0; Determine_Z2(); } }
        /// <summary>
        /// Specifies the concrete cube test compression strength
        /// <para>Unit: <b>N/mm^2</b></para>
        /// </summary>
        public double B { get { return _b * 100.0; } set { _b = value / 100.0; Determine_Z2(); } }

    }
}
