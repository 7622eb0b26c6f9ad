/*
 * Works out the material partial safety factors for the anchor from one fixed factor (1.8) and a
 * second factor that depends on the loading type. The two are multiplied and the product is stored
 * in all four factors (c, p, sp and cb). The constructor computes them once. Setting Loadingtype
 * computes them again, so the getters always match the current loading type.
 */
namespace cur25
{
    public class CUR25_6_4_1
    {
        private const CUR25AnchorType _anchortype = CUR25AnchorType.Ingestort;
        /// <summary>
        /// Fixed first factor. Every result is this value times _gamma_2, so with _gamma_2 = 1.0
        /// all four factors come out as 1.8.
        /// </summary>
        private readonly double _gamma_1 = 1.8;
        private double _gamma_M_c;
        private double _gamma_M_p;
        private double _gamma_M_sp;
        private double _gamma_M_cb;
        private double _gamma_2;
        private CUR25LoadingType _loadingtype;

        #region Constructor

        public CUR25_6_4_1(CUR25LoadingType loadingtype)
        {
            _loadingtype = loadingtype;
            DetermineGammas();
        }
 
        #endregion Constructor

        #region Private methods

        private void Determine_gamma_2()
        {
            // Both named loading types give 1.0. Any other value leaves _gamma_2 unchanged, which
            // is 0 when this runs from the constructor.
            switch (_loadingtype)
            {
                case CUR25LoadingType.Trek:
                    _gamma_2 = 1.0;
                    break;
                case CUR25LoadingType.Afschuiving:
                    _gamma_2 = 1.0;
                    break;
                default:
                    break;
            }
        }

        private void DetermineGammas()
        {
            Determine_gamma_2();
            double gamma = _gamma_1 * _gamma_2;
            // One product feeds all four factors, so they can never differ. For example, Trek
            // gives 1.8 × 1.0 = 1.8 for each of them.
            _gamma_M_c = _gamma_M_p = _gamma_M_sp = _gamma_M_cb = gamma;
        }

        #endregion Private methods

        #region Public properties

        public double Gamma_M_c
        {
            get { return _gamma_M_c; }
        }

        public double Gamma_M_p
        {
            get { return _gamma_M_p; }
        }

        public double Gamma_M_sp
        {
            get { return _gamma_M_sp; }
        }

        public double Gamma_M_cb
        {
            get { return _gamma_M_cb; }
        }

        public double Gamma_2
        {
            get { return _gamma_2; }
        }

        public CUR25LoadingType Loadingtype
        {
            get
            { return _loadingtype; }

            // The setter recomputes straight away, so no separate refresh call is needed after
            // changing the loading type.
            set 
            { 
                _loadingtype = value; 
                DetermineGammas(); 
            }
        }

        public CUR25AnchorType Anchortype
        {
            get { return CUR25AnchorType.Ingestort; }
        }

        #endregion Public properties
    }
}
