/*
 * Works out the characteristic shear steel resistance as k_2 times the stressed cross-section
 * times the ultimate strength. It is computed in the constructor and again whenever A_s or F_uk is
 * set.
 */
namespace cur25
{
    public class CUR25_8_2_2_2
    {
        private double _V_Rk_s;
        private double _k_2;
        private double _A_s;
        private double _f_uk;
        private bool _weldedAgainstAnchorPlate;

        #region Constructor

        public CUR25_8_2_2_2(double As, double fuk)
        {
            _A_s = As;
            _f_uk = fuk;
            // The constructor sets this flag to false and nothing shown here changes it, so k_2 is
            // always 0.5 in this class.
            _weldedAgainstAnchorPlate = false;
            Determine_V_Rk_s();
        }

        #endregion Constructor

        #region Private methods

        private void Determine_k2()
        {
            if (!_weldedAgainstAnchorPlate)
            {
                _k_2 = 0.5;
            }
            else
            {
                _k_2 = 0.62;
            }
        }

        private void Determine_V_Rk_s()
        {
            Determine_k2();
            // k_2 must be chosen before the product is taken. For example, 0.5 × 245 × 800 =
            // 98000.
            _V_Rk_s = _k_2 * _A_s * _f_uk;
        }

        #endregion Private methods

        #region Public properties

        /// <summary>
        /// Characteristic resistance of a fastener or a group of fasteners failing by steel failure under shear loading.
        /// </summary>
        public double V_Rk_s
        {
            get { return _V_Rk_s; }
        }

        public double K_2
        {
            get { return _k_2; }
        }

        public double A_s
        {
            get { return _A_s; }

            set { _A_s = value; Determine_V_Rk_s(); }
        }

        public double F_uk
        {
            get { return _f_uk; }

            set { _f_uk = value; Determine_V_Rk_s(); }
        }

        #endregion Public properties
    }
}
