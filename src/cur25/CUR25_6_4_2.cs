/*
 * Works out the steel partial safety factor Gamma_M_s from the ratio of f_yk to f_uk and the
 * loading type. The constructor and each setter (F_yk, F_uk, Loadingtype) store the new input and
 * then recompute, so the factor always matches the current inputs. Both inputs take part in the
 * ratio f_yk / f_uk, so f_uk must not be zero.
 */
using System;
using System.Linq;

namespace cur25
{
    public class CUR25_6_4_2
    {
        private double _gamma_M_s;
        private double _f_yk;
        private double _f_uk;
        private CUR25LoadingType _loadingtype;

        #region Constructor

        public CUR25_6_4_2(CUR25LoadingType loadingtype, double fyk, double fuk)
        {
            _loadingtype = loadingtype;
            _f_yk = fyk;
            _f_uk = fuk;
            Determine_gamma_Ms();
        }
 
        #endregion Constructor

        #region Private methods

        private void Determine_gamma_Ms()
        {
            switch (_loadingtype)
            {
                case CUR25LoadingType.Trek:
                    // Tension takes the larger of 1.2 divided by the ratio and 1.4. For example,
                    // f_yk = 640 and f_uk = 800 give a ratio of 0.8, then 1.2 / 0.8 = 1.5, and the
                    // result is 1.5.
                    _gamma_M_s = System.Math.Max(1.2 / (_f_yk/_f_uk), 1.4);
                    break;
                case CUR25LoadingType.Afschuiving:
                    // The ratio formula is used only when f_uk is at most 800 and the ratio is at
                    // most 0.8. For example, 640/800 gives 1.0 / 0.8 = 1.25, so the result is
                    // 1.25.
                    if (_f_uk <= 800 && (_f_yk / _f_uk) <= 0.8)
                    {
                        _gamma_M_s = System.Math.Max(1.0 / (_f_yk / _f_uk), 1.25);
                    }
                    else
                    {
                        // Any case outside that range, such as f_uk = 1000, gets the fixed value
                        // 1.5.
                        _gamma_M_s = 1.5;
                    }
                    break;
                default:
                    break;
            }
        }

        #endregion Private methods

        #region Public properties

        public double Gamma_M_s
        {
            get { return _gamma_M_s; }
        }

        public double F_yk
        {
            get { return _f_yk; }

            // Each setter recomputes at once, so changing f_yk and f_uk one after another gives an
            // intermediate result between the two assignments.
            set { _f_yk = value; Determine_gamma_Ms(); }
        }

        public double F_uk
        {
            get { return _f_uk; }

            set { _f_uk = value; Determine_gamma_Ms(); }
        }

        public CUR25LoadingType Loadingtype
        {
            get 
            { return _loadingtype; } 
            
            set 
            { 
                _loadingtype = value;
                Determine_gamma_Ms();
            }
        }
        #endregion Public properties
    }
}
