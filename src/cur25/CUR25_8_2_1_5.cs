/*
 * Checks whether splitting of the concrete needs a calculation, and if so works out the splitting
 * resistance. The constructor builds its own CUR25_8_2_1_4 from the given one, so the caller's
 * instance is left unchanged. It then reads the minimum distances from CUR25_6_3_3 and recomputes
 * that private cone calculation with the splitting critical distances (2·h_ef for edges and 4·h_ef
 * for spacing). When both the anchor-placement check and the loading check pass, no splitting
 * resistance is computed. Otherwise N_Rk_sp is the product of the private instance's cone factors
 * and a thickness factor.
 */
using System;
using System.Linq;
using concretefasteningsHelper;

namespace cur25
{
    public class CUR25_8_2_1_5
    {
        #region Private variables

        private CUR25AnchorType _anchortype;
        private double _c_cr_sp;
        private double _s_cr_sp;
        private double _c_min;
        private double _s_min;
        private double _h_min;
        private double[] _afstanden;
        private bool[] _randen;
        private double _h;
        private double _h_ef;
        private int _nbolts;
        private double _N_Rk_sp;
        private double _psi_h_N;
        private CUR25_8_2_1_4 _cur25_8_2_1_4;
        /// <summary>
        /// This is true when both rough checks passed. In that case N_Rk_sp and the thickness
        /// factor stay 0.
        /// </summary>
        private bool _noNeedForSplitCalculation;

        /// <summary>
        /// Setting this value does not recompute N_Rk_sp.
        /// </summary>
        public double Psi_h_N1
        {
            get { return _psi_h_N; }
            set { _psi_h_N = value; }
        }

        /// <summary>
        /// Replacing the instance here does not recompute any stored result.
        /// </summary>
        public CUR25_8_2_1_4 Cur25_8_2_1_41
        {
            get { return _cur25_8_2_1_4; }
            set { _cur25_8_2_1_4 = value; }
        }

        #endregion Private variables

        #region Constructor

        public CUR25_8_2_1_5(BoltsAndEdgesHelper boltsAndEdgesHelper, CUR25AnchorType anchortype, double[] afstand, bool[] rand, int nbolts, double h, double hef, CUR25_8_2_1_4 cur25_8_2_1_4, CUR25_6_3_3 cur25_633)
        {
            _anchortype = anchortype;
            _afstanden = afstand;
            _randen = rand;
            _h_ef = hef;
            _h = h;
            _nbolts = nbolts;
            // Only f_ck, ConcreteCracked and e_N are taken from the given instance. The distances,
            // the edge flags and h_ef come from this constructor's own arguments.
            _cur25_8_2_1_4 = new CUR25_8_2_1_4(boltsAndEdgesHelper, anchortype, afstand, rand, nbolts, cur25_8_2_1_4.f_ck, cur25_8_2_1_4.ConcreteCracked, hef, cur25_8_2_1_4.e_N);
            Determine_Splitting(cur25_633);
        }

        #endregion Constructor

        #region Private methods

        private void Determine_psi_h_N()
        { 
            // The factor grows with the ratio of slab thickness to twice the embedment depth, to
            // the power 2/3, and is capped at 1.5. For example, h = 300 and h_ef = 100 give
            // 1.5^(2/3) ≈ 1.31, while h = 500 gives 1.84, which is capped to 1.5.
            _psi_h_N = System.Math.Min(1.5, System.Math.Pow(_h / (2.0 * _h_ef), 2.0 / 3.0));
        }

        private void Determine_N_Rk_sp()
        {
            Determine_psi_h_N();
            // These are the same factors that make up the private instance's N_Rk_c, so this
            // equals that N_Rk_c times the thickness factor. They already include the splitting
            // critical distances set just before.
            _N_Rk_sp = _cur25_8_2_1_4.N_0_Rk_c * _cur25_8_2_1_4.Psi_A_N * _cur25_8_2_1_4.Psi_s_N * _cur25_8_2_1_4.Psi_ec_N * _cur25_8_2_1_4.Psi_re_N * _cur25_8_2_1_4.Psi_ucr_N * _psi_h_N;
        }

