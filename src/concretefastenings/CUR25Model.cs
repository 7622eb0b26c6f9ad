/*
 * Adds a figure 24 choice to the concrete fastening model, starting at
 * randstaaf_en_beugels_hoh_100mm and exposed as an int.
 */
using System;
using cur25;

namespace concretefastenings
{
    [Serializable]
    public class CUR25Model : ConcreteFasteningModel
    {
        private figuur24 _figuur24;

        public CUR25Model()
            : base()
        {
            _figuur24 = figuur24.randstaaf_en_beugels_hoh_100mm;
        }

        public int Figuur24
        {
            get { return (int)_figuur24; }
            set 
            {
                // Enum.Parse accepts any numeric string, so an int with no matching member is
                // stored without error.
                this._figuur24 = (figuur24)Enum.Parse(typeof(figuur24), value.ToString(), true);
            }
        }
    }
}
