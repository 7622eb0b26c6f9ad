/*
 * Provides orderings for unity checks and for bolt/maximum pairs. UnityCheckComparer sorts values
 * ascending but moves zeros to the end. BoltAndHighestUCAscendingComparer sorts pairs ascending by
 * Ucmax, while BoltAndHighestUC.CompareTo gives the reverse, descending order.
 */
using System;
using System.Collections.Generic;

namespace concretefastenings
{
    public class UnityCheckComparer : IComparer<UnityCheck>
    {
        public UnityCheckComparer()
        {
        }


        /// <summary>
        /// Example: the values 0.0, 1.2 and 0.5 sort to 0.5, 1.2, 0.0, because a zero always
        /// compares greater than a nonzero value. A null x or y throws.
        /// </summary>
        public int Compare(UnityCheck x, UnityCheck y)
        {
            if (x.Value == y.Value)
            {
                return 0;
            }
            if (x.Value == 0.0d)
            {
                return 1;
            }
            if (y.Value == 0.0d)
            {
                return -1;
            }

            else if (x.Value > y.Value)
            {
                return 1;
            }
            else
            {
                return -1;
            }
        }
    }
    public class BoltAndHighestUCAscendingComparer : IComparer<BoltAndHighestUC>
    {
        public int Compare(BoltAndHighestUC x, BoltAndHighestUC y)
        {            
            // Ascending by Ucmax through double.CompareTo, so 0.4 sorts before 0.9.
            return x.Ucmax.CompareTo(y.Ucmax);            
        }
    }
    public class BoltAndHighestUC : IComparable
    {
        string _bolt;
        double _ucmax;
        public BoltAndHighestUC(string bolt,double maxUC)
        {
            _bolt = bolt;
            _ucmax = maxUC;
        }

        public string Bolt
        {
            get { return _bolt; }
            set { _bolt = value; }
        }

        public double Ucmax
        {
            get { return _ucmax; }
            set { _ucmax = value; }
        }


        public int CompareTo(object obj)
        {
            BoltAndHighestUC other = obj as BoltAndHighestUC;
            // Reversed operands give descending order. obj must be a BoltAndHighestUC; otherwise
            // other is null and reading Ucmax throws.
            return other.Ucmax.CompareTo(Ucmax);
        }
    }
}