        /// <summary>
        /// Determines the minimum c2c distance and edge distance to prevent failure due to splitting of the concrete during installation. 
        /// </summary>
        /// <param name="cur25_633">Minimum distances and concrete thickness for the chosen reinforcement type.</param>
        private void Determine_MinimumEdgeAndC2CDistances(CUR25_6_3_3 cur25_633)
        {
            _c_min = cur25_633.C_min;
            _s_min = cur25_633.S_min;
            _h_min = cur25_633.H_min;
            // The splitting critical distances depend on h_ef alone. For h_ef = 100, c_cr_sp = 200
            // and s_cr_sp = 400.
            _c_cr_sp = 2 * _h_ef;
            _s_cr_sp = 4 * _h_ef;
            // The cone calculation is re-run with these distances as overrides. This must happen
            // before Determine_N_Rk_sp reads the factors, or those factors would still use the
            // cone critical distances.
            _cur25_8_2_1_4.Determine_N_Rk_c(true, _s_cr_sp, _c_cr_sp);
        }

        /// <summary>
        /// Calculates the Splitting of a set of fasteners: c2c and edge effects are taken into account.
        /// </summary>
        private void Determine_Splitting(CUR25_6_3_3 cur25_633)
        {
            Determine_MinimumEdgeAndC2CDistances(cur25_633);

            //bepalen of de spacing en rand onafhankelijk van elkaar zijn.
            if (!RoughSplitCheck())
            {
                _noNeedForSplitCalculation = false;
                Determine_N_Rk_sp();
            }
            else
            {
                _noNeedForSplitCalculation = true;
            }
        }

        private bool RoughSplitCheck()
        {
            // Both checks must pass to skip the calculation. If the placement check fails, the
            // loading check is not evaluated.
            if (Check_SplittingDueToAnchorPlacement() && Check_SplittingDueToLoading())
            {
                return true;
            }
            
            return false;
        }

        /// <summary>
        /// The distance and edge arrays are read entry by entry. An entry flagged as an edge must
        /// be at least the minimum edge distance, and any other entry must be at least the minimum
        /// centre-to-centre distance. An empty array passes.
        /// </summary>
        public bool Check_SplittingDueToAnchorPlacement()
        {
            for (int i = 0; i < _afstanden.Length; i++)
            {
                //voor randen
                if (_randen[i])
                {
                    if (_afstanden[i] < _c_min)
                    {
                        return false;
                    }
                }
                else //onderlinge afstand tussen ankers
                {
                    if (_afstanden[i] < _s_min)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        private bool Check_SplittingDueToLoading()
        {
            // A slab thinner than twice the embedment depth always fails this check. For example,
            // h_ef = 100 needs h ≥ 200.
            if (_h >= (2 * _h_ef))
            {
                // A single anchor is judged only on its first four entries, and each edge among
                // them must be at least c_cr_sp away.
                if (_nbolts == 1)
                {
                    //bepaal maximum afstand voor randen
                    for (int i = 0; i < 4; i++)
                    {
                        if (_randen[i])
                        {
                            if (_afstanden[i] < _c_cr_sp)
                            {
                                return false;
                            }
                        }
                    }
                    return true;
                }
                else
                {
                    //bepaal maximaum afstand voor randen
                    for (int i = 0; i < _randen.Length; i++)
                    {
                        if (_randen[i])
                        {
                            // For a group, every edge distance must be at least 1.5 × c_cr_sp.
                            // With h_ef = 100 that is 300, against 200 for a single anchor.
                            if (_afstanden[i] < 1.5 * _c_cr_sp)
                            {
                                return false;
                            }
                        }
                    }
                    return true;
                }
            }
            return false;
        }
        #endregion Private methods

        #region Public properties

        public double C_cr_sp
        {
            get { return _c_cr_sp; }

            set { _c_cr_sp = value; }
        }

        public double S_cr_sp
        {
            get { return _s_cr_sp; }
            set { _s_cr_sp = value; }
        }

        /// <summary>
        /// Characteristic splitting resistance for failures of multiple anchor connections taking account of edge effects.
        /// </summary>
        public double N_Rk_sp
        {
            get { return _N_Rk_sp; }
        }

        public bool NoNeedForSplitCalculation
        {
            get { return _noNeedForSplitCalculation; }
        }

        public CUR25_8_2_1_4 Cur25_8_2_1_4
        {
            get { return _cur25_8_2_1_4; }
        }

        public double Psi_h_N
        {
            get { return _psi_h_N; }
        }

        #endregion Public properties
    }
}
