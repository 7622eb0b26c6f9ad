/*
 * Holds the data of a rectangular concrete plate: two corner points, a Betonkwaliteit string,
 * HoogteBeton and Dekking values and a Gescheurd flag. Each is a plain get/set property over a
 * private field, with no validation or derived state, and the public parameterless constructor
 * lets serializers create an empty instance before filling the properties.
 */
using System;
using System.Xml.Serialization;

namespace concretefastenings
{
    [Serializable()]
    public class ConcretePlate
    {
        /// <summary>
        /// The two points are stored exactly as given; nothing here orders them or checks that the
        /// first lies above and left of the second.
        /// </summary>
        private TsPoint _upperLeftPoint;
        private TsPoint _lowerRightPoint;
        private string _betonkwaliteit;
        private double _hoogteBeton;
        private bool _gescheurd;
        private double _dekking;

        public ConcretePlate()
        {

        }

        public TsPoint UpperLeftPoint
        {
            get { return _upperLeftPoint; }
            set { _upperLeftPoint = value; }
        }

        public TsPoint LowerRightPoint
        {
            get { return _lowerRightPoint; }
            set { _lowerRightPoint = value; }
        }

        public string Betonkwaliteit
        {
            get { return _betonkwaliteit; }
            set { _betonkwaliteit = value; }
        }

        public double HoogteBeton
        {
            get { return _hoogteBeton; }
            set { _hoogteBeton = value; }
        }

        public bool Gescheurd
        {
            get { return _gescheurd; }
            set { _gescheurd = value; }
        }

        public double Dekking
        {
            get { return _dekking; }
            set { _dekking = value; }
        }
    }
}
