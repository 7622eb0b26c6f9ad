/*
 * Computes partial factors and characteristic resistances for fasteners in concrete. Most classes
 * take their inputs in the constructor, fill private fields through Determine_ methods and expose
 * the results as properties, and many setters rerun that chain. Bolt geometry travels as parallel
 * flat double and bool arrays with four entries per bolt, where the bool marks an edge distance.
 * EN1992_4_2_A6_2_5 yields N_Rk_c and its factors. EN1992_4_2_A6_2_6 builds its own copy of that
 * class with overridden critical distances and combines it with EN1992_4_2_A6_2_4 and the
 * CUR25_6_3_3 minima. EN1992_4_2_A6_3_4 scales a finished N_Rk_c.
 */
using System;
using System.Linq;

namespace EN1992_4_2
{
    /// <summary>
    /// Holds the steel factor Gamma_M_s, derived from f_uk, f_yk and the loading type; all three
    /// setters recompute it, so it never lags behind its inputs.
    /// </summary>
    public class EN1992_4_1_A4_4_3_1_1
    {
        private double _gamma_M_s;
        
        private double _f_yk;
        private double _f_uk;

        private EN1992_4_1_LoadingType _loadingtype;

        public EN1992_4_1_A4_4_3_1_1(EN1992_4_1_LoadingType loadingtype,double fyk, double fuk)
        {
            _loadingtype = loadingtype;

            _f_yk = fyk;
            _f_uk = fuk;

            Determine_gamma_Ms();  
        }

        private void Determine_gamma_Ms()
        {
            switch (_loadingtype)
            {
                case EN1992_4_1_LoadingType.Tensile:
                    // Example: f_uk 500 and f_yk 400 give 1.2 * 1.25 = 1.5, while any ratio up to
                    // about 1.167 falls back to the 1.4 floor; f_yk of zero yields infinity rather
                    // than an exception, because the division is done in double.
                    _gamma_M_s = Math.Max(1.2 * (_f_uk / _f_yk), 1.4);
                break;
                case EN1992_4_1_LoadingType.Shear:
                    // The ratio-based value applies only when both tests hold: f_yk 240 with f_uk
                    // 400 gives max(1.667, 1.25) = 1.667, and f_yk 640 with f_uk 800 sits on both
                    // limits and gives 1.25; failing either test gives the flat 1.5.
                    if (_f_uk <= 800 && _f_yk / _f_uk <= 0.8)
                    {
                        _gamma_M_s = Math.Max(1.0 * (_f_uk / _f_yk), 1.25);
                    }
                    else
                    {
                        _gamma_M_s = 1.5;
                    }
                    break;
            }
        }

        #region properties
        public double Gamma_M_s
        {
            get
            {
                return _gamma_M_s;
            }
        }

        public double f_yk
        {
            get
            {
                return _f_yk;
            }
            set
            {
                _f_yk = value;
                Determine_gamma_Ms();
            }
        }

        public double f_uk
        {
            get
            {
                return _f_uk;
            }
            set
            {
                _f_uk = value;
                Determine_gamma_Ms();
            }
        }
        public EN1992_4_1_LoadingType Loadingtype
        {
            get
            {
                return _loadingtype;
            }
            set
            {
                _loadingtype = value;
                Determine_gamma_Ms();
            }
        }
        #endregion properties
    }

    /// <summary>
    /// Derives one installation factor and sets the concrete partial factors to 1.5 times it; the
    /// anchor type is fixed after construction, while assigning Loadingtype recomputes every
    /// factor.
    /// </summary>
    public class EN1992_4_1_A4_4_3_1_2
    {
        private readonly double _gamma_c = 1.5;
        private double _gamma_M_c;
        private double _gamma_M_p;
        private double _gamma_M_sp;
        private double _gamma_M_cb;
        private double _gamma_inst;

        private readonly EN1992_4_1AnchorType _anchortype;
        private EN1992_4_1_LoadingType _loadingtype;
        /// <summary>
        /// Initialised to Normal and never reassigned by any member here, so a post-installed
        /// anchor under tension always gets gamma_inst 1.2.
        /// </summary>
        private EN1992_4_1_Installation_Safety _installationSafety = EN1992_4_1_Installation_Safety.Normal;

        public EN1992_4_1_A4_4_3_1_2(EN1992_4_1_LoadingType loadingtype, EN1992_4_1AnchorType anchortype = EN1992_4_1AnchorType.CastInPlace)
        {
            _loadingtype = loadingtype;
            _anchortype = anchortype;
            DetermineGammas();
        }

        private void Determine_gamma_inst()
        {
            switch(_loadingtype)
            {
                case EN1992_4_1_LoadingType.Tensile:
                    switch (_anchortype)
                    {
                        case EN1992_4_1AnchorType.CastInPlace:
                        case EN1992_4_1AnchorType.AnchorChannels:
                            _gamma_inst = 1.0;
                            break;

                        // For post-installed anchors the factor follows the safety level: High
                        // gives 1.0, Normal 1.2, and Low or any other level 1.4.
                        case EN1992_4_1AnchorType.PostInstalled:
                            switch (_installationSafety)
                            {
                                case EN1992_4_1_Installation_Safety.High:
                                    _gamma_inst = 1.0;
                                    break;
                                case EN1992_4_1_Installation_Safety.Normal:
                                    _gamma_inst = 1.2;
                                    break;
                                case EN1992_4_1_Installation_Safety.Low:
                                    _gamma_inst = 1.4;
                                    break;
                                default:
                                    _gamma_inst = 1.4;
                                    break;
                            }
                            break;
                        // Anchor types not listed above take the largest factor, 1.4.
                        default:
                            _gamma_inst = 1.4;
                            break;
                    }
                    break;
                // Under shear the anchor type is ignored.
                case EN1992_4_1_LoadingType.Shear:
                    _gamma_inst = 1.0;
                    break;
            }
        }

