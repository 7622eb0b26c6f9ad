/*
 * Works out the pry-out resistance as a factor k_3 times the concrete cone resistance. k_3 depends
 * only on the embedment depth. The constructor and both setters recompute the result.
 */
namespace cur25
{
    public class CUR25_8_2_2_4
    {
        private double _V_Rk_cp;
        private double _k_3;
        private double _N_Rk_c;
        private double _h_ef;

        #region Constructor

        public CUR25_8_2_2_4(double hef, CUR25_8_2_1_4 cur25_8_2_1_4)
        {
            _h_ef = hef;
            // The cone resistance is copied once at construction. If the CUR25_8_2_1_4 object
            // recalculates later, this copy does not follow; it changes only through the N_Rk_c
            // setter.
            _N_Rk_c = cur25_8_2_1_4.N_Rk_c;
            Determine_V_Rk_cp();
        }

        #endregion Constructor

        #region Private methods

        private void Determine_V_Rk_cp()
        {
            Determine_k3();
            _V_Rk_cp = _k_3 * _N_Rk_c;
        }

        private void Determine_k3()
        {
            // The boundary is 60: h_ef = 59.9 gives k_3 = 1.0, while h_ef = 60 doubles the
            // resistance with k_3 = 2.0.
            if (_h_ef < 60)
            {
                _k_3 = 1.0;
            }
            else
            {
                _k_3 = 2.0;
            }
        }

        #endregion Private methods

        #region Public properties

        /// <summary>
        /// Characteristic concrete pry-out resistance for failure of multiple fastener connections taking account of edge effects.
        /// </summary>
        public double V_Rk_cp
        {
            get { return _V_Rk_cp; }
        }

        public double k_3
        {
            get { return _k_3; }
        }

        public double N_Rk_c
        {
            get { return _N_Rk_c; }

            // Setting the cone resistance or h_ef re-runs the k_3 choice as well as the product.
            set { _N_Rk_c = value; Determine_V_Rk_cp(); }
        }

        public double h_ef
        {
            get { return _h_ef; }

            set { _h_ef = value; Determine_V_Rk_cp(); }
        }

        #endregion Public properties
    }
}
