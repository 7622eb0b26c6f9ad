/*
 * Computes the characteristic concrete edge-failure shear resistance V_Rk_c of a fastener group as
 * the product of a basic value V_0_Rk_c, the area ratio A_c_V/A_0_c_V and the ψ factors. The
 * constructor caps the inputs and splits the design shear VEd into a cosine part and a sine part.
 * It then tries each of the four edges through the shared BoltsAndEdgesHelper, whose Rand setting
 * selects which distance and edge-flag arrays it returns. Each edge the load points towards gets a
 * utilisation |VE|/V_Rk, the edge with the highest one governs, and all factors are recomputed for
 * it so the public properties describe that edge.
 */
using concretefasteningsHelper;
using System;
using System.Linq;

namespace EN1992_4_2
{
    public class EN1992_4_2_A6_3_5
    {

        private double _V_Rk_c;
        private double _V_0_Rk_c;
        private double _A_cV_A_0_cV;
        private double _psi_h_V;
        private double _psi_s_V;
        private double _psi_ec_V;
        private double _psi_alpha_V;
        private double _psi_re_V;
        private double _alpha;
        private double _beta; 
        private double _f_ck_cube;
        private double _c_1;
        private double _c_2;
        private double _d_nom;
        private double _l_f;
        private double _A_c_V;
        private double _A_0_c_V;
        private double _h;
        private double _e_V;
        private double _VE1;
        private double _VE2;
        private double _VEd;
        private double _alpha_V;
        private bool _crackedConcrete;
        private Article6_3_5_2_7 _article6_3_5_2_7;
        private double _c2_max;
        private double _c_cr_N;
        /// <summary>
        /// Shared with the caller; its Rand is overwritten here and after construction is left at
        /// the governing edge, or at 3 if none governed.
        /// </summary>
        private BoltsAndEdgesHelper _boltsandEdgesHelper;
        /// <summary>
        /// Flattened distances, four per bolt; value i of the first block also serves as c_1 for
        /// edge i.
        /// </summary>
        private double[] _afstandenInRow;
        private bool[] _randenInRow;
        /// <summary>
        /// Current edge 0 to 3; CorrectAngle and Determine_A_c_V_perBolt read it, so it must be set
        /// before either runs.
        /// </summary>
        private int _rand;
        /// <summary>
        /// Height of the failure area: 1.5·c_1, capped at the member thickness h.
        /// </summary>
        private double _A_c_V_Height;

        //Properties
        public double V_0_Rk_c { get { return _V_0_Rk_c; } }
        public double A_cV_A_0_cV { get { return _A_cV_A_0_cV; }}
        public double Psi_h_V { get { return _psi_h_V; } }
        public double Psi_s_V { get { return _psi_s_V; } }
        public double Psi_ec_V { get { return _psi_ec_V; } }
        public double Psi_alpha_V { get { return _psi_alpha_V; } }
        public double Psi_re_V { get { return _psi_re_V; } }
        /// <summary>
        /// These setters only store the value; V_Rk_c is not recomputed, and Alpha and Beta are
        /// overwritten for every edge.
        /// </summary>
        public double Alpha { get { return _alpha; } set { _alpha = value; } }
        public double Beta { get { return _beta; } set { _beta = value; } }
        public double F_ck_cube { get { return _f_ck_cube; } set { _f_ck_cube = value; } }
        public double C_1 { get { return _c_1; } set { _c_1 = value; } }
        public double C_2 { get { return _c_2; } set { _c_2 = value; } }
        public double D_nom { get { return _d_nom; } set { _d_nom = value; } }
        public double L_f { get { return _l_f; } set { _l_f = value; } }
        
        public double A_c_V { get { return _A_c_V; } set { _A_c_V = value; } }
        public double A_0_c_V { get { return _A_0_c_V; } set { _A_0_c_V = value; } }
        public double H { get { return _h; } }
        public double E_V { get { return _e_V; } }
        public Article6_3_5_2_7 Article6_3_5_2_7 { get { return _article6_3_5_2_7; } }



