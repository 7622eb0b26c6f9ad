/*
 * A serializable edge record: a ConcreteEdgePosition plus two TsPoint ends. All three stay at
 * their defaults until assigned, and the setters store values unchanged.
 */
using System;


namespace concretefastenings
{

  [Serializable]
  public class ConcreteEdge 
  {
    public ConcreteEdge()
    {
    }
    
    private ConcreteEdgePosition _positie;
    public ConcreteEdgePosition Positie
    {
       get { return _positie; }
       set { _positie = value; }
    }
    
    private TsPoint _Point2;
    public TsPoint Point2
    {
       get { return _Point2; }
       set { _Point2 = value; }
    }
    
    private TsPoint _Point1;
    public TsPoint Point1
    {
       get { return _Point1; }
       set { _Point1 = value; }
    }
  }
}
