/*
 * Computes a characteristic shear resistance for a bolt group near concrete edges as a base value
 * times seven factors, tried against each of four edges, keeping the smallest result. The
 * constructor stores the inputs and runs the whole calculation, so every property is fixed once
 * the object exists. For each edge the helper's Rand is set first, which changes what
 * AfstandenInrow, RandenInrow, C_2_min and C_2_max return. The factor methods then read and write
 * shared fields in a fixed order. After the search the governing edge is computed again, so the
 * exposed factors belong to it and not to the last edge tried.
 */
using System;
using System.Linq;
using concretefasteningsHelper;

namespace cur25
{
    public class CUR25_8_2_2_5
    {
        private double _V_Rk_c, _V_0_Rk_c, _psi_A_V, _psi_h_V, _psi_s_V, _psi_ec_V, _psi_alpha_V, _psi_ucr_V;
        private double _k_4, _f_ck, _c_1, _c_2;
        private double _d_nom, _l_f;
        private double _A_c_V, _A_0_c_V, _h;
        private double _e_V, _alpha_V;
        private bool _crackedConcrete;
        private figuur24 _fig24;
        private double _c2_max, _c_cr_N;
        private BoltsAndEdgesHelper _boltsandEdgesHelper;
        private const double onethird = (1.0 / 3);
        /// <summary>
        /// Holds four entries per bolt, one per edge number, for the edge selected on the helper;
        /// _randenInRow is read in parallel with it.
        /// </summary>
        private double[] _afstandenInRow;
        private bool[] _randenInRow;
        private int _rand;
        private double _A_c_V_Height;

        public CUR25_8_2_2_5(BoltsAndEdgesHelper helper, double fck, double c_cr_N, double dnom, double hef, double eV, double alphaV, bool crackedconcrete, figuur24 fig24, double concreteheight)
        {
            _boltsandEdgesHelper = helper;
            _d_nom = dnom;
            _l_f = hef;
            _f_ck = fck;
            _h = concreteheight;
            _e_V = eV;
            _alpha_V = alphaV;
            _crackedConcrete = crackedconcrete;
            _fig24 = fig24;
            _c_cr_N = c_cr_N;
            Determine_V_Rk_c();
        }

        private void Determine_V_Rk_c()
        {
            Determine_k4();
            // This is a sentinel: if no edge returns any distances, rand stays -1, V_Rk_c keeps
            // this value and the factor fields are never set.
            _V_Rk_c = 1E16;
            int rand = -1;
            double alpha_V = _alpha_V;
            for (int i = 0; i < 4; i++)
            {
                _rand = i;
                _boltsandEdgesHelper.Rand = i;
                _afstandenInRow = _boltsandEdgesHelper.AfstandenInrow;
                if (_afstandenInRow.Length != 0)
                {
                    _randenInRow = _boltsandEdgesHelper.RandenInrow;
                    // The height comes from the unreduced distance at index i, so
                    // Determine_Rare_Circumstances, which runs later, does not change it.
                    _A_c_V_Height = 1.5 * _boltsandEdgesHelper.AfstandenInrow[i];
                    if (_A_c_V_Height > _h) _A_c_V_Height = _h;
                    //we hebben nu de afstanden en of er een rand bij zit(degenerate dus)
                    _c_1 = _afstandenInRow[i];
                    Determine_Rare_Circumstances();
                    Determine_V_0_Rk_c();
                    Determine_A_0_c_V();
                    Determine_A_c_V_perEdge(i);
                    Determine_psi_A_V();
                    Determine_psi_h_V();
                    Determine_psi_s_V();
                    Determine_psi_ec_V();
                    // Each edge rotates the saved input angle, so one edge's correction does not
                    // carry over into the next.
                    _alpha_V = CorrectAngle(alpha_V);
                    Determine_psi_alpha_V();
                    Determine_Psi_ucr_V();
                    double ans = _V_0_Rk_c * _psi_A_V * _psi_h_V * _psi_s_V * _psi_ec_V * _psi_alpha_V * _psi_ucr_V;
                    if (ans < _V_Rk_c)
                    {
                        rand = i;
                        _V_Rk_c = ans;
                    }
                }
            }
            // Repeating the steps for the chosen edge leaves the fields, and the helper's Rand, on
            // the governing edge; without it they would hold the last edge that had distances.
            if (rand != -1)
            {
                //om _alpha_V weer de originele waarde toe te kennen
                _alpha_V = alpha_V;
                //en wederom alle informatie checken
                _rand = rand;
                _boltsandEdgesHelper.Rand = rand;
                _afstandenInRow = _boltsandEdgesHelper.AfstandenInrow;
                _randenInRow = _boltsandEdgesHelper.RandenInrow;
                _A_c_V_Height = 1.5 * _boltsandEdgesHelper.AfstandenInrow[rand];
                if (_A_c_V_Height > _h) _A_c_V_Height = _h;
                //we hebben nu de afstanden en of er een rand bij zit(degenerate dus)
                _c_1 = _afstandenInRow[rand];
                Determine_Rare_Circumstances();
                Determine_V_0_Rk_c();
                Determine_A_0_c_V();
                Determine_A_c_V_perEdge(rand);
                Determine_psi_A_V();
                Determine_psi_h_V();
                Determine_psi_s_V();
                Determine_psi_ec_V();
                _alpha_V = CorrectAngle(_alpha_V);
                Determine_psi_alpha_V();
                Determine_Psi_ucr_V();
                _V_Rk_c = _V_0_Rk_c * _psi_A_V * _psi_h_V * _psi_s_V * _psi_ec_V * _psi_alpha_V * _psi_ucr_V;
            }
        }

