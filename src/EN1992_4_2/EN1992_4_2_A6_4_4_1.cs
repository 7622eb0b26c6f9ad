/*
 * Combines tension and shear utilisations into one governing value, the largest of ucN, ucV,
 * (ucN+ucV)/1.2 and ucN^1.5+ucV^1.5, recomputed whenever either setter runs.
 */
using System;

namespace EN1992_4_2
{
    public class EN1992_4_2_A6_4_4_1
    {
        private double _ucNmax;
        private double _ucVmax;
        private double _ucMax;

        public EN1992_4_2_A6_4_4_1(double ucNmax, double ucVmax)
        {
            _ucNmax = ucNmax;
            _ucVmax = ucVmax;
            Determine_NEd_NRd_VEd_VRd();
        }

        private void Determine_NEd_NRd_VEd_VRd()
        {
            _ucMax = _ucNmax > _ucVmax ? _ucNmax : _ucVmax;
            double uc1a = (_ucNmax + _ucVmax) / 1.2;
            double uc1b = Math.Pow(_ucNmax, 1.5) + Math.Pow(_ucVmax, 1.5);
            // Example: ucN 0.6 and ucV 0.5 give 0.917 and 0.818, so UcMax is 0.917.
            double uc1c = uc1a > uc1b ? uc1a : uc1b;

            _ucMax = _ucMax > uc1c ? _ucMax : uc1c;
        }


        public double UcNmax { get { return _ucNmax; }set {_ucNmax = value; Determine_NEd_NRd_VEd_VRd(); } }
        public double UcVmax { get { return _ucVmax; }set {_ucVmax = value; Determine_NEd_NRd_VEd_VRd(); } }
        public double UcMax { get { return _ucMax; } }
        

    }

}