        /// <summary>
        /// All work happens here: d_nom must be capped before l_f, and VEd split before the edge
        /// search, which reads _VE1 and _VE2.
        /// </summary>
        public EN1992_4_2_A6_3_5(BoltsAndEdgesHelper helper, double fckcube, double c_cr_N, double dnom, double hef, double eV,double alphaV, double VEd, bool crackedconcrete, Article6_3_5_2_7 article6_3_5_2_7, double concreteheight)
        {
            _boltsandEdgesHelper = helper;

            Determine_d_nom(dnom);
            Determine_l_f(hef);
            _f_ck_cube = fckcube;
            _h = concreteheight;
            _e_V = eV;
            _alpha_V = alphaV;
            _VEd = VEd;
            _crackedConcrete = crackedconcrete;
            _article6_3_5_2_7 = article6_3_5_2_7;
            _c_cr_N = c_cr_N;
            DetermineShearForceInXAndYDirection();
            Determine_V_Rk_c();
        }

        private void Determine_d_nom(double dnom)
        {
            _d_nom = Math.Min(dnom, 60); //doc: en 6.3.5.2(1)
        }

        private void Determine_l_f(double hef)
        {
            // Uses the capped d_nom: hef 150 with d_nom 16 gives min(150, 128) = 128.
            _l_f = Math.Min(hef, 8 * _d_nom);//doc: en 6.3.5.2(1)
        }

        private void Determine_V_Rk_c()//EN1992_4-2-A-6-3-5_(2)
        {
            // Any real ratio beats the start value, and V_Rk_c stays 1e16 if no edge qualifies.
            double maxRatio = -999999;
            _V_Rk_c = 1e16;
            int worstEdge=-1;
            // The loop overwrites _alpha_V with an edge-relative angle, so each edge starts again
            // from this copy of the input.
            double backupalphaV = _alpha_V;
            for (int i = 0; i < 4; i++)
            {
                _rand = i;
                _boltsandEdgesHelper.Rand = i;
                _afstandenInRow = _boltsandEdgesHelper.AfstandenInrow;
                // A non-empty array must hold whole blocks of four values, with RandenInrow at
                // least as long.
                if (_afstandenInRow.Length != 0)
                {
                    _randenInRow = _boltsandEdgesHelper.RandenInrow;
                    _c_1 = _afstandenInRow[i];//afhankelijk van de rand.
                    _A_c_V_Height = 1.5 * _c_1 > _h ? _h : 1.5 * _c_1;
                    Determine_V_0_Rk_c();
                    Determine_A_0_c_V();
                    Determine_A_c_V_perEdge(i);
                    Determine_A_cV_A_0_cV();
                    Determine_psi_s_V();
                    Determine_psi_h_V();
                    Determine_psi_ec_V();
                    _alpha_V = CorrectAngle(backupalphaV);

                    // Only edges within 90° of the load are checked; input 200° gives relative
                    // angles 20, 160, 70 and 110, so edges 0 and 2 are checked.
                    if (_alpha_V <= 90.01)
                    {
                        Determine_psi_alpha_V();
                        Determine_Psi_re_V();

                        double VRKtemp = _V_0_Rk_c * _A_cV_A_0_cV * _psi_s_V * _psi_h_V * _psi_ec_V * _psi_alpha_V * _psi_re_V;
                        double VE = RetrieveCurrentPerpendicularLoading(i);
                        // Abs ignores the sign of the component; the highest utilisation governs,
                        // not necessarily the lowest resistance.
                        double ratio = Math.Abs(VE / VRKtemp);
                        if (ratio > maxRatio)
                        {
                            worstEdge = i;
                            maxRatio = ratio;
                        }
                    }
                }
            }
            if (worstEdge != -1)
            {
                // Restore the input angle, because the loop left it corrected for the last edge it
                // processed.
                _alpha_V = backupalphaV;
                _rand = worstEdge;
                _boltsandEdgesHelper.Rand = worstEdge;
                _afstandenInRow = _boltsandEdgesHelper.AfstandenInrow;
                _randenInRow = _boltsandEdgesHelper.RandenInrow;

                _c_1 = _afstandenInRow[worstEdge];
                _A_c_V_Height = 1.5*_c_1 > _h ? _h : 1.5*_c_1;

                Determine_V_0_Rk_c();
                Determine_A_0_c_V();
                Determine_A_c_V_perEdge(worstEdge);
                Determine_A_cV_A_0_cV();
                Determine_psi_s_V();
                Determine_psi_h_V();
                Determine_psi_ec_V();
                _alpha_V = CorrectAngle(_alpha_V);

                Determine_psi_alpha_V();
                Determine_Psi_re_V();
                _V_Rk_c = _V_0_Rk_c * _A_cV_A_0_cV * _psi_h_V * _psi_s_V * _psi_ec_V * _psi_alpha_V * _psi_re_V;
            }
        }


