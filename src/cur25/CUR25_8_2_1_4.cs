using System;
using System.Linq;
using concretefasteningsHelper;
using SytaRel;

namespace cur25
{
    /// <summary>
    /// N_Rk_c is N_0_Rk_c times five correction factors. The constructor computes everything once,
    /// using critical spacing and edge distances derived from h_ef.
    /// </summary>
    public class CUR25_8_2_1_4
    {
        #region Private variables

        private double _N_Rk_c;
        private double _N_0_Rk_c;

        private double _psi_A_N;
        /// <summary>
        /// This starts at 1, and Determine_Psi_s_N takes the minimum with the stored value. A value
        /// set through Psi_s_N therefore caps the edge factor, and repeated runs never raise it.
        /// </summary>
        private double _psi_s_N = 1;
        private double _psi_ec_N;
        private double _psi_re_N;
        private double _psi_ucr_N;

        private double _k_1;
        private double _f_ck;
        private double _h_ef;
        private double _A_0_c_N;
        private double _A_c_N;
        private double _s_cr_N;
        private double _c_cr_N;
        private double _c;
        private CUR25AnchorType _anchortype;
        private double _e_N;
        private bool _concreteCracked;
        private bool[] _randen;
        private double[] _afstanden;
        private bool _bijzonderOmstandigheden;
        private BoltsAndEdgesHelper _boltsAndEdgesHelper;
        private double _h_ef_original;

        #endregion Private variables

        #region Public properties

        public bool ConcreteCracked
        {
            get { return _concreteCracked; }
        }

        public double f_ck
        {
            get { return _f_ck; }
        }

        public double A_0_c_N
        {
            get { return _A_0_c_N; }
        }

        public double A_c_N
        {
            get { return _A_c_N; }
        }

        public double C
        {
            get { return _c; }
        }

        public double C_cr_N
        {
            get { return _c_cr_N; }

            set { _c_cr_N = value; }
        }

        public double S_cr_N
        {
            get { return _s_cr_N; }

            set { _s_cr_N = value; }
        }

        public double e_N
        {
            get { return _e_N; }
        }

        public double K_1
        {
            get { return _k_1; }
        }
        
        /// <summary>
        /// Characteristic concrete cone resistance for faluires of multiple-anchor connections taking account of edge effects.
        /// </summary>
        public double N_Rk_c        
        {
            get { return _N_Rk_c; }
        }

        /// <summary>
        /// Characteristic concrete cone resistance for failures without edge or spacing effects.
        /// </summary>
        public double N_0_Rk_c
        {
            get { return _N_0_Rk_c; }
        }

        /// <summary>
        /// Correction factor accounting for edgeand spacing effects
        /// </summary>
        public double Psi_A_N
        {
            get { return _psi_A_N; }
        }

        /// <summary>
        /// Correction factor for anchors close to an edge
        /// </summary>
        public double Psi_s_N
        {
            get { return _psi_s_N; }

            set { _psi_s_N = value; }
        }

        /// <summary>
        /// Correction factor for anchors under eccentric tensile loading
        /// </summary>
        public double Psi_ec_N
        {
            get { return _psi_ec_N; }
        }

        /// <summary>
        /// Correction factor accounting for the influence of reinforcement
        /// </summary>       
        public double Psi_re_N
        {
            get { return _psi_re_N; }
        }

        /// <summary>
        /// Correction factor for uncracked concrete
        /// </summary>
        public double Psi_ucr_N
        {
            get { return _psi_ucr_N; }
        }

        #endregion Public properties

        #region Constructor

        public CUR25_8_2_1_4(BoltsAndEdgesHelper boltsAndEdgesHelper, CUR25AnchorType anchortype, double[] afstand, bool[] rand, int nbolts, double fck, bool concretecracked, double hef, double e_N)
        {
            _boltsAndEdgesHelper = boltsAndEdgesHelper;
            _anchortype = anchortype;
            _afstanden = afstand;
            _randen = rand;
            _f_ck = fck;
            _concreteCracked = concretecracked;
            _h_ef = hef;
            _e_N = e_N;
            Determine_N_Rk_c(false, 0, 0);
        }

        #endregion Constructor

        #region Internal methods

