using System;
namespace VelreRa
{
    /// <summary>
    /// This implements the formula for four-point bending tests.
    /// It works for characteristic beam fracture pattern 1.
    /// </summary>
    public class Formula1
   {
      private double _z_1;
      private double _l_1; // divide by 10 to convert from mm to cm
      private double _b;

      /// <summary>
      /// Constructor with concrete compression strength and beam length
      /// </summary>
      /// <param name="concretecubestrength">Concrete cube test compression strength in megapascals (<b>N/mm²</b>).</param>
      /// <param name="l1">Distance between plate supports and inner loading applicators in mm.</param>
      public Formula1(double concretecubestrength, double l1)
      {
         _b = concretecubestrength / 100.0;  // divide by 100 to convert from N/mm² to N/10mm²
         // The constructor stores l1 in mm divided by 10, and the L_1 getter multiplies by 10
         // again.
         _l_1 = l1 / 10.0;
         Determine_Z_1();
      }
      private void Determine_Z_1()
      {
         // Every setter calls this, so Z_1 always matches the current inputs. Example: l1 = 100 mm
         // and B = 30 give 0.217 · 10 · 10 · 0.3^0.67 ≈ 9.685 × Constant.
         _z_1 = 0.217 * _l_1 * _l_1 * Math.Pow(_b, 0.67) * ErnstIxnolinFormula.Constant;
      }
      /// <summary>
      /// Object property Z_1
      /// </summary>
      public double Z_1
      {
         get { return _z_1; }
      }
      /// <summary>
      /// Specifies the distance from the plate support to the applicator
      /// <para>Unit: <b>mm</b></para>
      /// </summary>
      public double L_1
      {
         get
         {
            return _l_1 * 10.0;
         }
         set
         {
            // The value is stored in mm, then divided before Z_1 is recalculated. Recalculating
            // between the two steps would use the mm value.
            _l_1 = value;
            _l_1 /= 10.0;
            Determine_Z_1();
         }
      }
      /// <summary>
      /// Specifies the concrete cube compression strength.
      /// <para>Unit: <b>N/mm²</b></para>
      /// <para>Additional operations: Z1 is recalculated.</para>
      /// </summary>
      /// <value>
      /// The concrete cube strength.
      /// </value>
      public double B
      {
         get{ return _b * 100.0; }
         set{ _b = value / 100.0; Determine_Z_1();}
      }

   }
}
