/*
 * Holds the anchor-model input for this check, including which edge case from article 6.3.5.2.7
 * applies; the default is edge reinforcement.
 */
#region Using directives

using System;
using RENVOTRO32_TWUTL;
using concretefastenings;

#endregion

namespace concretefastenings
{
    [Serializable]
    public class EN1992_4_2Model : ConcreteFasteningModel
    {
        #region Fields



        // CUR25
        private article6_3_5_2_7 _article6_3_5_2_7;
        #endregion

        #region Properties

        public int Article6_3_5_2_7
        {
            get { return (int)this._article6_3_5_2_7; }
            // Enum.Parse accepts any numeric string, so an integer that names no enum member is
            // still stored unchanged.
            set { this._article6_3_5_2_7 = (article6_3_5_2_7)Enum.Parse(typeof(article6_3_5_2_7), value.ToString(), true); }
        }

        #endregion

        public EN1992_4_2Model()
        {
            this._article6_3_5_2_7 = article6_3_5_2_7.EdgeReinforcement_c2c_100mm;
        }
    }
}
