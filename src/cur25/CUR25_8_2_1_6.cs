/*
 * Works out the blow-out resistance of cast-in headed anchors near one loaded edge. The
 * constructor accepts only the Ingestort anchor type and only stores its inputs; each call to
 * Determine_N_Rk_cb then picks an edge. It sets that edge on the shared BoltsAndEdgesHelper and
 * reads the row of distances and edge flags for that edge. It skips the edge when its distance is
 * more than half the embedment depth. Otherwise it multiplies a basic resistance by the area,
 * spacing, eccentricity and cracking factors. The result is refreshed only when the method returns
 * true, so N_Rk_cb should be read only after a true return.
 */
using System;
using System.Linq;
using concretefasteningsHelper;
using SytaRel;

namespace cur25
{
    public class CUR25_8_2_1_6
    {
        #region Private variables

        /// <summary>
        /// Records which basic-resistance formula was used on the last calculation, and is exposed
        /// through D_h_d_1_5.
        /// </summary>
        private bool _d_h_d_1_5;
        private double _c;
        private double _d_h;
        private double _d;
        private double _h_concrete;
        private double _h_ef;
        private double _f_ck;
        private double _N_Rk_cb;
        private double _N_0_Rk_cb;
        private double _psi_A_Nb;
        private double _psi_s_Nb;
        private double _psi_ec_Nb;
        private double _psi_ucr_Nb;
        private double _A_c_Nb;
        private double _A_0_c_Nb;
        private double[] _afstandenInrow;
        private bool[] _randenInrow;
        private int _rand;
        private int _nBoltsInRow;
        private double _e_N;
        private bool _crackedConcrete;
        private bool bDone;
        private BoltsAndEdgesHelper _boltsAndEdgesHelper;

        #endregion Private variables

        #region Public properties

        public double c
        {
            get { return _c; }
        }

        public double N_Rk_cb
        {
            get { return _N_Rk_cb; }
        }

        public double N_0_Rk_cb
        {
            get { return _N_0_Rk_cb; }
        }

        public double Psi_A_Nb
        {
            get { return _psi_A_Nb; }
        }

        public double Psi_s_Nb
        {
            get { return _psi_s_Nb; }
        }

        public double Psi_ec_Nb
        {
            get { return _psi_ec_Nb; }
        }

        public double Psi_ucr_Nb
        {
            get { return _psi_ucr_Nb; }
        }

        public double A_c_Nb
        {
            get { return _A_c_Nb; }
        }

        public double A_0_c_Nb
        {
            get { return _A_0_c_Nb; }
        }

        public double e_N
        {
            get { return _e_N; }
        }

        public double d
        {
            get { return _d; }
        }

        public double d_h
        {
            get { return _d_h; }
        }

        #endregion Public properties

        #region Constructor

        public CUR25_8_2_1_6(CUR25AnchorType anchortype, BoltsAndEdgesHelper helper, double fck, bool concretecracked, double hef, double h, double d, double d_h, double e_N)
        {
            // The constructor rejects every anchor type except Ingestort with an exception.
            if (anchortype != CUR25AnchorType.Ingestort)
                throw new Exception("No need for this article (8.2.1.6) for this type of anchor.");
            _crackedConcrete = concretecracked;
            _boltsAndEdgesHelper = helper;
            _f_ck = fck;
            _h_concrete = h;
            _h_ef = hef;
            _e_N = e_N;
            _d_h = d_h;
            _d = d;
        }

        #endregion Constructor

        #region Internal methods

