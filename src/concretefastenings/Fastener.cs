/*
 * Pairs one set of fastener properties with an integer position; the constructor sets only the
 * properties, so Position is null until assigned.
 */
using System;

namespace concretefastenings
{
    [Serializable]
    public class Fastener
    {
        private FastenerProperties _propertiesBolt;
        private TsPoint _position;
        public Fastener (FastenerProperties props)
        {
            _propertiesBolt = props;
        }

        public FastenerProperties BoltProperties
        {
            get { return _propertiesBolt; }
            set { _propertiesBolt = value; }
        }

        public TsPoint Position
        {
            get { return _position; }
            set { _position = value; }
        }
    }
}
