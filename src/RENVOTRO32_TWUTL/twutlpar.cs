namespace RENVOTRO32_TWUTL {
    
    
    /// <summary>
    /// 0.001 m is 1 mm, so a point within 1 mm of the edge counts as lying on it.
    /// </summary>
    public class twutlpar {
        
        /// <summary>
        /// De afstand tot de rand waarop een punt beoordeeld wordt alsof het er precies op ligt [m].
        /// Omdat haakjes gegeven door gebruiker in mm kunnen zijn.
        /// </summary>
        public const double DIS_TOL = ((double)(0.001));
    }
}
