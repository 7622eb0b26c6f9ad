using System;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// Class to help manipulate the information from the input for several subreports
/// </summary>
namespace concretefasteningsHelper
{
    /// <summary>
    /// afstanden holds four entries per bolt, at index bolt * 4 + edge. randen flags the entries
    /// that count as near an edge; DetermineSmax reads unflagged entries as gaps between bolts.
    /// </summary>
    public class BoltsAndEdgesHelper
    {
        private double[] _afstandenInrow;     // the distances of a list of bolts which is in a certain row, the length might be different for different rows
        private bool[] _randenInrow;
        private double[] _afstanden;         // the distances in gaps between bolts and edges, for all bolts
        private bool[] _randen;              // the booleans of the edges
        private int _rand;                     // the edge used to determine some part of the problem, can be until 0 to 3
        private int _nBoltsInRow;             // the amount of bolts in a row, which is perpendicular to _rand
        private double _c_2_max;
        private double _c_2_min;
        private int _numberOfEdges;
        private List<int> boltsedge0 = new List<int>();
        private List<int> boltsedge1 = new List<int>();
        private List<int> boltsedge2 = new List<int>();
        private List<int> boltsedge3 = new List<int>();
        private List<int> _edges = new List<int>();
        /// <summary>
        /// Creates the Calculator to solve the input.
        /// </summary>
        /// <param name="afstand">List of distances between the bolts and edge</param>
        /// <param name="rand">Tracks if an edge is near or not (if distances are negiligable). Check, since for some subreports bolts near an edge are important (transpose)</param>
        public BoltsAndEdgesHelper(double[] afstand, bool[] rand)
        {
            _afstanden = afstand;
            _randen = rand;
            CheckEdges();
        }

        private enum Direction { XDirection = 0, YDirection = 1 };
        