        /// <summary>
        /// Determine_Psi_A_N runs first because it fixes s_cr_N, c_cr_N and possibly h_ef.
        /// N_0_Rk_c, psi_s_N, psi_ec_N and psi_re_N all read those values.
        /// </summary>
        internal void Determine_N_Rk_c(bool overruleSAndCvalues, double s_cr_N, double c_cr_N)
        {
            // The check only runs when the critical values are not overruled. On an overrule the
            // earlier flag is kept so that h_ef can be restored.
            if (!overruleSAndCvalues)
                _bijzonderOmstandigheden = Determine_BijzonderOmstandigheden();
            Determine_Psi_A_N(overruleSAndCvalues, s_cr_N, c_cr_N);
            Determine_N_0_Rk_c();
            Determine_Psi_s_N();
            Determine_Psi_ec_N();
            Determine_psi_re_N();
            Determine_Psi_ucr_N();
            _N_Rk_c = _N_0_Rk_c * _psi_A_N * _psi_s_N * _psi_ec_N * _psi_re_N * _psi_ucr_N;
        }

        #endregion Internal methods

        #region Private methods
       
        /// <summary>
        /// In Dutch: Karakteristieke uittrekweerstand voor falen van het beton aangezien voor een eenzelfde anker dat niet in de rand is gelegen.
        /// </summary>
        private void Determine_N_0_Rk_c()
        {
            Determine_k1();
            // For example, k_1 = 8.3, f_ck = 25 and h_ef = 100 give 8.3·5·1000 = 41500.
            _N_0_Rk_c = _k_1 * System.Math.Pow(_f_ck, 0.5) * System.Math.Pow(_h_ef, 1.5);
        }

        /// <summary>
        /// The factor k_1 caters for different anchor types (ingestort of lijmanker)
        /// </summary>
        private void Determine_k1()
        {
            switch (_anchortype)
            {
                case CUR25AnchorType.Ingestort:
                    _k_1 = 8.3;
                    break;
                default:
                    _k_1 = 6.9;
                    break;
            }
        }

        private void Determine_s_cr_N()
        {

            // For Lijmanker, s_cr_N = 2·h_ef and c_cr_N = h_ef. Every other type uses 3·h_ef and
            // 1.5·h_ef, so h_ef = 100 gives 300 and 150.
            if (_anchortype == CUR25AnchorType.Lijmanker)
            {
                _s_cr_N = 2.0 * _h_ef;
                _c_cr_N = 1.0 * _h_ef;
            }
            else
            {
                _s_cr_N = 3.0 * _h_ef;
                _c_cr_N = 1.5 * _h_ef;
            }
        }
       
        /// <summary>
        /// In Dutch: Factor voor de gelijkmatigheid en de overlap van de invloedsoppervlakken van een groep van ankers oofwel ankers dicht bij een rand van het beton die van elkaar worden gescheiden.
        /// </summary>
        internal void Determine_Psi_A_N(bool overruleSAndCvalues, double s_cr_N, double c_cr_N)
        {
            _A_c_N = 0;
            if (overruleSAndCvalues)
            {
                // This undoes the reduction made by BijzonderOmstandigheden before the overruling
                // values are applied.
                if(_bijzonderOmstandigheden)
                    _h_ef = _h_ef_original;
                _s_cr_N = s_cr_N;
                _c_cr_N = c_cr_N;
            }

            // _afstanden holds four distances per anchor in consecutive slots, and _randen is
            // parallel to it. Its length must be a multiple of 4, or the inner loop indexes past
            // the end.
            for (int i = 0; i < _afstanden.Length; i += 4)
            {
                double[] afstand = new double[4];
                bool[] rand = new bool[4];
                for (int j = 0; j < 4; j++)
                {
                    afstand[j] = _afstanden[i + j];
                    rand[j] = _randen[i + j];
                }

                Determine_A_c_N(afstand, rand);
            }

            Determine_A_0_c_N();

            // This is not capped at 1. It is the sum of the per-anchor areas divided by s_cr_N².
            _psi_A_N = _A_c_N / _A_0_c_N;
        }

        /// <summary>
        /// Determines the projected concrete surface of a single fastener or a group of fasteners without taking account of edge effects and overlapping of the concrete cone.
        /// </summary>
        private void Determine_A_0_c_N()
        {
            _A_0_c_N = _s_cr_N * _s_cr_N;
        }

        /// <summary>
        /// Determine the projected concrete surface of a single fastener or a group of fasteners of a group of fasteners taking account of edge effects and overlapping of the concrete cone.
        /// </summary>
        private void Determine_A_c_N(double[] afstand, bool[] rand)
        {
            // Distances are clamped in a copy, so _afstanden is left unchanged. An edge distance
            // is capped at c_cr_N. A distance to a neighbouring anchor is halved and capped at
            // s_cr_N/2.
            for (int i = 0; i < 4; i++)
            {
                //randen schrappen als afstand > dan c_cr_N
                if (rand[i])
                {
                    if (afstand[i] > _c_cr_N)
                    {
                        afstand[i] = _c_cr_N;
                    }
                }
                else //hoeken onafhankelijk, afstand tot hoek * 0.5 zo genomen als afstand
                {

                    if (afstand[i] > (0.5 * _s_cr_N))
                    {
                        afstand[i] = 0.5 * _s_cr_N;
                    }
                    else
                    {
                        afstand[i] = 0.5 * afstand[i];
                    }
                }
            }
            // Directions 0 and 1 span one axis and 2 and 3 the other. With s_cr_N = 300, a free
            // anchor gives 300·300 = A_0_c_N. An edge at 50 gives (50+150)·300 = 60000, so psi_A_N
            // is about 0.67.
            _A_c_N = _A_c_N + (afstand[0] + afstand[1]) * (afstand[2] + afstand[3]);
        }

