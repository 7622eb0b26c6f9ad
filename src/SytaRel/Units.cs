namespace SytaRel
{
    public static class Units
    {
        /// <summary>
        /// Get unit conversion values
        /// </summary>
        public const double MmToCm = 0.1;
        public const double CmToMm = 10.0;
        /// <summary>
        /// 1 cm² holds 100 mm², so per-mm² values scale by 100.
        /// </summary>
        public const double Nmm2ToMpcm2 = 100;
    }

}
