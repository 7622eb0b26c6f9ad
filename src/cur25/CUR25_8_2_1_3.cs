/*
 * Works out the characteristic pull-out resistance of a headed anchor. The resistance is the
 * bearing pressure on the head times the bearing area of the head. The constructor assigns all
 * inputs directly and then computes once. Each setter stores its value and repeats the whole
 * calculation, so N_Rk_p, P_k and A_h always reflect the latest inputs.
 */
using System;

namespace cur25
{
    public class CUR25_8_2_1_3 
    {
        #region Private variables

        private double _N_Rk_p;
        private double _p_k;
        private double _A_h; 
        private double _d_h;
        private double _d;
        private bool _crackedConcrete;
        private double _f_ck;

        #endregion Private variables

        #region Public properties

        public double N_Rk_p
        {
            get { return _N_Rk_p; }
        }

        public double P_k
        {
            get { return _p_k; }
        }

        public double A_h
        {
            get { return _A_h; }
        }

        public double D_h
        {
            get { return _d_h; }

            // This setter, and the ones for D, CrackedConcrete and f_ck, runs the full pressure,
            // area and product chain, not only the part that depends on the changed input.
            set { _d_h = value; Determine_N_Rk_p(); }
        }

        public double D
        {
            get { return _d; }

            set { _d = value; Determine_N_Rk_p(); }
        }

        public bool CrackedConcrete
        {
            get { return _crackedConcrete; }

            set { _crackedConcrete = value; Determine_N_Rk_p(); }
        }

        public double f_ck
        {
            get { return _f_ck; }

            set { _f_ck = value; Determine_N_Rk_p(); }
        }

        #endregion Public properties

        #region Constructor

        public CUR25_8_2_1_3(bool crackedConcrete, double fck, double dh, double d)
        {
            _crackedConcrete = crackedConcrete;
            _f_ck = fck;
            _d_h = dh;
            _d = d;
            Determine_N_Rk_p();
        }

        #endregion Constructor

        #region Private methods

        private void Determine_pk()
        {
            if (_crackedConcrete)
            {
                // The cracked-concrete state lowers the pressure factor from 9 to 6.5. For f_ck =
                // 30 this gives 195 instead of 270.
                _p_k = 6.5 * _f_ck;
            }
            else
            {
                _p_k = 9 * _f_ck;
            }
        }

        private void Determine_Ah()
        {
            // This is the area of the ring between the head diameter and the shaft diameter. For
            // example, d_h = 30 and d = 20 give π × (900 − 400) / 4 ≈ 392.7.
            _A_h = System.Math.PI * (_d_h * _d_h - _d * _d) / 4;
        }

        /// <summary>
        /// The pressure and the area must be refreshed before the product is taken. With the
        /// numbers above and cracked concrete, N_Rk_p ≈ 195 × 392.7 ≈ 76576.
        /// </summary>
        private void Determine_N_Rk_p()
        {
            Determine_pk();
            Determine_Ah();
            _N_Rk_p = _p_k * _A_h;
        }

        #endregion Private methods
    }
}