        private double CorrectAngle(double alpha)
        {
            // Turns the load angle into one relative to the edge: for example 30 becomes 150 for
            // edge 0, 300 becomes 30 for edge 2, and 30 becomes 60 for edge 3.
            if (_rand == 0)
            {
                alpha -= 180;
                alpha = Math.Abs(alpha);
            }
            else if (_rand == 1)
            {
                if (alpha > 180) alpha = 360 - alpha;
            }
            else if (_rand == 2)
            {
                alpha += 90;
                if (alpha > 360) alpha -= 360;
            }
            else
            {
                alpha -= 90;
                alpha = Math.Abs(alpha);
            }
            return alpha;
        }

        private void Determine_k4()
        {
            // For example, dnom 16 and hef 100 give 0.45 * 4 * 6.25^0.2 ≈ 2.60.
            _k_4 = 0.45 * Math.Pow(_d_nom, 0.5) * Math.Pow((_l_f / _d_nom), 0.2);
        }

        private void Determine_V_0_Rk_c()
        {
            _V_0_Rk_c = _k_4 * Math.Pow(_f_ck, 0.5) * Math.Pow(_c_1, 1.5);
        }

        private void Determine_A_0_c_V()
        {
            _A_0_c_V = 4.5 * _c_1 * _c_1;
        }

        private void Determine_A_c_V_perEdge(int edge)
        {
            _A_c_V = 0;
            // Steps through the bolts in blocks of four entries and adds up each bolt's projected
            // area.
            for (int i = 0; i < _afstandenInRow.Length; i += 4)
            {
                double[] afstand = new double[4];
                bool[] rand = new bool[4];
                for (int x = 0; x < 4; x++)
                {
                    afstand[x] = _afstandenInRow[i + x];
                    rand[x] = _randenInRow[i + x];
                }
                _A_c_V += Determine_A_c_V_perBolt(afstand, rand, _A_c_V_Height);
            }
        }

        private double Determine_A_c_V_perBolt(double[] afstand, bool[] rand, double heightAcV)
        {
            double A_e_All = 0;
            for (int j = 0; j < 4; j++)
            {
                // The two directions that belong to the loaded edge's own axis are skipped; only
                // the other two add width.
                if ((_rand == 0 || _rand == 1) && (j == 0 || j == 1)) { }
                else if ((_rand == 2 || _rand == 3) && (j == 2 || j == 3)) { }
                else
                {
                    if (rand[j])
                    {
                        // For example, with c1 = 100 and height 150, a flagged side at 80 adds 80
                        // and an unflagged side at 400 adds 150, giving 230 * 150 = 34500.
                        if (afstand[j] > 1.5 * _c_1) A_e_All += (1.5 * _c_1);
                        else A_e_All += afstand[j];
                    }
                    else
                    {
                        if (afstand[j] > 3 * _c_1) A_e_All += (1.5 * _c_1);
                        else A_e_All += (0.5 * afstand[j]);
                    }
                }
            }
            return A_e_All * heightAcV;
        }