        /// <summary>
        /// Returns false without touching the factors or N_Rk_cb when there are no row distances,
        /// or when the edge is far enough away. In those cases the previous results remain in
        /// place.
        /// </summary>
        public bool Determine_N_Rk_cb(int edge)
        {
            // When this flag is set, the method clears N_Rk_cb and reports no result.
            if (bDone)
            {
                _N_Rk_cb = 0.0;
                return false;
            }
            //determine if this edge has anchors in combination of adjacent edges
            _boltsAndEdgesHelper.Rand = edge;
            
            //find all distances in this row
            _afstandenInrow = _boltsAndEdgesHelper.AfstandenInrow;
            _randenInrow = _boltsAndEdgesHelper.RandenInrow;

            // Setting Rand on the helper above must come first, because the row distances and
            // flags it returns depend on that edge.
            if (_afstandenInrow.Length == 0)
                return false;

            _rand = edge;
            // The distance to the loaded edge is the row entry whose index equals the edge number,
            // which is in the first group of four.
            _c = _afstandenInrow[edge];

            // Blow-out is only checked when c ≤ 0.5·h_ef. For example, with h_ef = 100, an edge at
            // 50 is checked and an edge at 51 is skipped.
            if (!CheckNeedForBlowOutCheck())
                return false;

            // All factors are reset before they are recomputed. The area factor step must follow
            // Determine_N_0_Rk_cb, because both rely on _c having been set above.
            _psi_A_Nb = _psi_s_Nb = _psi_ucr_Nb = _psi_ec_Nb = _N_Rk_cb = 0.0;

            //find number of bolts in row
            _nBoltsInRow = _boltsAndEdgesHelper.BoltsInRow;
        
            Determine_N_0_Rk_cb();
            Determine_psi_A_Nb();
            Determine_psi_s_Nb();
            Determine_psi_ec_Nb();
            Determine_psi_ucr_Nb();

            _N_Rk_cb = _N_0_Rk_cb * _psi_A_Nb * _psi_s_Nb * _psi_ec_Nb * _psi_ucr_Nb;
            return true;
        }

        #endregion Internal methods

        #region Private methods

        private bool CheckNeedForBlowOutCheck()
        {
            if (_c <= 0.5 * _h_ef)
            {
                return true;
            }
            return false;
        }

        private void Determine_N_0_Rk_cb()
        {
            // When MathUtil.Equals treats d_h/d as equal to 1.5, the simpler constant formula is
            // used.
            if (MathUtil.Equals((_d_h / _d), 1.5, 1000))
            {
                _d_h_d_1_5 = true;
                // For example, c = 40, d = 20 and f_ck = 25 give 7.4 × 40 × 20 × 5 = 29600.
                _N_0_Rk_cb = 7.4 * _c * _d * System.Math.Pow(_f_ck, 0.5);
            }
            else
            {
                _d_h_d_1_5 = false;
                // The general form scales with the square root of (d_h/d)² − 1. At a ratio of 1.5
                // this is about 1.118, and 6.7 × 1.118 ≈ 7.49, which is close to the 7.4 used
                // above.
                _N_0_Rk_cb = 6.7 * System.Math.Pow((_d_h * _d_h) / (_d * _d) - 1, 0.5) * _c * _d * System.Math.Pow(_f_ck, 0.5);
            }
        }

        public bool D_h_d_1_5
        {
            get { return _d_h_d_1_5; }
        }

        private void Determine_psi_A_Nb()
        {
            Determine_A_c_Nb();
            Determine_A_0_c_nb();
            _psi_A_Nb = _A_c_Nb / _A_0_c_Nb;
        }

        private void Determine_A_0_c_nb()
        {
            // The reference area is a square of side 6·c. For c = 40 this is 57600.
            _A_0_c_Nb = 36 * _c * _c;
        }

        private void Determine_A_c_Nb()
        {
            _A_c_Nb = 0;
            // The height below the head is the remaining slab depth, capped at 3·c. The full
            // height adds 3·c above that.
            double height = 0;
            //alleen hele hoge afstanden loodrecht op de rand doodrekenen
            if ((_h_concrete - _h_ef) < 3 * _c)
            {
                height = _h_concrete - _h_ef;
            }
            else
            {
                height = 3 * _c;
            }
            double heightAcNb = 3 * _c + height;
            // The row arrays hold four entries per anchor. The area is the sum of each anchor's
            // base width times the common height.
            for (int i = 0; i < _afstandenInrow.Length; i+= 4)
            {
                double[] afstand = new double[4];
                bool[] rand = new bool[4];
                for (int j = 0; j < 4; j++)
                {
                    afstand[j] = _afstandenInrow[i + j];
                    rand[j] = _randenInrow[i + j];
                }
                _A_c_Nb += Determine_A_c_Nb_PerBolt(afstand, rand, heightAcNb);
            }
        }

