using System.Linq;

namespace cur25
{
    /// <summary>
    /// Minimum spacing, edge distance and member thickness for a given reinforcement type. All
    /// three are set in the constructor, and a later call to DetermineMinimumDistances overwrites
    /// them together.
    /// </summary>
    public class CUR25_6_3_3
    {
        #region Private variables

        /// <summary>
        /// Minimum c2c distance. Not to be confused with S_cr,N! 
        /// </summary>
        private double _s_min;

        /// <summary>
        /// Minimum edge distance.
        /// Not to be confused with c_cr,N!
        /// </summary>
        private double _c_min;

        /// <summary>
        /// Minimum concrete thickness.
        /// </summary>
        private double _h_min;

        #endregion Private variables

        public CUR25_6_3_3(double diam, figuur24 fig24, double h_ef, double t_h, double c_min_d)
        {
            DetermineMinimumDistances(diam, fig24, h_ef, t_h, c_min_d);
        }

        /// <summary>
        /// Determines the minimum c2c, edge distance and concrete thickness.
        /// </summary>
        /// <param name="diam">Diameter of the anchor.</param>
        /// <param name="fig24">Chosen reinforcement type</param>
        /// <param name="h_ef">Embedment depth of the anchor.</param>
        /// <param name="t_h">Height anchor head. Needed to calculate h_min for applied wire reinforcement.</param>
        /// <param name="c_min_d">Concrete cover for the specified element. Needed to calculate h_min for applied wire reinforcement.</param>
        public void DetermineMinimumDistances(double diam, figuur24 fig24, double h_ef, double t_h, double c_min_d)
        {
            switch (fig24)
            {
                case figuur24.randstaaf_ds_12_mm:
                case figuur24.randstaaf_en_beugels_hoh_100mm:
                case figuur24.wapeningsnet_ds_8mm:
                    // With reinforcement the spacing is 5 times the diameter but never less than
                    // 50. For example, diam 12 gives max(60, 50) = 60 and diam 8 gives 50.
                    _s_min = System.Math.Max(5 * diam, 50);
                    _c_min = System.Math.Max(3 * diam, 50);
                    // The thickness stacks the embedment depth, the head height and the cover,
                    // e.g. 100 + 10 + 30 = 140.
                    _h_min = h_ef + t_h + c_min_d;
                    break;
                case figuur24.ongewapend:
                // Any unlisted reinforcement value falls back to the unreinforced rule: edge
                // distance and spacing equal h_ef, and thickness is 2 * h_ef.
                default:
                    _c_min = 1 * h_ef;
                    _s_min = 1 * h_ef;
                    _h_min = 2 * h_ef;
                    break;
            }
        }

        #region Public properties

        public double S_min
        {
            get { return _s_min; }
        }

        public double C_min
        {
            get { return _c_min; }
        }

        public double H_min
        {
            get { return _h_min; }
        }

        #endregion Public properties
    }
}
