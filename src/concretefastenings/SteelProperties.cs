using System;

namespace concretefastenings
{
    [Serializable]
    public class SteelProperties
    {
        /// <summary>
        /// A constant, so neither constructor nor setter changes it. It stays "8.8" even when other
        /// strengths are set, such as 345/470 for connector steel.
        /// </summary>
        private const string _quality = "8.8";// de klasse qualificatie = "8.8"
        /// <summary>
        /// For class 8.8, fuk = 8 x 100 = 800 N/mm2 and fyk = 0.8 x 800 = 640 N/mm2.
        /// </summary>
        private double _f_yk = 640.0d;  // Karakteristieke vloeispanning in N/mm2, het is de minimale vloeispanning gedefinieerd door qualificatie
        private double _f_uk = 800.0d;  // Karakteristieke treksterkte in N/mm2, het is de minimale treksterkte gedefinieerd door qualificatie
        private double _elasticityModulus = 210000.0d; // de elasticiteits modulus Es

        public SteelProperties()
        {               
        }
        /// <summary>
        /// Only the two strengths are set. ElasticityModulus keeps 210000 N/mm2.
        /// </summary>
        public SteelProperties(double fyk,double fuk)
        {
            _f_yk = fyk;
            _f_uk = fuk;
        }
        public string Quality
        {
            get { return _quality; }
        }

        public double f_yk
        {
            get { return _f_yk; }
            set { _f_yk = value; }
        }

        public double f_uk
        {
            get { return _f_uk; }
            set { _f_uk = value; }
        }

        public double ElasticityModulus
        {
            get { return _elasticityModulus; }
            set { _elasticityModulus = value; }
        }
    }
}