        private double Determine_A_c_Nb_PerBolt(double[] afstand, bool[] rand, double heightAcNb)
        {
            //bepalen afhankelijk van de randen
            double basis = 0;
            // Only the two directions crossing the loaded edge count. When the edge is 0 or 1,
            // entries 0 and 1 are skipped; when it is 2 or 3, entries 2 and 3 are skipped.
            for (int i = 0; i < 4; i++)
            {
                //afstanden in de richting van de belaste rand overslaan
                if ((((_rand != 0) && (_rand != 1)) || ((i != 0) && (i != 1))) && (((_rand != 2) && (_rand != 3)) || ((i != 2) && (i != 3))))
                {
                    //als er sprake is van rand
                    if (rand[i])
                    {
                        // An edge distance counts in full up to 3·c. For example, with c = 40 an
                        // edge at 200 adds 120, so two such sides give a base of 240. With h −
                        // h_ef = 100 the height is 100 + 120 = 220, the area is 52800, and the
                        // area factor is 52800 / 57600 ≈ 0.917.
                        if (afstand[i] > 3 * _c)
                        {
                            basis = basis + 3 * _c;
                        }
                        else
                        {
                            basis = basis + afstand[i];
                        }
                    }
                    else //geen rand
                    {
                        // Half the spacing to a neighbouring anchor counts, capped at 3·c once the
                        // spacing exceeds 6·c. The two branches meet at 6·c.
                        if (afstand[i] > 6 * _c)
                        {
                            basis = basis + 3 * _c;
                        }
                        else
                        {
                            basis = basis + 0.5 * afstand[i];
                        }
                    }
                }
            }

            return basis * heightAcNb;
        }

        private void Determine_psi_s_Nb()
        {
            // The start value only serves to be replaced by the first distance found. It uses the
            // same direction filter as the area step.
            double smin = 10000000;
            //kritieke afstand bepalen
            for (int j = 0; j < _afstandenInrow.Length; j+= 4)
            {
                for (int i = 0; i < 4; i++)
                {
                    if ((((_rand != 0) && (_rand != 1)) || ((i != 0) && (i != 1))) && (((_rand != 2) && (_rand != 3)) || ((i != 2) && (i != 3))))
                    {
                        if (_afstandenInrow[j + i] < smin)
                        {
                            smin = _afstandenInrow[j + i];
                        }
                    }
                }
            }

            // The smallest crossing distance sets the factor, capped at 1. For example, smin = 20
            // and c = 40 give 0.85, while smin = 80 would give 1.3, which is capped to 1.0.
            _psi_s_Nb = System.Math.Min(0.7 + 0.3 * (smin / _c), 1.0);
        }

        private void Determine_psi_ec_Nb()
        {
            // The absolute value is written back, so the e_N property returns the absolute
            // eccentricity after a calculation.
            _e_N = System.Math.Abs(_e_N);
            // For example, e_N = 60 and c = 40 give 1 / (1 + 2 × 60 / 240) = 1 / 1.5 ≈ 0.667.
            double psi_ec_Nb_basis = 1.0 / (1.0 + 2.0 * (_e_N / (6 * _c)));

            _psi_ec_Nb = System.Math.Min(1.0, psi_ec_Nb_basis);
        }

        private void Determine_psi_ucr_Nb()
        {
            if (_crackedConcrete)
            {
                _psi_ucr_Nb = 1.0;
            }
            else
            {
                _psi_ucr_Nb = 1.4;
            }
        }

        #endregion Private methods
    }
}