        /// <summary>
        /// In Dutch: Factor die de invloed van randen in rekening brengt op de betonkegelsterkte
        /// </summary>
        private void Determine_Psi_s_N()
        {
            //bepaal de afstand tot de rand
            _c = 1000000000000;
            // c is the smallest edge distance over all anchors. With no edge it stays at 1e12, and
            // the factor becomes 1.
            for (int i = 0; i < _afstanden.Length; i++)
            {
                if (_randen[i])
                {
                    if (_afstanden[i] < _c)
                    {
                        _c = _afstanden[i];
                    }
                }
            }

            // For example, c = 75 and c_cr_N = 150 give 0.7 + 0.15 = 0.85.
            _psi_s_N = System.Math.Min(_psi_s_N, System.Math.Min(1.0, 0.7 + 0.3 * (_c / _c_cr_N)));
        }

        /// <summary>
        /// In Dutch: Factor die de invloed van de excentriciteit van het belastingsbeeld in rekening brengt op de betonkegelsterkte
        /// </summary>
        private void Determine_Psi_ec_N()
        {

            // e_N = 30 and s_cr_N = 300 give 1/1.2 ≈ 0.83. A negative e_N would give more than 1,
            // which the Min caps.
            double psi_ec_N_basis = 1.0 / (1 + 2 * (_e_N / _s_cr_N));

            _psi_ec_N = System.Math.Min(1, psi_ec_N_basis);
        }

        private void Determine_psi_re_N()
        {
            // h_ef of 100 or more gives 1, and h_ef = 60 gives 0.8. This uses h_ef after any
            // reduction.
            _psi_re_N = System.Math.Min(1, 0.5 + (_h_ef / 200.0));
        }

        /// <summary>
        /// In Dutch: Factor die een verschil in intreden van het falen tussen scheuren en niet scheuren van het beton in rekening brengt.
        /// </summary>
        private void Determine_Psi_ucr_N()
        {
            if (_concreteCracked)
            {
                _psi_ucr_N = 1.0;
            }
            else
            {
                _psi_ucr_N = 1.4;
            }
        }

        /// <summary>
        /// Bij bijzondere omstandigheden wordt de normale uitrekoegelvorming verkleind door de scheurvorming.
        /// </summary>
        private bool Determine_BijzonderOmstandigheden()
        {
            //bijzondere omstandigheden: Dit wordt onderzocht aan de hand van de betonkegelsterkte
            bool yesOrNo = false;

            // This must run before the comparison below, because BijzonderOmstandigheden compares
            // against c_cr_N and rescales it.
            Determine_s_cr_N();
            double cmax = 0;
            _h_ef_original = 0;
            //gaat alleen als er drie of meer randen zijn.
            if (_boltsAndEdgesHelper.NumberOfEdges >= 3)
            {
                //bepaal grootst afstanden per rand
                //neem dan de grootste waarde
                foreach (int i in _boltsAndEdgesHelper.Edges)
                {
                    _boltsAndEdgesHelper.Rand = i;
                    double afstand = _boltsAndEdgesHelper.AfstandenInrow[i];
                    if (afstand > cmax)
                    {
                        cmax = afstand;
                    }
                }
                if (cmax > 0)
                {
                    yesOrNo = BijzonderOmstandigheden(cmax);

                }
            }

            return yesOrNo;
        }

        private bool BijzonderOmstandigheden(double cmax)
        {
            // Scales h_ef and s_cr_N by cmax/c_cr_N. For example, h_ef = 100, c_cr_N = 150, s_cr_N
            // = 300 and cmax = 90 become 60, 180 and 90.
            if (cmax <= _c_cr_N)
            {
                // Kept so that an overrule in Determine_Psi_A_N can restore the unreduced h_ef.
                _h_ef_original = _h_ef;
                _h_ef = (cmax / _c_cr_N) * _h_ef;
                _s_cr_N = (cmax / _c_cr_N) * _s_cr_N;
                _c_cr_N = cmax;
                return true;
            }

            return false;
        }

        #endregion Private methods
    }
}