        /// <summary>
        /// This checks which Edges have information in them. This is neccessary, taking into account that the user can pick the 4 edge to work with, but there might not be bolts near that edge!
        /// The program cannot assume all edges do have bolts in them!
        /// </summary>
        /// <returns>Indicates if this edge is valid with respect to existing bolts which are near that edge. If no bolts are near an edge it is invalid.</returns>
        private bool CheckEdges() 
        {
            bool bolts = false;
            _numberOfEdges = 0;
            _edges.Clear();
            // Index i splits into edge i % 4 and bolt i / 4, so each flagged entry files its bolt
            // under that edge. _edges then lists the edges with at least one bolt, in ascending
            // order. The bolt lists are only added to, and this runs only from the constructor.
            for (int i = 0; i < _randen.Length; i++)
            {
                if (_randen[i])
                {
                    bolts = true;
                    double afstand = _afstanden[i];
                    if (i >= 4)
                    {
                        AddEdgeToRightList(i % 4, i / 4);
                    }
                    else
                    {
                        AddEdgeToRightList(i, 0);
                    }
                }
            }
            if (bolts)
            {
                if (boltsedge0.Count > 0)
                {
                    _numberOfEdges++;
                    _edges.Add(0);
                }
                if (boltsedge1.Count > 0)
                {
                    _numberOfEdges++;
                    _edges.Add(1);
                }
                if (boltsedge2.Count > 0)
                {
                    _numberOfEdges++;
                    _edges.Add(2);
                }
                if (boltsedge3.Count > 0)
                {
                    _numberOfEdges++;
                    _edges.Add(3);
                }
            }

            return bolts;
        }
        /// <summary>
        /// Returns the maximum of the free distance between bolts within a group
        /// </summary>
        /// <returns>The maximum of the free distance between bolts within a group</returns>
        public double? DetermineSmax()
        {
            // Returns the largest unflagged entry below 100000 over all bolts, or null when there
            // is none.
            double? maxValue = null;
            for (int i = 0; i < _afstanden.Length; i++)
            {
                if (!_randen[i])
                {
                    if (_afstanden[i] < 100000)
                    {
                        if (!maxValue.HasValue || _afstanden[i] > maxValue)
                        {
                            maxValue = _afstanden[i];
                        }
                    }
                }
            }
            return maxValue;
        }
        /// <summary>
        /// Returns the free distance between two successive bolts, both measured perpendicular from an edge. If there is only one bolts, or no bolts in the row of the edge, this returns null.
        /// </summary>
        /// <returns>a free distance between two successive bolts, both measured perpendicular from an edge</returns>
        public double? DetermineSpacingPerpendicularToEdge()
        {
            // Maps the chosen edge to its partner entry: 0 and 1 swap, as do 2 and 3. The index
            // points into the first bolt's four entries of the row.
            int edgeNearBolts = 0;
            if (_rand == 0)
            {
                edgeNearBolts = 1;          // the edge is near the right hand side of the grip, that is why 1 is used. Similar ideas hold for other numbers
            }
            else if( _rand == 1)
            {
                edgeNearBolts = 0;
            }
            else if (_rand == 2)
            {
                edgeNearBolts = 3;
            }
            else
            {
                // rand == 3
                edgeNearBolts = 2;
            }
            // The row arrays are null until Rand has been set and empty when the edge has no
            // bolts; both give null. Entries of 1000000 or more also give null.
            if (AfstandenInrow == null || AfstandenInrow.Length == 0)
            {
                return null;
            }
            double dist = AfstandenInrow[edgeNearBolts];
            if (dist < 1000000)
            {
                return dist;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// This function determines to which edge a list of bolts belongs.
        /// </summary>
        /// <param name="edge">the edge we are checking</param>
        /// <param name="bolt">the bolt which is near edge</param>
        private void AddEdgeToRightList(int edge, int bolt)
        {
            switch (edge)
            {
                case 0:
                    boltsedge0.Add(bolt);
                    break;
                case 1:
                    boltsedge1.Add(bolt);
                    break;
                case 2:
                    boltsedge2.Add(bolt);
                    break;
                case 3:
                    boltsedge3.Add(bolt);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// This function lookups and looks for all distances of perpendicular distances of bolts which lie in the same row as the chosen edge
        /// </summary>
        /// <param name="edge">The edge we are focussing on</param>
        private void DetermineAllAfstandenToEdgeInSameRow(int edge)
        {
            switch(edge)
            {
                case 0:
                    LookupAfstandenInRow(boltsedge0);
                    break;
                case 1:
                    LookupAfstandenInRow(boltsedge1);
                    break;
                case 2:
                    LookupAfstandenInRow(boltsedge2);
                    break;
                case 3:
                    LookupAfstandenInRow(boltsedge3);
                    break;
                default:
                    break;
            }
        }
        private void LookupAfstandenInRow(List<int> boltedgelist)
        {
            int j = 0;
            // Copies each listed bolt's four entries in list order, e.g. bolts 0 and 2 give
            // entries 0-3 then 8-11. An empty list leaves zero-length arrays and zero C2 values.
            _afstandenInrow = new double[boltedgelist.Count*4];
            _randenInrow = new bool[boltedgelist.Count * 4];
            if(boltedgelist.Count==0)
            {
                _nBoltsInRow = 0;
                _c_2_max = _c_2_min = 0;
                return;
            }
            _nBoltsInRow = boltedgelist.Count;
            foreach( int boltnr in boltedgelist)
            {
                for (int i = 0; i < 4; i++)
                {
                    _afstandenInrow[j*4 + i] = _afstanden[boltnr * 4 + i];
                    _randenInrow[j * 4 + i] = _randen[boltnr * 4 + i];
                }
                j++;
            }
            DetermineC2InCurrentRow();
        }

        /// <summary>
        /// Examines the distances to the edges in the same row, as distribution for force per bolt. 
        /// </summary>
        private void DetermineC2InCurrentRow()
        {
            // For edges 0 and 1 only entries 2 and 3 are read; for edges 2 and 3 only entries 0
            // and 1. The even entry feeds rl and the odd one ud. Only flagged entries count, first
            // for the row's first bolt and then for its last, whose values override.
            double rl = 0; // value if edges are perpendicular (left and right) with edge 0 and 1
            double ud = 0; // value if edges are perpendicular (up and down), with edge 2 and 3
            // first checks for distance to edges of the first of the connected bolt
            for (int i = 0; i < 4; i++)
            {
                if( _rand==0 || _rand == 1)
                {
                    if (i == 0 || i == 1)
                    {
                        continue; // skip these terms
                    }
                }
                if( _rand == 2 || _rand == 3)
                {
                    if (i == 2 || i == 3)
                    {
                        continue;
                    }
                }
                if (_randenInrow[i] == true)
                {
                    if (i == 0 || i == 2)
                    {
                        rl = _afstandenInrow[i];
                    }
                    if (i == 1 || i == 3)
                    {
                        ud = _afstandenInrow[i];
                    }
                }
            }
            if (AfstandenInrow.Length > 4)
            {
                int offset = _afstandenInrow.Length - 4;    // this takes the list of bolts in an array, and take the distances to edges of the last bolt in the array
                for (int i = 0; i < 4; i++)
                {
                    if (_rand == 0 || _rand == 1)
                    {
                        if (i == 0 || i == 1)
                        {
                            continue; // skip these terms
                        }
                    }
                    if (_rand == 2 || _rand == 3)
                    {
                        if (i == 2 || i == 3)
                        {
                            continue;
                        }
                    }
                    if (_randenInrow[i + offset] == true)
                    {
                        if (i == 0 || i == 2)
                        {
                            rl = _afstandenInrow[i + offset];
                        }
                        if (i == 1 || i == 3)
                        {
                            ud = _afstandenInrow[i + offset];
                        }
                    }
                }
            }

            // Example: rl 150 and ud 80 give a max of 150 and a min of 80; with ud 0, both become
            // 150. Zero means no flagged entry was found.
            _c_2_max = Math.Max(rl, ud);
            if (rl > 0 && ud > 0)
            {
                _c_2_min = Math.Min(rl, ud);
            }
            else
            {
                _c_2_min = rl > 0 ? rl : ud;
            }

        }
        /// <summary>
        /// Find the closest edge lists, since its distances might become smaller. Edges which are near the grip, are not taken into concern.
  
        /// Notice if one list has edge distance of 0, and other is 1.5d, then 0 is used since this is also a governing case.
        /// If bolts are in the middle of a carport span, then xx edge distances are preferred if possible, then take the stipulated edges in a free order.
        /// Notice Edges 2 and 3 are top to bottom, and 0 and 1 left to right.
        /// </summary>
        /// <param name="edgedist">closest edge distance of perpendicular distances</param>
        /// <param name="edgedist2">the opposite edge distance</param>
        /// <param name="width">the corresponding perpendicular width</param>
        public void FindClosestEdgeDistanceAndCorrespondingPerpendicularWidth(out double? edgedist, out double? edgedist2, out double? width)     
        {
            // Reads only the first bolt's entries 0 to 3, and a pair counts only when both its
            // edges are in Edges. For pair 0/1, the edge distances come from entries 2 and 3 and
            // the width is entries 0 + 1; pair 2/3 swaps these roles. Example: entries 100, 200,
            // 50, 300 with pair 0/1 give 50, 300 and width 300.
            bool edge1 = false;         // if edge 0 and 1 are involved
            bool edge2 = false;         // if edge 2 and 3 are involved
            edgedist = 0.0;
            width = 0.0;
            double edgedist1t0 = Double.MaxValue;
            double edgedist1t1 = Double.MaxValue;
            double edgedist2t0 = Double.MaxValue;
            double edgedist2t1 = Double.MaxValue;
            double width1 = Double.MaxValue;
            double width2 = Double.MaxValue;
            if (Edges.Contains(0) && Edges.Contains(1))         // if these are not; e.g. only edge 0 and 2 are used then outgoing distances will remain at value MaxValue
            {
                edge1 = true;
                edgedist1t0 = _afstanden[2] < _afstanden[3] ? _afstanden[2] : _afstanden[3];
                edgedist1t1 = _afstanden[2] > _afstanden[3] ? _afstanden[2] : _afstanden[3];
                width1 = _afstanden[0] + _afstanden[1];
            }
            if (Edges.Contains(2) && Edges.Contains(3))
            {
                edge2 = true;
                edgedist2t0 = _afstanden[0] < _afstanden[1] ? _afstanden[0] : _afstanden[1];
                edgedist2t1 = _afstanden[0] > _afstanden[1] ? _afstanden[0] : _afstanden[1];
                width2 = _afstanden[2] + _afstanden[3];
            }
            if (!edge1 && !edge2)
            {
                edgedist = null;
                edgedist2 = null;
                width = null;
                return; // return at null if no sensible distances can be found
            }
            // A missing pair keeps MaxValue, so the other pair wins. On a tie, pair 0/1 is chosen.
            if (edgedist2t0 < edgedist1t0) // if edge 0/1 is better prefer them, otherwise prefer edge 2 and 3
            {
                edgedist = edgedist2t0;
                edgedist2 = edgedist2t1;
                width = width2;
            }
            else
            {
                edgedist = edgedist1t0;
                edgedist2 = edgedist1t1;
                width = width1;
            }
        }
        private Direction PerpendicularDirection(int edge)
        {
            if (edge == 0 || edge == 1)
                return Direction.YDirection;
            return Direction.XDirection;
        }

        #region Properties
        public double[] AfstandenInrow
        {
            get
            {
                return _afstandenInrow;
            }
        }
        public bool[] RandenInrow
        {
            get
            {
                return _randenInrow;
            }
        }
        public int Rand
        {
            get
            {
                return _rand;
            }
            set
            {
                // Out-of-range values throw NotImplementedException before any state changes.
                // Every valid set, even of the same value, rebuilds the row arrays and C2 values.
                if (value >= 0 && value <= 3)
                {
                    _rand = value;
                }
                else
                {
                    throw new System.NotImplementedException("edge must be numbered from 0 to 3");
                }
                DetermineAllAfstandenToEdgeInSameRow(_rand);
            }
        }
        public int BoltsInRow
        {
            get
            {
                return _nBoltsInRow;
            }
        }
        public double C_2_max
        {
            get
            {
                return _c_2_max;
            }
        }
        public double C_2_min
        {
            get
            {
                return _c_2_min;
            }
        }

        public int NumberOfEdges
        {
            get
            {
                return _numberOfEdges;
            }
        }
        public List<int> Edges
        {
            get
            {
                return _edges;
            }
        }
        #endregion

    }
}
