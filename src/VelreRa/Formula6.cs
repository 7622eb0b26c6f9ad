using System;
using SytaRel;

namespace VelreRa
{
    public class Formula6
    {
        private double _a_1;
        private double _l_1;
        private double _a_2;
        private double _z_6;
        private double _d;
        private double _B;
    /// <summary>
    /// Consturctor for the sixth formula for four-point bending tests.
    /// </summary>
    /// <param name="a1">Crack length in mm.</param>
    /// <param name="l1">Distance between plate supports and inner loading applications in mm.</param>
    /// <param name="a2">Critical crack length in mm.</param>
    /// <param name="d">Beam cross-section depth in mm.</param>
    /// <param name="b">Concrete cube test compression strength in N/mm^2.</param>
    public Formula6(double a1, double l1, double a2, double d, double b)
    {
        _a_1 = a1 / 10;
        _l_1 = l1 / 10;
        _a_2 = a2 / 10;
        _d = d / 10;
        _B = b / 100;
        Determine_Z6();
    }

    /// <summary>
    /// Both crack lengths are capped at 3 · l1, which limits the angle to 90° and the sine to 1.
    /// </summary>
    private double Z6_helper(double a)
    {
        if(a > 3 * _l_1)
            {
            a = 3 * _l_1;
            }
        return Math.Sin(MathUtil.DegreesToRadians(30 * a / _l_1));
    }
    private void Determine_Z6()
    {
        // This is the Formula4 expression times the geometric mean of the two sines. Example: l1 =
        // 100 mm, a1 = 150 mm (45°, 0.7071) and a2 = 300 mm (90°, 1) give √0.7071 ≈ 0.8409.
        _z_6 = 0.0568 * _l_1 * _d * Math.Sqrt(Z6_helper(_a_1) * Z6_helper(_a_2)) * Math.Pow(_B, 0.67) * ErnstIxnolinFormula.Constant;
    }

    /// <summary>
    /// Concrete cube test compression strength in N/mm^2.
    /// <para>Additional operations: Z(Beam).</para>
    /// </summary>
    /// <value>
    /// The b.
    /// </value>
    public double B { get { return _B * 100; } set { _B = value / 100; Determine_Z6(); } }
    /// <summary>
    /// Beam cross-section depth in mm.
    /// <para>Additional operations: Z(Beam).</para>
    /// </summary>
    /// <value>
    /// The d.
    /// </value>
    public double d { get { return _d * 10; } set { _d = value / 10; Determine_Z6(); } }
    /// <summary>
    /// The characteristic bearing capacity of the sixth formula for four-point bending tests.
    /// </summary>
    /// <value>
    /// The characteristic bearing capacity.
    /// </value>
    public double Z_6 { get { return _z_6; } }
    /// <summary>
    /// Critical crack in mm.
    /// <para>Additional operations: Z(Beam).</para>
    /// </summary>
    /// <value>
    /// The a_2.
    /// </value>
    public double a_2 { get { return _a_2 * 10; } set { _a_2 = value / 10; Determine_Z6(); } }
    /// <summary>
    /// Distance between plate supports and inner loading applications in mm.
    /// <para>Additional operations: Z(Beam).</para>
    /// </summary>
    /// <value>
    /// The l_1.
    /// </value>
    public double L_1 { get { return _l_1 * 10; } set { _l_1 = value / 10; Determine_Z6(); } }
    /// <summary>
    /// Crack length in mm.
    /// <para>Additional operations: Z(Beam).</para>
    /// </summary>
    /// <value>
    /// The a_1.
    /// </value>
    public double a_1 { get { return _a_1 * 10; } set { _a_1 = value / 10; Determine_Z6(); } }
    }
}