        private void DetermineGammas()
        {
            Determine_gamma_inst();
            // Must run after Determine_gamma_inst, whose result it multiplies; the chained
            // assignment gives all four factors the same value, for example 1.5 * 1.2 = 1.8 for a
            // post-installed anchor under tension, and 1.5 for a cast-in anchor.
            _gamma_M_c = _gamma_M_p = _gamma_M_sp = _gamma_M_cb = _gamma_c * _gamma_inst;
        }

        #region properties
        public double Gamma_M_c
        {
            get
            {
                return _gamma_M_c;
            }
        }

        public double Gamma_M_p
        {
            get
            {
                return _gamma_M_p;
            }
        }

        public double Gamma_M_sp
        {
            get
            {
                return _gamma_M_sp;
            }
        }

        public double Gamma_inst
        {
            get
            {
                return _gamma_inst;
            }
        }

        public EN1992_4_1_LoadingType Loadingtype
        {
            get
            {
                return _loadingtype;
            }
            set
            {
                _loadingtype = value;
                DetermineGammas();
            }
        }

        public EN1992_4_1AnchorType Anchortype
        {
            get
            {
                return _anchortype;
            }
        }
        #endregion properties
    }

    /// <summary>
    /// Computes N_Rk_s = A_s_min * f_uk and recomputes it whenever either input is set; for
    /// example, A_s_min 84.3 and f_uk 500 give 42,150.
    /// </summary>
    public class EN1992_4_2_A6_2_3
    {
        private double _N_Rk_s;
        private double _A_s_min;
        private double _f_uk;

        public EN1992_4_2_A6_2_3(double Asmin, double fuk)
        {
            _A_s_min = Asmin;
            _f_uk = fuk;

            Determine_NRks();
        }

        private void Determine_NRks()
        {
            _N_Rk_s = _A_s_min * _f_uk;
        }


        #region properties

        public double N_Rk_s
        {
            get
            {
                return _N_Rk_s;
            }
        }

        public double A_s_min
        {
            get
            {
                return _A_s_min;
            }
            set
            {
                _A_s_min = value;
                Determine_NRks();
            }
        }

        public double f_uk
        {
            get
            {
                return _f_uk;
            }
            set
            {
                _f_uk = value;
                Determine_NRks();
            }
        }
        #endregion properties
    }

    /// <summary>
    /// Computes N_Rk_p from the ring area between D_h and D, the cube strength and a
    /// cracked-concrete factor; the setters for D_h, D, CrackedConcrete and f_ck rerun the whole
    /// chain.
    /// </summary>
    public class EN1992_4_2_A6_2_4
    {
        private double _N_Rk_p;
        private double _A_h;
        private double _d_h;
        private double _d;
        private bool _crackedConcrete;
        private double _f_ck_cube;
        private double _psi_ucr_N;

        public EN1992_4_2_A6_2_4(bool crackedConcrete, double f_ck_cube, double dh, double d)
        {
            _crackedConcrete = crackedConcrete;
            _f_ck_cube = f_ck_cube;
            _d_h = dh;
            _d = d;

            Determine_N_Rk_p();
        }

        private void Determine_psi_ucr_N()
        {
            if (_crackedConcrete)
            {
                _psi_ucr_N = 1;
            }
            else
            {
                _psi_ucr_N = 1.4;
            }
        }

        private void Determine_Ah()
        {
            // Example: d_h 30 and d 12 give pi * (900 - 144) / 4 ≈ 593.8; a d_h smaller than d
            // makes the area, and with it N_Rk_p, negative.
            _A_h = Math.PI * (_d_h * _d_h - _d * _d) / 4;
        }

        private void Determine_N_Rk_p()
        {
            // Both fields must be refreshed before the product below reads them. Example: A_h
            // 593.8, f_ck 30, cracked: 6 * 593.8 * 30 * 1 ≈ 106,877; uncracked concrete multiplies
            // that by 1.4.
            Determine_psi_ucr_N();
            Determine_Ah();

            _N_Rk_p = 6 * _A_h * _f_ck_cube * _psi_ucr_N;
        }
        #region properties
        public double N_Rk_p
        {
            get
            {
                return _N_Rk_p;
            }
        }

        public double A_h
        {
            get
            {
                return _A_h;
            }
        }

        /// <summary>
        /// Diameter of washer
        /// </summary>
        public double D_h
        {
            get
            {
                return _d_h;
            }
            set
            {
                _d_h = value;
                Determine_N_Rk_p();
            }
        }

        /// <summary>
        /// diameter of anchor
        /// </summary>
        public double D
        {
            get
            {
                return _d;
            }
            set
            {
                _d = value;
                Determine_N_Rk_p();
            }
        }

        public bool CrackedConcrete
        {
            get
            {
                return _crackedConcrete;
            }
            set
            {
                _crackedConcrete = value;
                Determine_N_Rk_p();
            }
        }

        /// Cube strength
        public double f_ck
        {
            get
            {
                return _f_ck_cube;
            }
            set
            {
                _f_ck_cube = value;
                Determine_N_Rk_p();
            }
        }

        public double Psi_ucr_N
        {
            get 
            { 
                return _psi_ucr_N; 
            }
            // Setting Psi_ucr_N does not recompute N_Rk_p, and the next recompute started by
            // another setter replaces it with 1 or 1.4 based on CrackedConcrete.
            set
            {
                _psi_ucr_N = value;
            }
        }
        #endregion properties
    }

