using System;
namespace VelreRa
{
    /// <summary>
    /// This implements the formula for four-point bending tests.
    /// It works for characteristic beam fracture pattern 11.
    /// </summary>
    public class Formula11
   {
      /// <summary>
      /// _Z_B is the value returned by Z_11.
      /// </summary>
      private double _Z_B;
      private double _D;
      private double _L_1;
      private double _B;
      private double _ZZ;
      /// <summary>
      /// Constructor for the eleventh formula
      /// </summary>
      /// <param name="d">Beam cross-section depth in millimeters.</param>
      /// <param name="l1">Distance between plate supports and inner loading application points in mm.</param>
      /// <param name="b">Connecting concrete cube test compression strength in N/mm^2</param>
   public Formula11(double d, double l1, double b)
   {
      // Lengths are stored divided by 10 and strength divided by 100. The getters undo this, so
      // callers always see mm and N/mm².
      _D = d / 10.0;
      _L_1 = l1 / 10.0;
      _B = b / 100.0;
      Determine_Z11();
   }
      private void Determine_Z11()
   {
      // This is the Formula4 expression times 1.2. Example: d = 200 mm, l1 = 100 mm and B = 30
      // give 0.0568 · 10 · 20 · 0.3^0.67 · 1.2 ≈ 6.084 × Constant.
      _Z_B = 0.0568 * _L_1 * _D * Math.Pow(_B, 0.67) * 1.2 * ErnstIxnolinFormula.Constant;
      // ZZ is recomputed with Z_11, so it always stays Z_11 / 2.5. For the example above that is ≈
      // 2.434 × Constant.
      _ZZ = _Z_B / 2.5;
   }
      /// <summary>
      /// Specifies the concrete cube compression test strength.
      /// <para>Unit: <b>N/mm^2</b>.</para>
      /// </summary>
      /// <value>
      /// The concrete cube test compression strength.
      /// </value>
      public double B
      {
         get { return _B * 100.0; }
         set { _B = value / 100.0; Determine_Z11(); }
      }
      /// <summary>
      /// Gets or sets the distance between the plate support and the applicator.
      /// <para>Unit: <b>mm</b>.</para>
      /// <para>Additional operations: Z(Beam).</para>
      /// </summary>
      /// <value>
      /// The distance between the plate support and the applicator.
      /// </value>
      public double L_1
      {
         get
         {
            return _L_1 * 10.0;
         }
         set
         {
            _L_1 = value / 10.0;
            Determine_Z11();
         }
      }
      /// <summary>
      /// The characteristic bearing capacity of the eleventh formula.
      /// </summary>
      public double Z_11 { get { return _Z_B; } }
      /// <summary>
      /// The characteristic bearing capacity of the eleventh formula devided by 2.5.
      /// </summary>
      public double ZZ { get { return _ZZ; } }
      /// <summary>
      /// Gets or sets the beam cross-section depth.
      /// <para>Unit: <b>mm</b>.</para>
      /// </summary>
      /// <value>
      /// The beam cross-section depth.
      /// </value>
      public double D
      {
         get
         {
            return _D * 10.0;
         }
         set
         {
            _D = value / 10.0;
            Determine_Z11();
         }
      }
   }
}