        /// <summary>
        /// Edges 0 and 1 take the cosine part of VEd, edges 2 and 3 the sine part.
        /// </summary>
        private double RetrieveCurrentPerpendicularLoading(int rand)
        {
            switch (rand)
            {
                case 0:
                    return _VE1;
                case 1:
                    return _VE1;
                case 2:
                    return _VE2;
                case 3:
                    return _VE2;
                default:
                    throw new Exception("should not be possible ");
            }
        }

        private void DetermineShearForceInXAndYDirection()
        {
             // Example: VEd 10 at 200° gives VE1 ≈ −9.40 and VE2 ≈ −3.42.
             _VE1 = _VEd * Math.Cos(SytaRel.MathUtil.DegreesToRadians(_alpha_V));
             _VE2 = _VEd * Math.Sin(SytaRel.MathUtil.DegreesToRadians(_alpha_V));
 
        }

        /// <summary>
        /// Edge 0 uses |α−180|, edge 1 folds angles above 180 to 360−α, edge 2 uses |α−270|, edge 3
        /// uses |α−90|.
        /// </summary>
        private double CorrectAngle(double alpha)
        {
            if (_rand == 0)//left
            {
                alpha = alpha - 180;
                alpha = Math.Abs(alpha);
            }
            else if (_rand == 1)
            {
                if (alpha > 180) { alpha = 360 - alpha; }
            }
            else if (_rand == 2)//boven
            {
                alpha = alpha - 270;
                alpha = Math.Abs(alpha);
            }
            else
            {
                alpha = alpha - 90;
                alpha = Math.Abs(alpha);
            }
            return alpha;
        }

        private void Determine_Alpha()
        {
            _alpha = 0.1 * (Math.Pow((_l_f / _c_1), 0.5));
        }

        private void Determine_Beta()
        {
            _beta = 0.1 * Math.Pow((_d_nom / _c_1), 0.2);
        }

        private void Determine_V_0_Rk_c()//EN1992_4_2-A6-3-5_(3)
        {
            // Alpha and beta depend on c_1, so they are redone per edge; l_f 128, d_nom 16 and c_1
            // 100 give about 0.113 and 0.069.
            Determine_Alpha();
            Determine_Beta();
            _V_0_Rk_c= 1.6 * Math.Pow(_d_nom, _alpha) * Math.Pow(_l_f, _beta) * Math.Pow(_f_ck_cube, 0.5) * Math.Pow(_c_1, 1.5);
        }

        private void Determine_A_0_c_V()//EN1992_4-2-A-6-3-5_(8)
        {
            // Width 3·c_1 times height 1.5·c_1; c_1 100 gives 45000.
            _A_0_c_V = 4.5 * _c_1 * _c_1;
        }

        private void Determine_A_c_V_perEdge(int edge)
        {
            _A_c_V = 0;
            for (int i = 0; i < _afstandenInRow.Length; i += 4)//kijk naar afstanden per bout
            {
                double[] afstanden = new double[4];//low,left,up,right
                bool[] randen = new bool[4];
                for (int j = 0; j < 4; j++)
                {
                    afstanden[j] = _afstandenInRow[i + j];
                    randen[j] = _randenInRow[i + j];
                }

                _A_c_V += Determine_A_c_V_perBolt(afstanden, randen, _A_c_V_Height);
            }
        }