        private void Determine_psi_s_V()
        {
            _c_2 = _boltsandEdgesHelper.C_2_min;
            // A zero C_2_min is treated as no side edge, so the ratio is infinite and the factor
            // caps at 1; for example c2 = 150 and c1 = 200 give 0.85.
            if (_c_2 == 0) _c_2 = double.PositiveInfinity;
            _psi_s_V = Math.Min(0.7 + 0.3 * (_c_2 / (1.5 * _c_1)), 1);
        }

        private void Determine_psi_h_V()
        {
            // The factor is at least 1; for example c1 = h = 200 gives 1.5^(1/3) ≈ 1.145.
            _psi_h_V = Math.Max(Math.Pow((1.5 * (_c_1 / _h)), onethird), 1);
        }

        private void Determine_psi_A_V()
        {
            _psi_A_V = _A_c_V / _A_0_c_V;
        }

        private void Determine_psi_ec_V()
        {
            // An eV of 0 gives 1; a negative eV would give more than 1 and is capped.
            _psi_ec_V = Math.Min(1 / (1 + 2 * ((_e_V) / (3 * _c_1))), 1);
        }

        private static double DegreesToRadians(double degrees)
        {
            return (2d * Math.PI) * (degrees / 360d);
        }

        private void Determine_psi_alpha_V()
        {
            // An angle outside 0 to 360 matches no branch and keeps the previous factor. At 60°: 1
            // / (0.5 + 0.433) ≈ 1.07.
            if ((_alpha_V <= 55 && _alpha_V >= 0) || (_alpha_V <= 360 && _alpha_V > 305))
            {
                _psi_alpha_V = 1;
            }
            else if ((_alpha_V <= 90 && _alpha_V > 55) || (_alpha_V <= 305 && _alpha_V > 270))
            {
                _psi_alpha_V = 1 / (Math.Cos(DegreesToRadians(_alpha_V)) + 0.5 * Math.Abs(Math.Sin(DegreesToRadians(_alpha_V))));
            }
            else if ((_alpha_V > 90 && _alpha_V <= 270))
            {
                _psi_alpha_V = 2;
            }
        }

        private void Determine_Psi_ucr_V()
        {
            // Every case that is not cracked, including uncracked concrete, falls through to 1.4.
            if (_crackedConcrete && _fig24 == figuur24.ongewapend)
            {
                _psi_ucr_V = 1.0;
            }
            else if (_crackedConcrete && _fig24 == figuur24.randstaaf_ds_12_mm)
            {
                _psi_ucr_V = 1.2;
            }
            else _psi_ucr_V = 1.4;
        }

        private void Determine_Rare_Circumstances()
        {
            _c2_max = _boltsandEdgesHelper.C_2_max;
            // Only when both C_2_max and h are below 1.5 * c1 is c1 lowered; for example c1 = 200,
            // C_2_max = 150, h = 240 give max(100, 160) = 160.
            if (_c2_max < 1.5 * _c_1 && _h < 1.5 * _c_1)
            {
                _c_1 = Math.Max(_c2_max / 1.5, _h / 1.5);
            }
        }

        #region properties
        /// <summary>
        /// Every value here belongs to the governing edge found in the constructor.
        /// </summary>
        public double V_Rk_c { get { return _V_Rk_c; } }
        public double V_0_Rk_c { get { return _V_0_Rk_c; } }
        public double Psi_A_V { get { return _psi_A_V; } }
        public double Psi_h_V { get { return _psi_h_V; } }
        public double Psi_s_V { get { return _psi_s_V; } }
        public double Psi_ec_V { get { return _psi_ec_V; } }
        public double Psi_alpha_V { get { return _psi_alpha_V; } }
        public double Psi_ucr_V { get { return _psi_ucr_V; } }
        public double K_4 { get { return _k_4; } }
        public double C_1 { get { return _c_1; } }
        public double C_2 { get { return _c_2; } }
        public double A_c_V { get { return _A_c_V; } }
        public double A_0_c_V { get { return _A_0_c_V; } }
        public double H { get { return _h; } }
        public double E_V { get { return _e_V; } }
        public figuur24 Fig24 { get { return _fig24; } }
        #endregion
    }
}
