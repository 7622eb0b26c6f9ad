/*
 * Combines a tension and a shear utilization ratio into one governing ratio: the larger of the
 * two, unless their sum divided by 1.2 is higher. It computes this in the constructor and again
 * whenever either ratio is set, so UcMax always matches the stored pair.
 */
namespace cur25
{
    public class CUR25_8_2_3
    {
        private double _ucNmax, _ucVmax, _ucMax;

        public CUR25_8_2_3(double ucNmax, double ucVmax)
        {
            _ucNmax = ucNmax;
            _ucVmax = ucVmax;
            Determine_NSd_NRd_VSd_VRd();
        }

        private void Determine_NSd_NRd_VSd_VRd()
        {
            //normal 3.24
            _ucMax = _ucNmax > _ucVmax ? _ucNmax : _ucVmax;
            //special 3.25
            double ucCombined = (_ucNmax + _ucVmax) / 1.2;
            // For example, 0.9 and 0.6 give max 0.9 and combined 1.5 / 1.2 = 1.25, so UcMax is
            // 1.25.
            _ucMax = _ucMax > ucCombined ? _ucMax : ucCombined;
        }

        #region properties
        public double UcNmax
        {
            get { return _ucNmax; }
            set
            {
                _ucNmax = value;
                Determine_NSd_NRd_VSd_VRd();
            }
        }

        public double UcVmax
        {
            get { return _ucVmax; }
            set
            {
                _ucVmax = value;
                Determine_NSd_NRd_VSd_VRd();
            }
        }

        public double UcMax
        {
            get { return _ucMax; }
        }
        #endregion
    }
}