        private double Determine_A_c_V_perBolt(double[] afstand, bool[] rand, double heightAcV)//EN1992_4-1-A-6-3-5_(7)
        {
            double halfAcV = 0;
            for (int i = 0; i < 4; i++)//front,left,up,right
            {
     

                // Only the sides along the checked edge add width: edges 0 and 1 use indices 2 and
                // 3, edges 2 and 3 use indices 0 and 1.
                if ((_rand == 0 || _rand == 1) && (i == 0 || i == 1))//do not compute distance fot the wrong sides.
                {
                }
                else if ((_rand == 2 || _rand == 3) && (i == 2 || i == 3))//do not compute distance fot the wrong sides.
                {
                }
                else
                {
                    // Towards a free edge the width is min(distance, 1.5·c_1).
                    if (rand[i] == true)//is free edge
                    {
                        if (afstand[i] > 1.5 * _c_1)
                        {
                            halfAcV += 1.5 * _c_1;
                        }
                        else
                        {
                            halfAcV += afstand[i];
                        }
                    }
                    else//no free edge
                    {
                        // Otherwise half the distance counts, capped at 1.5·c_1 beyond 3·c_1: with
                        // c_1 100, 200 adds 100 and 400 adds 150.
                        if (afstand[i] > (3 * _c_1))
                        {
                            halfAcV += 1.5 * _c_1;
                        }
                        else
                        {
                            halfAcV += 0.5 * afstand[i];
       
                        }
                    }
                }

            }

            // Example: c_1 100, h 200, free-edge sides 80 and 300 give (80 + 150)·150 = 34500.
            return halfAcV * heightAcV;
        }

        private void Determine_psi_s_V()//EN1992_4-2-A-6-3-5_(12)
        {
            _c_2= _boltsandEdgesHelper.C_2_min;
            // c_2 75 with c_1 100 gives 0.85; c_2 of 1.5·c_1 or more gives 1.
            _psi_s_V = Math.Min(0.7 + 0.3 * (_c_2 / (1.5*_c_1)), 1);
        }

        private void Determine_psi_h_V()//EN1992_4-2-A-6-3-5_(15)
        {
            // At least 1: c_1 100 with h 200 gives √0.75, so 1; with h 100 it gives about 1.22.
            _psi_h_V = Math.Max(Math.Pow((1.5 * (_c_1 / _h)), 0.5), 1); 
        }

        private void Determine_A_cV_A_0_cV()//EN1992_4-2-A-6-3-5_(6)
        {
            _A_cV_A_0_cV = _A_c_V / _A_0_c_V;
        }

        private void Determine_psi_ec_V()//EN1992_4-2-A-6-3-5_(13)
        {
            // e_V 0 gives 1, e_V 150 with c_1 100 gives 0.5; the cap at 1 also covers negative
            // e_V.
            _psi_ec_V = Math.Min(1 / (1 + 2 * (_e_V / (3 * _c_1))), 1); // c_2 wordt c_1 in het tweede lid !
        }

        private void Determine_psi_alpha_V()//EN1992_4-2-A-6-3-5_(14)
        {
            double x = Math.Cos(SytaRel.MathUtil.DegreesToRadians(_alpha_V));
            double y = Math.Sin(SytaRel.MathUtil.DegreesToRadians(_alpha_V));
            double denominator = (x * x) + (0.16 * y * y);
            // 0° gives 1, 60° gives √(1/0.37) ≈ 1.64, 90° gives 2.5.
            _psi_alpha_V = Math.Max(Math.Sqrt(1 / denominator), 1);
        }

        private void Determine_Psi_re_V()//EN1992_4-2-A-6-3-5_(26)
        {
            if (_crackedConcrete && _article6_3_5_2_7 == Article6_3_5_2_7.noEdgeReinforcement)
            {
                _psi_re_V = 1;

            }
            else if (_crackedConcrete && _article6_3_5_2_7 == Article6_3_5_2_7.EdgeReinforcement_12_mm)
            {
                _psi_re_V = 1.2;

            }
            else if ((_crackedConcrete && _article6_3_5_2_7 == Article6_3_5_2_7.EdgeReinforcement_hoh_100mm) || (_crackedConcrete==false))
            {
                _psi_re_V = 1.4;

            }
            else
            {
                // Reached for cracked concrete with wiremesh or any value not listed above.
                _psi_re_V = 1; // in other cases
            }
        }

        /// <summary>
        /// Stays 1e16 when no edge had distances and a relative angle within 90.01°.
        /// </summary>
        public double V_Rk_c
        {
            get { return _V_Rk_c; }
        }

    
    }
}
