/*
 * Picks minimum spacing S_min, edge distance C_min and member thickness H_min once, at
 * construction. The two edge-reinforcement cases and wiremesh use the bar diameter and the passed
 * thickness terms; every other case scales with h_ef alone.
 */
using System;
using System.Linq;

namespace EN1992_4_2
{
    public class CUR25_6_3_3
    {
        private double _s_min;
        private double _c_min;
        private double _h_min;

        public CUR25_6_3_3(double diam, Article6_3_5_2_7 art_63527, double h_ef, double t_h, double c_min_d)
        {
            DetermineMinimumDistances(diam, art_63527, h_ef, t_h, c_min_d);
        }
        
        public void DetermineMinimumDistances(double diam, Article6_3_5_2_7 art_63527, double h_ef, double t_h, double c_min_d)
        {
            // Example with diam 12: s_min = max(60, 50) = 60 and c_min = max(36, 50) = 50. With
            // the default case and h_ef 100, c_min and s_min are 100 and h_min is 200.
            switch (art_63527)
            {
                case Article6_3_5_2_7.EdgeReinforcement_12_mm:
                case Article6_3_5_2_7.EdgeReinforcement_hoh_100mm:
                case Article6_3_5_2_7.wiremesh:
                    _s_min = Math.Max(5 * diam, 50);
                    _c_min = Math.Max(3 * diam, 50);
                    _h_min = h_ef + t_h + c_min_d;
                    break;
                default:
                    _c_min = 1 * h_ef;
                    _s_min = 1 * h_ef;
                    _h_min = 2 * h_ef;
                    break;
            }
        }

        #region properties

        public double S_min
        {
            get
            {
                return _s_min;
            }
        }

        public double C_min
        {
            get
            {
                return _c_min;
            }
        }

        public double H_min
        {
            get
            {
                return _h_min;
            }
        }
        #endregion properties
    }
}
