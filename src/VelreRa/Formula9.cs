using System;
namespace VelreRa
{
    /// <summary>
    /// This implements the formula for four-point bending tests.
    /// It works for characteristic beam fracture pattern 9.
    /// </summary>
    public class Formula9
    {
        private double _Z_9;
        private double _D;
        private double _L_3;
        private double _B;

        /// <summary>
        /// Constructor for the ninth formula
        /// </summary>
        /// <param name="d">Beam cross-section depth in millimeters.</param>
        /// <param name="l3">Critical length of the cone-fracture plane in mm.</param>
        /// <param name="b">Connecting concrete cube test compression strength in N/mm^2</param>
        public Formula9(double d, double l3, double b)
        {
            // d and l3 are stored in mm divided by 10, and b in N/mm² divided by 100. The getters
            // multiply back.
            _D = d / 10.0;
            _L_3 = l3 / 10.0;
            _B = b / 100.0;
            Determine_Z9();
        }
        private void Determine_Z9()
        {
            // Every setter calls this, so Z_9 always matches the inputs. Example: d = 200 mm, l3 =
            // 100 mm and B = 30 give 0.986 · 20 · 10 · 0.3^0.67 ≈ 88.01 × Constant.
            _Z_9 = 0.986 * _D * _L_3 * Math.Pow(_B, 0.67) * ErnstIxnolinFormula.Constant;
        }
        /// <summary>
        /// Specifies the concrete cube compression test strength.
        /// <para>Unit: <b>N/mm^2</b></para>
        /// </summary>
        /// <value>
        /// The b.
        /// </value>
        public double B
        {
            get { return _B * 100.0; }
            set { _B = value / 100.0; Determine_Z9(); }
        }
        /// <summary>
        /// Specifies the critical length in mm.
        /// <para>Unit: <b>mm</b></para>
        /// <para>Additional operations: Z(Beam).</para>
        /// </summary>
        /// <value>
        /// The length of the L_3.
        /// </value>
        public double L_3
        {
            get { return _L_3 * 10.0; }
            set { _L_3 = value / 10.0; Determine_Z9(); }
        }
        /// <summary>
        /// Characteristic bearing capacity of the ninth formula
        /// </summary>
        public double Z_9 { get { return _Z_9; } }
        /// <summary>
        /// Beam cross-section depth in mm.
        /// <para>Additional operations: Z(Beam).</para>
        /// </summary>
        /// <value>
        /// The d.
        /// </value>
        public double D
        {
            get { return _D * 10.0; }
            set { _D = value / 10.0; Determine_Z9(); }
        }
    }
}
