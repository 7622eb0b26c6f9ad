/*
 * Works out the characteristic tensile steel resistance as the product of the minimum stressed
 * cross-section and the ultimate tensile strength. The result is computed in the constructor and
 * again whenever either input is set.
 */
namespace cur25
{
    public class CUR25_8_2_1_2
    {
        private double _N_Rk_s;

        private double _A_s_min;
        private double _f_uk;
        
        #region Constructor

        public CUR25_8_2_1_2(double Asmin, double fuk)
        {
            _A_s_min = Asmin;
            _f_uk = fuk;
            Determine_NRks();
        }

        #endregion Constructor

        #region Private methods

        private void Determine_NRks()
        {
            // This is a plain product with no factor applied. For example, 100 × 500 = 50000, in
            // whatever units the inputs use.
            _N_Rk_s = _A_s_min * _f_uk;
        }

        #endregion Private methods

        #region Public properties

        /// <summary>
        /// Characteristic tensile resistance of a steel element
        /// </summary>
        public double N_Rk_s
        {
            get { return _N_Rk_s; }
        }

        public double A_s_min
        {
            get { return _A_s_min; }

            set { _A_s_min = value; Determine_NRks(); }
        }

        public double f_uk
        {
            get { return _f_uk; }

            set { _f_uk = value; Determine_NRks(); }
        }


        #endregion Public properties
    }
}
