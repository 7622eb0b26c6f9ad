using System;
using SytaRel;

namespace VelreRa
{
    /// <summary>
    /// This implements the formula for four-point bending tests.
    /// It works for characteristic beam fracture pattern 3.
    /// </summary>
    public class Formula3
    {
        private double _z_3;
        private double _t_1; // mm divided by 10
        private double _t_2, _t_3, _t_4; // mm divided by 10
        private double _l_1; // mm divided by 10
        private double _b;

        /// <summary>
        /// Constructor for the third equation for four-point bending tests.
        /// </summary>
        /// <param name="t1">Height of first triangle end piece in mm.</param>
        /// <param name="t2">Height of second triangle end piece in mm.</param>
        /// <param name="t3">Height of third triangle end piece in mm.</param>
        /// <param name="t4">Height of fourth triangle end piece in mm.</param>
        /// <param name="l1">Distance between plate support and applicator in mm.</param>
        /// <param name="b">Concrete cube test compression strength N/mm^2.</param>
        public Formula3(double t1, double t2, double t3, double t4, double l1, double b)
        {

            _t_1 = t1 / 10.0;
            _t_2 = t2 / 10.0;
            _t_3 = t3 / 10.0;
            _t_4 = t4 / 10.0;
            _l_1 = l1 / 10.0;
            _b = b / 100.0;
            Determine_Z3();
        }

        /// <summary>
        /// A height above 3 · l1 is capped, so the angle 30 · t / l1 never exceeds 90° and its sine
        /// never passes 1. Example: with l1 = 100 mm, t = 150 mm gives 45° (sine ≈ 0.7071), and t =
        /// 400 mm is capped to 90° (sine 1).
        /// </summary>
        private double z3helper(double t)
        {
            if(t > 3 * _l_1)
            {
                t = 3 * _l_1;
            }
            return Math.Sin(MathUtil.DegreesToRadians(30 * t / _l_1));
        }

        private void Determine_Z3()
        {
            // All four heights share the one l1, so changing L_1 shifts every angle and every cap.
            double Z3Helper = z3helper(_t_1) * z3helper(_t_2) * z3helper(_t_3) * z3helper(_t_4);
            // This is the Formula1 expression scaled by the root of the four sines. With each sine
            // between 0 and 1, Z_3 is at most the Formula1 result for the same L_1 and B. Example:
            // four angles of 45° give a product of 0.25 and a root of 0.5.
            _z_3 = 0.217 * _l_1 * _l_1 * Math.Sqrt(Z3Helper) * Math.Pow(_b, 0.67) * ErnstIxnolinFormula.Constant;
        }

        /// <summary>
        /// Specifies the height of the first triangle end piece in mm.
        /// <para>Additional operations: Z(Beam).</para>
        /// </summary>
        /// <value>
        /// The height of the first triangle end piece in mm.
        /// </value>
        public double T_1
        {
            get { return _t_1 * 10.0; }
            set { _t_1 = value / 10.0; Determine_Z3(); }
        }
        /// <summary>
        /// Specifies the height of the second triangle end piece in mm.
        /// <para>Additional operations: Z(Beam).</para>
        /// </summary>
        /// <value>
        /// The height of the second triangle end piece in mm.
        /// </value>
        public double T_2
        {
            get { return _t_2 * 10.0; }
            set { _t_2 = value / 10.0; Determine_Z3(); }
        }
        /// <summary>
        /// Specifies the height of the third triangle end piece in mm.
        /// <para>Additional operations: Z(Beam).</para>
        /// </summary>
        /// <value>
        /// The height of the third triangle end piece in mm.
        /// </value>
        public double T_3
        {
            get { return _t_3 * 10.0; }
            set { _t_3 = value / 10.0; Determine_Z3(); }
        }
        /// <summary>
        /// Specifies the height of the fourth triangle end piece in mm.
        /// <para>Additional operations: Z(Beam).</para>
        /// </summary>
        /// <value>
        /// The height of the fourth triangle end piece in mm.
        /// </value>
        public double T_4
        {
            get { return _t_4 * 10.0; }
            set { _t_4 = value / 10.0; Determine_Z3();}
        }
        /// <summary>
        /// Distance between plate support and applicator in mm.
        /// <para>Additional operations: Z(Beam).</para>
        /// </summary>
        /// <value>
        /// The distance between plate support and applicator in mm.
        /// </value>
        public double L_1
        {
            get { return _l_1 * 10.0; }
            // Changing L_1 recalculates Z_3 with new caps and angles for all four heights.
            set { _l_1 = value / 10.0; Determine_Z3(); }
        }
        /// <summary>
        /// Concrete cube test compression strength N/mm^2.
        /// <para>Additional operations: Z(Beam).</para>
        /// </summary>
        /// <value>
        /// The concrete cube test compression strength.
        /// </value>
        public double B 
        { 
            get { return _b * 100.0; }
            set { _b = value / 100.0; Determine_Z3(); }
        }
        /// <summary>
        /// The characteristic bearing capacity of the third formula.
        /// </summary>
        /// <value>
        /// The characteristic bearing capacity.
        /// </value>
        public double Z_3 { get { return _z_3; } }
    }
}
