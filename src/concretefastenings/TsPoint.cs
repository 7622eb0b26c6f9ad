/*
 * Mutable point with integer X and Y. It is a reference type, so every Fastener holding the same
 * instance sees a change to it.
 */
using System;

namespace concretefastenings
{
    [Serializable]
    public class TsPoint
    {
        private int _x;
        private int _y;

        public int X
        {
            get { return _x; }
            set { _x = value; }
        }

        public int Y
        {
            get { return _y; }
            set { _y = value; }
        }

        public TsPoint(int x, int y)
        {
            _x = x;
            _y = y;
        }
    }
}