    /// <summary>
    /// Pullout failure cone.
    /// </summary>
    public class EN1992_4_2_A6_2_5
    {
        /// <summary>
        /// Determine_EffectOfNarrowMember assigns the helper's Rand property while it scans the
        /// edges, so constructing this class writes to the shared helper.
        /// </summary>
        private concretefasteningsHelper.BoltsAndEdgesHelper _boltsAndEdgesHelper;
        private double _N_Rk_c;
        private double _N_0_Rk_c;
        private double _A_c_N_A_0_c_N;
        /// <summary>
        /// Determine_Psi_s_N only ever lowers this value, because it takes the minimum with what is
        /// stored; a second calculation on the same object cannot raise it above the first result
        /// or above a value assigned through Psi_s_N.
        /// </summary>
        private double _psi_s_N = 1.0;
        private double _psi_ec_N;
        private double _psi_re_N;
        private double _k_cr;
        private double _k_ucr;
        private double _f_ck_cube;
        private double _h_ef;
        /// <summary>
        /// Keeps the unreduced h_ef when the narrow-member rule shortens _h_ef, so the override
        /// path can restore it; otherwise it is 0.
        /// </summary>
        private double _h_ef_original;
        private double _A_0_c_N;
        private double _A_c_N;
        private double _s_cr_N;
        private double _c_cr_N;
        private double _c;
        private EN1992_4_1AnchorType _anchortype;
        private double _e_N;
        private bool _concreteCracked;
        /// <summary>
        /// _randen[k] marks _afstanden[k] as an edge distance; any other entry is treated as a
        /// spacing, which is halved or compared with s_min. Both arrays must have equal length and
        /// a length that is a multiple of four, or the per-bolt loops read past the end.
        /// </summary>
        private bool[] _randen;
        private double[] _afstanden;
        private bool _effectOfNarrowMember;


        /// <summary>
        /// Computes N_Rk_c once without overrides, so s_cr_N and c_cr_N come from h_ef and the
        /// narrow-member rule.
        /// </summary>
        public EN1992_4_2_A6_2_5(concretefasteningsHelper.BoltsAndEdgesHelper boltsAndEdgesHelper, EN1992_4_1AnchorType anchortype, double[] afstand, bool[] rand, int nbolts, double fck_cube, bool concretecracked, double hef, double e_N)
        {

            _boltsAndEdgesHelper = boltsAndEdgesHelper;
            _anchortype = anchortype;
            _afstanden = afstand;
            _randen = rand;
            _f_ck_cube = fck_cube;
            _concreteCracked = concretecracked;
            _h_ef = hef;
            _e_N = e_N;

            
            Determine_N_Rk_c(false, 0, 0);
        }

        /// <summary>
        /// With overruleSAndCvalues false, the critical distances are rebuilt from h_ef and may be
        /// reduced for a narrow member. With true, the supplied s_cr_N and c_cr_N replace them and
        /// the earlier narrow-member decision is reused, not re-evaluated. The steps must stay in
        /// this order, because the area ratio and the psi factors read the distances and h_ef set
        /// first.
        /// </summary>
        internal void Determine_N_Rk_c(bool overruleSAndCvalues, double s_cr_N, double c_cr_N)
        {
            if (!overruleSAndCvalues)
            {
                _effectOfNarrowMember = Determine_EffectOfNarrowMember();
            }
            
            Determine_A_c_N_A_0_cN(overruleSAndCvalues, s_cr_N, c_cr_N);
            Determine_N_0_Rk_c();
            Determine_Psi_s_N();
            Determine_Psi_ec_N();
            Determine_psi_re_N();
            // Example: N_0 42,500, area ratio 0.4167, psi_s 0.85, psi_re 1 and psi_ec 1 give about
            // 15,052.
            _N_Rk_c = _N_0_Rk_c * _A_c_N_A_0_c_N * _psi_s_N * _psi_re_N * _psi_ec_N;
        }

        private void Determine_N_0_Rk_c()
        {
            Determine_kcr_kucr();
            
            if(_concreteCracked)
            {
                // Example: cracked, f_ck_cube 25, h_ef 100 gives 8.5 * 5 * 1000 = 42,500, and
                // uncracked uses 11.9 for 59,500; h_ef may already be the reduced narrow-member
                // value.
                _N_0_Rk_c = _k_cr * Math.Pow(_f_ck_cube, 0.5) * Math.Pow(_h_ef, 1.5);
            }
            else
            {
                _N_0_Rk_c = _k_ucr * Math.Pow(_f_ck_cube, 0.5) * Math.Pow(_h_ef, 1.5);
            }
        }

        /// <summary>
        /// Only CastInPlace has factors, and every other anchor type throws
        /// NotImplementedException; only the factor for the current cracked state is set, while the
        /// other keeps its previous value, which is 0 on a fresh object.
        /// </summary>
        private void Determine_kcr_kucr()
        {
            if (_concreteCracked)
            {
                switch (_anchortype)
                {
                    case EN1992_4_1AnchorType.CastInPlace:
                        _k_cr = 8.5;
                        break;
                    default:
                        throw new NotImplementedException("For this type of anchor the corresponding European Technical specification must be implemented.");
                }
            }
            else
            {
                switch (_anchortype)
                {
                    case EN1992_4_1AnchorType.CastInPlace:
                        _k_ucr = 11.9;
                        break;
                    default:
                        throw new NotImplementedException("For this type of anchor the corresponding European Technical specification must be implemented.");
                }
            }
        }

        /// <summary>
        /// CUR25 A4.(b) Onderlinge afstand s_cr
        /// CUR25 A4.(d) randafstand c_cr = 1.5 * h_ef
        /// </summary>
        private void Determine_s_cr_N()
        {
            // Example: h_ef 100 gives s_cr_N 300 and c_cr_N 150; Determine_EffectOfNarrowMember
            // may scale both afterwards.
            switch (_anchortype)
            {
                case EN1992_4_1AnchorType.CastInPlace:
                    _s_cr_N = 3.0 * _h_ef;
                    _c_cr_N = 1.5 * _h_ef;
                    break;
               
                default:
                    throw new NotImplementedException("For this type of anchor the corresponding European Technical specification must be implemented.");
            }
        }

