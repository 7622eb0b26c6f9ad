namespace VelreRa
{
   /// <summary>
   /// Holds the constant shared by the bearing capacity formulas for concrete hollow slabs in four-point bending tests.
   /// </summary>
   public static class ErnstIxnolinFormula
   {
      /// <summary>
      /// Readonly, not const, so other assemblies read this value at runtime.
      /// </summary>
      public static readonly double Constant = 4.0;
   }
}
