/*
 * A serializable plate rectangle held as two TsPoint corners, stored exactly as passed in, with no
 * ordering or null checks.
 */
using System;

namespace concretefastenings
{

  [Serializable]
  public class AnchorPlate 
  {
    public AnchorPlate(TsPoint upperleftpoint, TsPoint bottomrightpoint)
    {
      _min = upperleftpoint;
      _max = bottomrightpoint;
    }
    
    private TsPoint _min;
    public TsPoint UpperLeftPoint 
    { 
      get { return _min; }
      set { _min = value;}
    }
    
    private TsPoint _max;
    public TsPoint BottomRightPoint 
    { 
      get { return _max; }
      set { _max = value;}
    }

  }
}