        /// <summary>
        /// Resets _A_c_N first, so repeated calls do not accumulate, then adds one rectangle per
        /// bolt and divides by the single-bolt reference area s_cr_N squared.
        /// </summary>
        internal void Determine_A_c_N_A_0_cN(bool overruleSAndCvalues, double s_cr_N, double c_cr_N)
        {
            _A_c_N = 0.0;
            

            if (overruleSAndCvalues)
            {
                // After a narrow-member reduction, h_ef is restored to its original value before
                // the new distances apply, so the override works on the full h_ef.
                if (_effectOfNarrowMember)
                {
                    _h_ef = _h_ef_original; //CUR25: A6.(1) 
                }
                _s_cr_N = s_cr_N;
                _c_cr_N = c_cr_N;
            }

            for (int i = 0; i < _afstanden.Length; i+=4)
            {
                // Each bolt's four entries are copied into fresh arrays because Determine_A_c_N
                // clips them in place; the stored _afstanden stay unclipped for the psi_s search
                // that follows.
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
            // Example: one bolt with area 37,500 against 300 squared = 90,000 gives 0.4167; for
            // neighbouring bolts each side is clipped at half the spacing, so adjacent rectangles
            // meet at the midpoint.
            _A_c_N_A_0_c_N = _A_c_N / _A_0_c_N;
        }

        private void Determine_A_0_c_N()
        {
            _A_0_c_N = _s_cr_N * _s_cr_N;
        }

        /// <summary>
        /// Entries 0 and 1 form one side length and entries 2 and 3 the other. Edge entries are
        /// capped at c_cr_N, while spacing entries become half the spacing, capped at 0.5 * s_cr_N.
        /// Example with s_cr_N 300 and c_cr_N 150: [100 edge, 400, 200, 50 edge] becomes [100, 150,
        /// 100, 50], which adds (100 + 150) * (100 + 50) = 37,500.
        /// </summary>
        private void Determine_A_c_N(double[] afstand, bool[] rand)
        {
            for (int i = 0; i < 4; i++)
            {
                if (rand[i])
                {
                    if (afstand[i] > _c_cr_N)
                    {
                        afstand[i] = _c_cr_N;
                    }
                }
                else
                {
                    if (afstand[i] > (0.5 * _s_cr_N))
                    {
                        afstand[i] = (0.5 * _s_cr_N);
                    }
                    else
                    {
                        afstand[i] = (0.5 * afstand[i]);
                    }
                }
            }
            _A_c_N += (afstand[0] + afstand[1]) * (afstand[2] + afstand[3]);
        }

        /// <remarks>
        /// factors are the same for tension as for shear (EN1992_4_1.A5.5 Table 6.4)
        /// </remarks>
        private void Determine_Psi_s_N()
        {
            // Without any edge entry, c stays 1e12 and the factor caps at 1.0; otherwise c is the
            // smallest edge distance over all bolts. Example: c 75 and c_cr_N 150 give 0.7 + 0.3 *
            // 0.5 = 0.85.
            _c = 1e12;

            for (int i = 0; i < _afstanden.Length; i++)
            {
                if (_randen[i] && _afstanden[i] < _c)
                {
                    _c = _afstanden[i];
                }
            }

            _psi_s_N = Math.Min(_psi_s_N, Math.Min(1.0, 0.7 + 0.3 * (_c / _c_cr_N)));
        }

        private void Determine_Psi_ec_N()
        {
            // Example: e_N 150 with s_cr_N 300 gives 1 / (1 + 1) = 0.5, and e_N 0 gives 1; a
            // negative e_N yields a value above 1, which Math.Min cuts back to 1.
            _psi_ec_N = Math.Min(1, (1 / (1 + 2 * (_e_N / _s_cr_N))));
        }

        private void Determine_psi_re_N()
        {
            // Example: h_ef 60 gives 0.5 + 0.3 = 0.8, and any h_ef of 100 or more gives 1; the
            // h_ef used may be the reduced one.
            _psi_re_N = Math.Min(1, (0.5 + _h_ef / 200));
        }

        /// <summary>
        /// Rebuilds s_cr_N and c_cr_N from the current h_ef first. Only with three or more edges
        /// does it take the largest AfstandenInrow entry over the helper's edges. If that entry is
        /// positive and no more than c_cr_N, h_ef is reduced to the larger of the edge-based and
        /// spacing-based values, and both critical distances are scaled by the same ratio.
        /// </summary>
        private bool Determine_EffectOfNarrowMember()
        {
            bool overrule = false;

            // Throws for anchor types other than CastInPlace, so construction fails for them.
            Determine_s_cr_N();
            double cmax = 0;
            _h_ef_original = 0;

            if (_boltsAndEdgesHelper.NumberOfEdges >= 3)
            {
                double optestand;
                //BE aanpassen zodat de rand wordt gezet.
                foreach (int rand in _boltsAndEdgesHelper.Edges)
                {
                    // Rand is assigned for each edge before AfstandenInrow is read, and the entry
                    // is then picked at the index equal to the edge number.
                    _boltsAndEdgesHelper.Rand = rand;
                    optestand = _boltsAndEdgesHelper.AfstandenInrow[rand];

                    if (optestand > cmax)
                    {
                        cmax = optestand;
                    }
                }

                if (cmax > 0)
                {
                    overrule = EffectOfNarrowMember(cmax);

                    if (overrule)
                    {
                        double? smax;
                        smax = _boltsAndEdgesHelper.DetermineSmax();

                        _h_ef_original = _h_ef;

                        if (smax.HasValue)
                        {
                            // Example: h_ef 100, c_cr_N 150, s_cr_N 300, cmax 120 and smax 200
                            // give 80 against 66.7, so h_ef becomes 80.
                            double hefFromEdgeDistance = cmax / _c_cr_N * _h_ef;
                            double hefFromSpacing = smax.Value / _s_cr_N * _h_ef;

                            _h_ef = hefFromEdgeDistance > hefFromSpacing ? hefFromEdgeDistance : hefFromSpacing;
                        }
                        else
                        {
                            _h_ef = cmax / _c_cr_N * _h_ef;
                        }

                        // Scaling by h_ef / h_ef_original keeps c_cr_N at 1.5 h_ef and s_cr_N at 3
                        // h_ef; in the example they become 120 and 240.
                        _c_cr_N *= _h_ef / _h_ef_original;
                        _s_cr_N *= _h_ef / _h_ef_original;
                    }
                }
            }

            return overrule;
        }

        private bool EffectOfNarrowMember(double cmax)
        {
            // A member counts as narrow when even its largest edge distance is within c_cr_N, and
            // equality counts as narrow.
            if (cmax <= _c_cr_N)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        #region properties

        public bool ConcreteCracked
        {
            get
            {
                return _concreteCracked;
            }
        }

        public double f_ck_cube
        {
            get
            {
                return _f_ck_cube;
            }
        }

        public double A_0_c_N
        {
            get
            {
                return _A_0_c_N;
            }
        }

        public double A_c_N
        {
            get
            {
                return _A_c_N;
            }
        }

        public double C
        {
            get
            {
                return _c;
            }
        }

        public double C_cr_N
        {
            get
            {
                return _c_cr_N;
            }
            // Setting C_cr_N or S_cr_N only stores the value; nothing is recomputed until
            // Determine_N_Rk_c runs, and a call with overruleSAndCvalues false overwrites both
            // again.
            set
            {
                _c_cr_N = value;
            }
        }

        public double S_cr_N
        {
            get
            {
                return _s_cr_N;
            }
            set
            {
                _s_cr_N = value;
            }
        }

        public double e_N
        {
            get
            {
                return _e_N;
            }
        }

        public double N_Rk_c
        {
            get
            {
                return _N_Rk_c;
            }
        }

        public double N_0_Rk_c
        {
            get
            {
                return _N_0_Rk_c;
            }
        }

        public double A_c_N_A_0_c_N
        {
            get
            {
                return _A_c_N_A_0_c_N;
            }
        }

        public double Psi_s_N
        {
            get
            {
                return _psi_s_N;
            }
            // A value set here becomes the upper bound for the next Determine_Psi_s_N, which takes
            // the minimum with it.
            set
            {
                _psi_s_N = value;
            }
        }

        public double Psi_ec_N
        {
            get
            {
                return _psi_ec_N;
            }
        }

        public double Psi_re_N
        {
            get
            {
                return _psi_re_N;
            }
        }

        public double k_cr
        {
            get
            {
                return _k_cr;
            }
        }

        public double k_ucr
        {
            get
            {
                return _k_ucr;
            }
        }
        #endregion properties
    }

    public class EN1992_4_2_A6_2_6
    {
        private EN1992_4_1AnchorType _anchortype;
        private EN1992_4_2_A6_2_5 _en1992_4_2_A6_2_5;
        private EN1992_4_2_A6_2_4 _en1992_4_2_A6_2_4;
        private double _c_cr_sp;
        private double _s_cr_sp;
        private double _c_min;
        private double _s_min;
        private double _h;
        private double _h_min;
        private double _h_ef;
        private double _psi_h_sp;
        private double _N_0_Rk;
        private double _N_Rk_sp;

        private double[] _afstanden;
        private bool[] _randen;
        private int _nbolts;

        private bool _noNeedForSplitCalculation;

        public EN1992_4_2_A6_2_6(concretefasteningsHelper.BoltsAndEdgesHelper boltsAndEdgesHelper, EN1992_4_1AnchorType anchortype, double[] afstand, bool[] rand, int nbolts, double h, double hef, EN1992_4_2_A6_2_4 en1992_4_2_A6_2_4, EN1992_4_2_A6_2_5 en1992_4_2_A6_2_5, CUR25_6_3_3 cur25_633)
        {
            _anchortype = anchortype;
            _afstanden = afstand;
            _randen = rand;
            _h_ef = hef;
            _h = h;
            _nbolts = nbolts;

            _en1992_4_2_A6_2_4 = en1992_4_2_A6_2_4;
            // Only f_ck_cube, ConcreteCracked and e_N come from the passed instance, while h_ef
            // and the bolt arrays come from this constructor; overriding the copy's critical
            // distances therefore never touches the caller's instance.
            _en1992_4_2_A6_2_5 = new EN1992_4_2_A6_2_5(boltsAndEdgesHelper, anchortype, afstand, rand, nbolts, en1992_4_2_A6_2_5.f_ck_cube, en1992_4_2_A6_2_5.ConcreteCracked, hef, en1992_4_2_A6_2_5.e_N);

            // The minima and the splitting distances must be set before the rough check reads
            // them.
            Determine_Splitting(cur25_633);
        }

        private void Determine_psi_h_sp()
        {           
            // Example: h 250, h_min 200 and h_ef 100 give (1.25)^(2/3) ≈ 1.16, but the limit (200
            // / 200)^(2/3) = 1 wins; an h_min of zero turns both terms infinite.
            double psiFromHeight = Math.Pow((_h / _h_min), (2.0 / 3.0));
            double psiLimit = Math.Pow((2 * _h_ef / _h_min), (2.0 / 3.0));

            _psi_h_sp = Math.Min(psiFromHeight,psiLimit);
        }

        private void Determine_N_0_Rk()
        {
            // The copy's N_0_Rk_c uses the full h_ef, because its override path restores any
            // narrow-member reduction; the smaller of that value and N_Rk_p governs.
            _N_0_Rk = Math.Min(_en1992_4_2_A6_2_5.N_0_Rk_c, _en1992_4_2_A6_2_4.N_Rk_p);
        }

        private void Determine_N_Rk_sp()
        {
            // Every cone factor is read from the copy after it was recomputed with s_cr_sp and
            // c_cr_sp, so these factors differ from those of the caller's instance.
            Determine_psi_h_sp();
            Determine_N_0_Rk();

            //N_Rk_sp is gelijk aan N_Rk_c, met een extra factor psi_h_sp.
            _N_Rk_sp = _N_0_Rk 
                * _en1992_4_2_A6_2_5.A_c_N_A_0_c_N
                * _en1992_4_2_A6_2_5.Psi_s_N
                * _en1992_4_2_A6_2_5.Psi_ec_N
                * _en1992_4_2_A6_2_5.Psi_re_N
                * _psi_h_sp;
        }

        private void Determine_MinimumEdgeAndC2CDistances(CUR25_6_3_3 cur25_633)
        {
            _c_min = cur25_633.C_min;
            _s_min = cur25_633.S_min;
            _h_min = cur25_633.H_min;
            // Example: h_ef 100 gives c_cr_sp 200 and s_cr_sp 400, and the copy's area ratio,
            // psi_s_N and psi_ec_N are then rebuilt with these values.
            _c_cr_sp = 2 * _h_ef;
            _s_cr_sp = 4 * _h_ef;

            _en1992_4_2_A6_2_5.Determine_N_Rk_c(true, _s_cr_sp, _c_cr_sp);
        }

        private void Determine_Splitting(CUR25_6_3_3 cur25_633)
        {
            Determine_MinimumEdgeAndC2CDistances(cur25_633);

            // When the rough check passes, N_Rk_sp, Psi_h_sp and N_0_Rk stay at 0, so
            // NoNeedForSplitCalculation tells whether they hold results.
            if (RoughSplitCheck())
            {
                _noNeedForSplitCalculation = true;
                return;
            }
            else
            {
                _noNeedForSplitCalculation = false;
                Determine_N_Rk_sp();
            }
        }

        private bool RoughSplitCheck()
        {
            // Both checks must pass to skip the calculation, and && stops at the first failure.
            if (Check_SplittingDueToAnchorPlacement() && Check_SplittingDueToLoading())
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Every edge entry must reach C_min and every other entry must reach S_min, so one short
        /// entry fails the check; with C_min 50, an edge distance of 45 fails.
        /// </summary>
        public bool Check_SplittingDueToAnchorPlacement()
        {
            for (int i = 0; i < _afstanden.Length; i++)
            {
                // CUR25, geen 1.2 vermenigvuldiging, zoals in EN-1992-4-2, 6.3.4.(4).
                if (_randen[i])
                {
                    if (_afstanden[i] < _c_min)
                    {
                        return false;
                    }
                }
                else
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
            // The member must be at least 2 h_ef thick, for example h >= 200 for h_ef 100; thinner
            // members fail at once.
            if (_h >= (2 * _h_ef))
            { 
                // A single bolt checks only its four entries against c_cr_sp, which is 200 for
                // h_ef 100, while groups check every edge entry against 1.5 * c_cr_sp, which is
                // 300.
                if (_nbolts == 1)
                {
                    for (int a = 0; a < 4; a++)
                    {
                        if (_randen[a] && _afstanden[a] < _c_cr_sp)
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < _randen.Length; i++)
                    {
                        if (_randen[i] && _afstanden[i] < (1.5 * _c_cr_sp))
                        {
                            return false;
                        }
                    }
                }

                return true;
            }

            return false;
        }

        #region properties
        public double C_cr_sp
        {
            get
            {
                return _c_cr_sp;
            }
            // Setting C_cr_sp or S_cr_sp only stores the value; neither the copy nor N_Rk_sp is
            // recomputed.
            set
            {
                _c_cr_sp = value;
            }
        }

        public double S_cr_sp
        {
            get
            {
                return _s_cr_sp;
            }
            set
            {
                _s_cr_sp = value;
            }
        }

        public double N_Rk_sp
        {
            get
            {
                return _N_Rk_sp;
            }
        }

        public bool NoNeedForSplitCalculation
        {
            get
            {
                return _noNeedForSplitCalculation;
            }
        }

        public EN1992_4_2_A6_2_5 En1992_4_2_A6_2_5
        {
            get
            {
                return _en1992_4_2_A6_2_5;
            }
        }

        public EN1992_4_2_A6_2_4 En1992_4_2_A6_2_4
        {
            get
            {
                return _en1992_4_2_A6_2_4;
            }
        }

        public double Psi_h_sp
        {
            get
            {
                return _psi_h_sp;
            }
        }

        public double N_0_Rk
        {
            get
            {
                return _N_0_Rk;
            }
        }
        #endregion properties
    }

    /// <summary>
    /// Computes the resistance for one edge per call to Determine_N_Rk_cb; the constructor only
    /// stores inputs and throws for any anchor type other than CastInPlace.
    /// </summary>
    public class EN1992_4_2_A6_2_7
    {
        private concretefasteningsHelper.BoltsAndEdgesHelper _boltsAndEdgesHelper;

        private double _c_1;
        private double _s_1;
        private double _d_h;
        private double _d;
        private double _h_concrete;
        private double _h_ef;
        private double _f_ck_cube;

        private double _N_Rk_cb;
        private double _N_0_Rk_cb;
        private double _A_cNb_A_0_cNb;
        private double _psi_s_Nb;
        private double _psi_g_Nb;
        private double _psi_ec_Nb;
        private double _psi_ucr_N;
        private double _A_c_Nb;
        private double _A_0_c_Nb;
        /// <summary>
        /// Read from the helper after its Rand is set, these arrays follow the
        /// four-entries-per-bolt layout.
        /// </summary>
        private double[] _afstandenInrow;
        private bool[] _randenInrow;
        private int _rand;
        private int _nBoltsInRow;
        private double _e_N;
        private double _A_h;

        private bool _crackedConcrete;
        private bool bDone;

        public EN1992_4_2_A6_2_7(EN1992_4_1AnchorType anchortype, concretefasteningsHelper.BoltsAndEdgesHelper helper, double fck_cube, bool concretecracked, double hef, double h, double d, double d_h, double e_N)
        {
            if (anchortype != EN1992_4_1AnchorType.CastInPlace)
            {
                throw new Exception("No need for this article (8.2.1.6) for this type of anchor.");
            }

            _crackedConcrete = concretecracked;
            _boltsAndEdgesHelper = helper;

            _f_ck_cube = fck_cube;
            _h_concrete = h;
            _h_ef = hef;
            _e_N = e_N;
            _d_h = d_h;
            _d = d;
        }

        #region tension blow out

        /// <summary>
        /// Returns false and leaves the result fields untouched when the row is empty or the edge
        /// is too far away. The fields are zeroed only after the c_1 check passes, so a false
        /// result may leave values from an earlier call.
        /// </summary>
        public bool Determine_N_Rk_cb(int edge)
        {
            if(bDone)
            {
                _N_Rk_cb = 0;
                return false;
            }

            _boltsAndEdgesHelper.Rand = edge;
            _afstandenInrow = _boltsAndEdgesHelper.AfstandenInrow;
            _randenInrow = _boltsAndEdgesHelper.RandenInrow;

            if (_afstandenInrow.Length == 0)
            {
                return false;
            }

            _rand = edge;
            // c_1 is the entry at index edge, which is the first bolt's distance on that side, so
            // edge must lie between 0 and 3.
            _c_1 = _afstandenInrow[edge];
           
            if (!CheckNeedForBlowOutCheck())
            {
                return false;
            }


            _A_cNb_A_0_cNb = _psi_s_Nb = _psi_g_Nb = _psi_ucr_N = _psi_ec_Nb = _N_Rk_cb = 0;
            
            _nBoltsInRow = _boltsAndEdgesHelper.BoltsInRow;
            Determine_N_0_Rk_cb();
            Determine_A_cNb_A_0_cNb();
            Determine_psi_s_Nb();
            Determine_psi_g_Nb();
            Determine_psi_ec_Nb();
            Determine_psi_ucr_Nb();
            
            _N_Rk_cb = _N_0_Rk_cb * _A_cNb_A_0_cNb * _psi_s_Nb * _psi_g_Nb * _psi_ec_Nb * _psi_ucr_N;
            return true;
        }

        private bool CheckNeedForBlowOutCheck()
        {
            // Example: with h_ef 100, a c_1 of 50 or less needs the check and 51 does not.
            if (_c_1 <= 0.5 * _h_ef)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        private void Determine_A_h()
        {
            _A_h = Math.PI / 4 * (_d_h * _d_h - _d * _d);
        }

        private void Determine_N_0_Rk_cb()
        {
            Determine_A_h();
            // Example: c_1 40, A_h 593.8 with root ≈ 24.37, and f_ck_cube 25 give 8 * 40 * 24.37 *
            // 5 ≈ 38,990.
            _N_0_Rk_cb = 8 * _c_1 * Math.Sqrt(_A_h) * Math.Sqrt(_f_ck_cube);
        }

        private void Determine_A_cNb_A_0_cNb()
        {
            Determine_A_c_Nb();
            Determine_A_0_c_Nb();
            _A_cNb_A_0_cNb = _A_c_Nb / _A_0_c_Nb;
        }

        private void Determine_A_0_c_Nb()
        {
            // This is the reference area (4 c_1)^2, so c_1 40 gives 25,600.
            _A_0_c_Nb = 16 * _c_1 * _c_1;
        }

        private void Determine_A_c_Nb()
        {
            /************
             * from Guid to basic design and assessment of fastening systems in concrete (februari 2012)
             * The level one calulation model for design calculations of fasteners in reinforced concrete structures
             * for blow out has been adopted as design method for fastener groups in uncracked and cracked reinforced
             * concrete structures. 
             * **********/

            _A_c_Nb = 0;                                                                                              //eq. 11.13

            // h_c_Nb is the smaller of h - h_ef and 2 c_1, and b_c_Nb adds 2 c_1 to it. Example: h
            // 300, h_ef 200 and c_1 40 give 100 > 80, so h_c_Nb is 80 and b_c_Nb is 160.
            double h_c_Nb = 0;
            if (_h_concrete - _h_ef < 2 * _c_1)
            {
                h_c_Nb = _h_concrete - _h_ef;
            }
            else
            {
                h_c_Nb = 2 * _c_1;
            }
            double b_c_Nb = 2 * _c_1 + h_c_Nb;

            for (int i = 0; i < _afstandenInrow.Length; i += 4)
            {
                double[] afstand = new double[4];
                bool[] rand = new bool[4];

                for (int j = 0; j < 4; j++)
                {
                    afstand[j] = _afstandenInrow[i + j];
                    rand[j] = _randenInrow[i + j];
                }
                _A_c_Nb += Determine_A_c_Nb_PerBolt(afstand, rand, b_c_Nb);
            }
        }

        /// <summary>
        /// Only the other pair of entries counts: edge 0 or 1 uses entries 2 and 3, and edge 2 or 3
        /// uses entries 0 and 1. Edge entries are capped at 2 c_1, and spacings give half their
        /// value, or 2 c_1 once above 4 c_1. Example with c_1 40 and edge 0: entry 2 = 100 (edge)
        /// and entry 3 = 120 (spacing) give 80 + 60 = 140, times 160 = 22,400, so the ratio is
        /// 0.875.
        /// </summary>
        private double Determine_A_c_Nb_PerBolt(double[] afstand, bool[] rand, double heightAcNb)
        {
            double width = 0;
            for (int i = 0; i < 4; i++)
            {
                if ((_rand == 0 || _rand == 1) && (i == 0 || i == 1)) //ga alleen naar i=2,3
                    continue;
                if ((_rand == 2 || _rand == 3) && (i == 2 || i == 3)) //ga alleen naar i=0,1
                    continue;

                if (rand[i])
                {
                    if (afstand[i] > (2 * _c_1))
                    {
                        width += 2 * _c_1;
                    }
                    else
                    {
                        width += afstand[i];
                    }
                }
                else
                {
                    if (afstand[i] > (4 * _c_1))
                    {
                        width += 2 * _c_1;
                    }
                    else
                    {
                        width += (0.5 * afstand[i]);
                    }
                }
            }
            return width * heightAcNb;
        }

        private void Determine_psi_s_Nb()
        {
            // Uses the same pair selection as the width, and the smallest edge entry among them
            // sets the factor; with no edge entry, edgemin stays 1e7 and the factor caps at 1.
            // Example: edgemin 60 and c_1 40 give 0.7 + 0.3 * 0.75 = 0.925.
            double edgemin = 10000000;
            for (int i = 0; i < _afstandenInrow.Length; i+=4)
            {
                for (int j = 0; j < 4; j++)
                {
                    if ((_rand == 0 || _rand == 1) && (j == 0 || j == 1)) //ga alleen naar j=2,3
                        continue;
                    if ((_rand == 2 || _rand == 3) && (j == 2 || j == 3)) //ga alleen naar j=0,1
                        continue;

                    if (_randenInrow[i + j] && _afstandenInrow[i + j] < edgemin)
                    {
                            edgemin = _afstandenInrow[i + j];
                    }
                }
            }

            _psi_s_Nb = Math.Min((0.7 + 0.3 * (edgemin / (2 * _c_1))), 1);
        }

        private void Determine_psi_g_Nb()
        {
            // s_1 falls back to 4 c_1 when the helper gives no spacing or a larger one, and then
            // the factor is 1. Example: 4 bolts, s_1 80 and c_1 40 give 2 + (1 - 2) * 0.5 = 1.5.
            if (_boltsAndEdgesHelper.DetermineSpacingPerpendicularToEdge().HasValue)
            {
                _s_1 = _boltsAndEdgesHelper.DetermineSpacingPerpendicularToEdge().Value;  
            }

            if(_boltsAndEdgesHelper.DetermineSpacingPerpendicularToEdge().HasValue == false
                || _s_1 > (4 * _c_1))
            {
                _s_1 = 4 * _c_1;
            }
            _psi_g_Nb = Math.Max(Math.Sqrt(_nBoltsInRow) + (1 - Math.Sqrt(_nBoltsInRow)) * (_s_1 / (4 * _c_1)), 1);
        }

        private void Determine_psi_ec_Nb()
        {         
            // The absolute value is stored back, so the e_N property returns a non-negative value
            // after a calculation. Example: e_N 40 and c_1 40 give 1 / 1.5 ≈ 0.667.
            _e_N = Math.Abs(_e_N);

            _psi_ec_Nb = Math.Min(1, (1.0 / (1 + 2 * (_e_N / (4 * _c_1)))));
        }

        private void Determine_psi_ucr_Nb()
        {
            if (_crackedConcrete)
            {
                _psi_ucr_N = 1.0;
            }
            else
            {
                _psi_ucr_N = 1.4;
            }
        }

        #endregion tension blow out

        #region properties
        public int NBoltsInRow
        {
            get
            {
                return _nBoltsInRow;
            }
        }

        public double c_1
        {
            get
            {
                return _c_1;
            }
        }

        public double s_1
        {
            get
            {
                return _s_1;
            }
        }

        public double N_Rk_cb
        {
            get
            {
                return _N_Rk_cb;
            }
        }

        public double N_0_Rk_cb
        {
            get
            {
                return _N_0_Rk_cb;
            }
        }

        public double A_cNb_A_0_cNb
        {
            get
            {
                return _A_cNb_A_0_cNb;
            }
        }
        
        public double Psi_s_Nb
        {
            get
            {
                return _psi_s_Nb;
            }
        }

        public double Psi_g_Nb
        {
            get
            {
                return _psi_g_Nb;
            }
        }

        public double Psi_ec_Nb
        {
            get
            {
                return _psi_ec_Nb;
            }
        }
        
        public double Psi_ucr_Nb
        {
            get
            {
                return _psi_ucr_N;
            }
        }

        public double A_c_Nb
        {
            get
            {
                return _A_c_Nb;
            }
        }

        public double A_0_c_Nb
        {
            get
            {
                return _A_0_c_Nb;
            }
        }

        public double e_N
        {
            get
            {
                return _e_N;
            }
        }

        public double d
        {
            get
            {
                return _d;
            }
        }

        public double d_h
        {
            get
            {
                return _d_h;
            }
        }

        public double A_h
        {
            get
            {
                return _A_h;
            }
        }
        #endregion properties
    }

    /// <remarks>
    /// NO seismic checks!
    /// </remarks>
    public class EN1992_4_2_A6_3_3_1
    {
        private double _V_Rk_s;
        private double _k_2;
        private double _A_s;
        private double _f_uk;

        public EN1992_4_2_A6_3_3_1(double As, double fuk)
        {
            _A_s = As;
            _f_uk = fuk;

            Determine_V_Rk_s();
        }

        private void Determine_k2()
        {
            _k_2 = 0.8;
        }

        /// <summary>
        /// k_2 is fixed at 0.8, so A_s 84.3 and f_uk 500 give 0.8 * 42,150 = 33,720; the setters
        /// for A_s and f_uk rerun this.
        /// </summary>
        private void Determine_V_Rk_s()
        {
            Determine_k2();
            _V_Rk_s = _k_2 * _A_s * _f_uk;
        }

        #region properties
        public double V_Rk_s
        {
            get
            {
                return _V_Rk_s;
            }
        }

        public double k_2
        {
            get
            {
                return _k_2;
            }
        }

        public double A_s
        {
            get
            {
                return _A_s;
            }
            set
            {
                _A_s = value;
                Determine_V_Rk_s();
            }
        }

        public double f_uk
        {
            get
            {
                return _f_uk;
            }
            set
            {
                _f_uk = value;
                Determine_V_Rk_s();
            }
        }
        #endregion properties

    }

    public class EN1992_4_2_A6_3_4
    {
        private double _V_Rk_cp;
        private double _N_Rk_c;
        /// <summary>
        /// Starts at 1, but Determine_k3 sets 0.75 before every use.
        /// </summary>
        private double _k_3 = 1;

        public EN1992_4_2_A6_3_4(EN1992_4_2_A6_2_5 en1992_4_2_A6_2_5)
        {
            // N_Rk_c is copied as a number, so later recalculation of the passed instance is not
            // seen here; assign N_Rk_c to refresh V_Rk_cp.
            _N_Rk_c = en1992_4_2_A6_2_5.N_Rk_c;
            Determine_V_Rk_cp();
        }

        private void Determine_V_Rk_cp()
        {
            Determine_k3();

            // Example: N_Rk_c 15,052 gives V_Rk_cp 0.75 * 15,052 = 11,289.
            _V_Rk_cp = _k_3 * _N_Rk_c;
        }

        private void Determine_k3()
        {
            _k_3 = 0.75;
        }

        #region properties
        public double V_Rk_cp
        {
            get
            {
                return _V_Rk_cp;
            }
        }

        public double k_3
        {
            get
            {
                return _k_3;
            }
        }

        public double N_Rk_c
        {
            get
            {
                return _N_Rk_c;
            }
            set
            {
                _N_Rk_c = value;
                Determine_V_Rk_cp();
            }
        }
        #endregion properties
    }
}
