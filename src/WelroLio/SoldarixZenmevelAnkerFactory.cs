/*
 * Builds anchor property objects for a concrete fastening calculation from fixed lookup tables,
 * and walks a list of anchor descriptions to collect candidates with their unity-check values. The
 * Dimension and Standard setters pick which description list is active and rebuild the linked list
 * that currentAnker walks. Setting Anchordescription, or calling CreateAnchorProperties, splits a
 * description into its dash-separated segments, finds the matching table row and stores the
 * resulting FastenerProperties in Properties. ListAllPossibleAnchors runs a design for each
 * description in the active list, caches results by the model's search name, and fills
 * PossibleAnchors in the order set by the design's comparer. All of this state lives in the one
 * instance reached through Instance, and for Fastener1D, Standard must be set before Dimension
 * because building that list throws while the standard is null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using concretefastenings;

namespace WelroLio
{
    /// <summary>
    /// Only the private constructor creates instances, and the static field below calls it once.
    /// Code reaching the class through Instance therefore shares one cursor, one Properties object
    /// and one PossibleAnchors list.
    /// </summary>
    public class SoldarixZenmevelAnkerFactory
    {
        #region members
        /// <summary>
        /// Instance field initializers, including every table and description array, run before the
        /// constructor body. Those arrays already exist when the constructor copies _ankerList1D.
        /// </summary>
        private static SoldarixZenmevelAnkerFactory _instance = new SoldarixZenmevelAnkerFactory();
        /// <summary>
        /// Chooses which description list and which parse path CreateAnchorProperties uses. It
        /// holds the enum's default value until Dimension is assigned.
        /// </summary>
        FastenerDimension _dimension;
        /// <summary>
        /// Null until Standard is assigned. The Fastener1D branches of DetermineAnkerList and
        /// RetrieveAnkerList throw while it is null, and CreateAnchorProperties treats null as not
        /// equal to VelreRa.
        /// </summary>
        Standard? _standard;
        #endregion members

        #region structs
        /// <summary>
        /// One row per nominal thread diameter. CreateAnchorProperties finds a row by exact
        /// equality between d_nom and the diameter parsed from the description.
        /// </summary>
        public struct CalculationTableBoltData1D
        {
            /// <summary>
            /// Compared with == against Properties.Diameter, so a description must yield exactly
            /// 12, 16, 20, 24, 30, 36, 42 or 52 for any row to apply.
            /// </summary>
            public double d_nom;
            /// <summary>
            /// Copied to Properties.JawSize.
            /// </summary>
            public double d_h;
            /// <summary>
            /// Copied to ThicknessAnchorHead and subtracted from the parsed length to give
            /// EffectiveLength; for length 100 and 8 that is 92.
            /// </summary>
            public double t_h;
            /// <summary>
            /// Copied to DiameterConnector and passed, together with d_nom, to
            /// DetermineConnectorArea.
            /// </summary>
            public double diam_conn;
            /// <summary>
            /// Copied to Properties.AreaBolt unchanged.
            /// </summary>
            public double Asbout;
            /// <summary>
            /// Default for Properties.LoadGroup. It is replaced by the
            /// HBBHijsAnkersToelaatBareKracht value when the description, minus its last segment,
            /// is a key there.
            /// </summary>
            public double  LoadGroup;
            /// <summary>
            /// Copied to DiameterWithoutThread. Under VelreRa it becomes the calculation diameter
            /// for descriptions that Anchor.IsHBSBoltAnchor accepts.
            /// </summary>
            public double diam_without_thread;

            /// <summary>
            /// Assigns the arguments in order, so the first row (12, 19, 8, 16, 84, 13, 10) gives
            /// d_nom 12, LoadGroup 13 and diam_without_thread 10.
            /// </summary>
            public CalculationTableBoltData1D(double d_nom, double d_h, double t_h, double diam_conn, double Asbout, double loadgroup, double diam_without_thread)
            {
                this.d_nom = d_nom;
                this.d_h = d_h;
                this.t_h = t_h;
                this.diam_conn = diam_conn;
                this.Asbout = Asbout;
                LoadGroup = loadgroup;
                this.diam_without_thread = diam_without_thread;
            }
        }

        /// <summary>
        /// One row per load class. The Fastener2D branch chooses a row by nearest kN rather than by
        /// exact match.
        /// </summary>
        public struct CalculationTableBoltData2D
        {
            /// <summary>
            /// Compared with the load parsed from the description by FindClosestRowInRange. A load
            /// of 35 is equally far from 30 and 40 and takes the 30 row, because ties keep the
            /// earlier index.
            /// </summary>
            public double kN; //losskrachten
            /// <summary>
            /// Added to the trimmed length to give L1.
            /// </summary>
            public double k;
            /// <summary>
            /// Subtracted from the trimmed length to give L2 and L3.
            /// </summary>
            public double h;//h = verborgen dekking 
            /// <summary>
            /// Stored as the Height of the built properties.
            /// </summary>
            public double c;//c = hoogte anker
            /// <summary>
            /// Doubled into ThicknessAnchorHead, so 14 gives 28.
            /// </summary>
            public double b;// b = hoogte borgmoer
            /// <summary>
            /// Stored as Width of the built properties.
            /// </summary>
            public double l; // breedte anker
            /// <summary>
            /// Stored as Diameter of the built properties.
            /// </summary>
            public double diam;//in mm    // d = diameter


            /// <summary>
            /// Arguments map in order; the first row gives kN 7, k 10, h 32, c 5, b 14, l 30 and
            /// diam 13.82.
            /// </summary>
            public CalculationTableBoltData2D(double kN, double k, double h, double c, double b, double l, double diam)
            {
                this.kN = kN;
                this.k = k;
                this.h = h;
                this.c = c;
                this.b = b;
                this.l = l;
                this.diam = diam;
            }


        }

        /// <summary>
        /// One row per load class for the Fastener3D branch, chosen by nearest kN in the same way
        /// as the 2D table.
        /// </summary>
        public struct CalculationTableBoltData3D
        {
            /// <summary>
            /// Matched against the second dash segment of the description; a load of 13 picks the
            /// first row.
            /// </summary>
            public double kN; //losskrachten
            /// <summary>
            /// Added to the parsed length to give L1.
            /// </summary>
            public double S;// lengte + borgmoder 
            /// <summary>
            /// Subtracted from the parsed length to give L2.
            /// </summary>
            public double S1;//S-100mm Boor1
            /// <summary>
            /// Subtracted from the parsed length to give L3.
            /// </summary>
            public double S2;//S-200mm Boor2
            /// <summary>
            /// Becomes Diameter for every 3D anchor. It also becomes ThicknessAnchorHead for types
            /// that Anchor.IsTKSAnchor accepts.
            /// </summary>
            public double D;//Gatdiam boor 1 &2
            /// <summary>
            /// Becomes ThicknessAnchorHead for 3D types that Anchor.IsTKSAnchor rejects.
            /// </summary>
            public double D9; //moer buiten diam
            /// <summary>
            /// Arguments map in order; the first row gives kN 13, S 10, S1 22, S2 19.5, D 10 and D9
            /// 25.
            /// </summary>
            public CalculationTableBoltData3D(double kN, double S, double S1, double S2, double D, double D9)
            {
                this.kN = kN;
                this.S = S;
                this.S1 = S1;
                this.S2 = S2;
                this.D = D;
                this.D9 = D9;
            }
        }

        /// <summary>
        /// Rows of HijsankerMatenTabel. GetHijsankerMatenQuatenix looks a row up by a substring of
        /// strName and by the thread diameter.
        /// </summary>
        public struct HijsankerMaten
        {
            /// <summary>
            /// Searched with String.Contains, so a type prefix is enough to match a name.
            /// </summary>
            public string strName;
            /// <summary>
            /// Compared with the requested diameter within 0.001.
            /// </summary>
            public double DiamSchroefdraad;
            public double L1factor;
            public double L2factor;
            public double L3factor;
            public double DrieL1factor;
            public double D9;
            public double D2;

            /// <summary>
            /// Arguments map in order; the first table row gives strName "HBB M12xL",
            /// DiamSchroefdraad 12, D9 1.9 and D2 1.2.
            /// </summary>
            public HijsankerMaten(string strName, double DiamSchroefdraad, double L1factor, double L2factor, double L3factor, double DrieL1factor, double D9, double D2)
            {
                this.strName = strName;
                this.DiamSchroefdraad = DiamSchroefdraad;
                this.L1factor = L1factor;
                this.L2factor = L2factor; 
                this.L3factor = L3factor;
                this.DrieL1factor = DrieL1factor; 
                this.D9 = D9;
                this.D2 = D2;
            }
        }


        /// <summary>
        /// Rows of BoltTable1DPSA. GetPSAData picks one by thread diameter, and the VelreRa branch
        /// of CreateAnchorProperties copies DiamBetonstaal and MaxAxialeHijsbelasting from it.
        /// </summary>
        public struct CalculationTableBoltData1D_PSA // MAXIMALE AXIALE HIJSBELASTING 
        {
            public string strName;
            /// <summary>
            /// Becomes KN of the built properties.
            /// </summary>
            public double MaxAxialeHijsbelasting;
            /// <summary>
            /// Becomes both Diameter and ThicknessAnchorHead of the built properties.
            /// </summary>
            public double DiamBetonstaal;//ook wel nominaal value
            /// <summary>
            /// Lookup key, compared within 0.001 to the M segment of the description.
            /// </summary>
            public double DiamSchroefdraad;
            public double L;
            public double InschroefDiepte;
            public double D;
            public double L1;
            
                
            /// <summary>
            /// Arguments map in field order; the first row ("PSA r12/M16x 410", 16, 12, 16, ...)
            /// gives MaxAxialeHijsbelasting 16, DiamBetonstaal 12 and DiamSchroefdraad 16.
            /// </summary>
            public CalculationTableBoltData1D_PSA(string strName, double MaxAxialeHijsbelasting, double DiamBetonstaal, double DiamSchroefdraad, double L, double InschroefDiepte, double D, double L1)
            {
                this.strName = strName;
                this.MaxAxialeHijsbelasting = MaxAxialeHijsbelasting;
                this.DiamBetonstaal = DiamBetonstaal;
                this.DiamSchroefdraad = DiamSchroefdraad;
                this.L = L;
                this.InschroefDiepte = InschroefDiepte;
                this.D = D;
                this.L1 = L1;
            }
        }

        /// <summary>
        /// Rows of BoltTable1DGolf_TGK and BoltTable1DGolf_TGL. GetGolfData takes a row by thread
        /// diameter from whichever table the type prefix selects.
        /// </summary>
        public struct CalculationTableBoltData1D_Golf // MAXIMALE AXIALE HIJSBELASTING 
        {
            public string strName;
            /// <summary>
            /// Becomes both Diameter and ThicknessAnchorHead of the built properties.
            /// </summary>
            public double DiamBetonstaal;
            /// <summary>
            /// Lookup key, compared within 0.001 to the diameter parsed from the description.
            /// </summary>
            public double DiamSchroefdraad;
            public double L;
            public double D;
            public double L1;
            public double InschroefDiepte;
            public double MaxHijsbelastingAxiaal_C12_15;
            public double MaxHijsbelasting45Grad_C12_15;
            /// <summary>
            /// CreateAnchorProperties takes this column as KN for golf anchors.
            /// </summary>
            public double MaxHijsbelastingAxiaal_C20_25;
            public double MaxHijsbelasting45Grad_C20_25;

            /// <summary>
            /// Arguments map in field order; for the TGK-12 row, DiamBetonstaal is 8,
            /// DiamSchroefdraad 12 and MaxHijsbelastingAxiaal_C20_25 5.
            /// </summary>
            public CalculationTableBoltData1D_Golf(string strName, double DiamBetonstaal, double DiamSchroefdraad, double L, double D, double L1, double InschroefDiepte, double MaxHijsbelastingAxiaal_C12_15, double MaxHijsbelasting45Grad_C12_15, double MaxHijsbelastingAxiaal_C20_25, double MaxHijsbelasting45Grad_C20_25)
            {
                this.strName = strName;
                this.DiamBetonstaal = DiamBetonstaal;
                this.DiamSchroefdraad = DiamSchroefdraad;
                this.L = L;
                this.D = D;
                this.L1 = L1;
                this.InschroefDiepte = InschroefDiepte;
                this.MaxHijsbelastingAxiaal_C12_15 = MaxHijsbelastingAxiaal_C12_15;
                this.MaxHijsbelasting45Grad_C12_15 = MaxHijsbelasting45Grad_C12_15;
                this.MaxHijsbelastingAxiaal_C20_25 = MaxHijsbelastingAxiaal_C20_25;
                this.MaxHijsbelasting45Grad_C20_25 = MaxHijsbelasting45Grad_C20_25; 
            }
        }

        #endregion

        #region captable
        //CALCUlATION HBB-A4	                     
        // Name d_nom  d_h  t_h   diam_conn   Asbout
        public CalculationTableBoltData1D[] BoltTable1D = {          new CalculationTableBoltData1D(12, 19, 8, 16, 84, 13,10), 
                                                                     new CalculationTableBoltData1D(16, 24, 10, 22, 157, 25,14),
                                                                     new CalculationTableBoltData1D(20, 30, 13, 26, 245, 40, 18),
                                                                     new CalculationTableBoltData1D(24, 36, 15, 32, 355, 50, 20),
                                                                     new CalculationTableBoltData1D(30, 46, 19, 40, 560, 75, 24),
                                                                     new CalculationTableBoltData1D(36, 55, 23, 47.5, 817, 100, 28),
                                                                     new CalculationTableBoltData1D(42, 65, 26, 54, 1122, 125, 34),
                                                                     new CalculationTableBoltData1D(52, 80, 29, 68, 1704, 150, 34)         };
        //   kN  k    h    c    b    l   diam d
        public CalculationTableBoltData2D[] CalculationTableBoltTable2D = {new CalculationTableBoltData2D(7, 10, 32, 5 ,14, 30,13.82 ),
                                                                           new CalculationTableBoltData2D(14, 10, 32 ,6, 14, 30,15.14),
                                                                           new CalculationTableBoltData2D (20,10,45,8,14,30,17.50 ),
                                                                           new CalculationTableBoltData2D(25,10,45,10,14,30,19.50),
                                                                           new CalculationTableBoltData2D (30,10,59,10,18,40,22.60),
                                                                           new CalculationTableBoltData2D(40,10,59,12,18,40,24.70),
                                                                           new CalculationTableBoltData2D (50,10,59,15,18,40,27.60),
                                                                           new CalculationTableBoltData2D (75,15,85,16,26,60,35.00),
                                                                           new CalculationTableBoltData2D(100,15,85,20,26,60,39.10), 
                                                                           new CalculationTableBoltData2D (140,15,118,20,35,80,45.10),
                                                                           new CalculationTableBoltData2D (220,15,118,28,35,80,53.40)};
     //MAXIMALE AXIALE HIJSBELASTING
        // KN, S , S1 S2, D, D9
        public CalculationTableBoltData3D[] CalculationTableBoltTable3D = { new CalculationTableBoltData3D(13,    10, 22, 19.5, 10,25),                                                             
	                                                                        new CalculationTableBoltData3D(20,    11, 26, 22.5, 14, 35),
	                                                                        new CalculationTableBoltData3D(25,    11, 26, 21.5, 14, 35),
	                                                                        new CalculationTableBoltData3D(40,    15, 32, 26.5, 18, 45),
	                                                                        new CalculationTableBoltData3D(50,    15, 32, 25, 20, 50),
                                                                            new CalculationTableBoltData3D(75,    15, 44, 36, 24, 60),
	                                                                        new CalculationTableBoltData3D(100,    15, 44, 32.5, 28, 70),
	                                                                        new CalculationTableBoltData3D(120,    15, 64, 51.5, 32, 80),
	                                                                        new CalculationTableBoltData3D(150,    15, 64, 51.5, 38, 80),
	                                                                        new CalculationTableBoltData3D(200,    15, 64, 47, 40, 98),
	                                                                        new CalculationTableBoltData3D(320,    23, 75, 49.5, 50, 135) };

        // Maten voor hijsankers
        // Name ----- DiamSchroefdraad -- L1factor -- L2factor -- L3factor ---- DrieL1factor ----- D9 ---- D2

        public HijsankerMaten[] HijsankerMatenTabel = {new HijsankerMaten("HBB M12xL", 12, 1, 1, 1, 3, 1.9, 1.2 ),
                                                       new HijsankerMaten("HBB M16xL", 16, 1, 1, 1, 3, 2.4, 1.6 ),
                                                       new HijsankerMaten("HBB M20xL", 20, 1, 1, 1, 3, 3, 2 ), 
                                                       new HijsankerMaten("HBB M24xL", 24, 1, 1, 1, 3, 3.6, 2.4 ), 
                                                       new HijsankerMaten("HBB M30xL", 30, 1, 1, 1, 3, 4.6, 3 ), 
                                                       new HijsankerMaten("HBB M36xL", 36, 1, 1, 1, 3, 5.5, 3.6 ), 
                                                       new HijsankerMaten("HBB M42xL", 42, 1, 1, 1, 3, 6.5, 4.2 ), 

//                                                       L1 > 60 : 34x9 L2 > 60 : 34x8 L3> 60 :34x7  

                                                       new HijsankerMaten("HBS MRd12xL", 12, 1, 1, 1, 3, 2.5, 1 ),
                                                       new HijsankerMaten("HBS MRd16xL", 16, 1, 1, 1, 3, 3.5, 1.4 ),
                                                       new HijsankerMaten("HBS MRd20xL", 20, 1, 1, 1, 3, 4.5, 1.8 ), 
                                                       new HijsankerMaten("HBS MRd24xL", 24, 1, 1, 1, 3, 5, 2 ), 
                                                       new HijsankerMaten("HBS MRd30xL", 30, 1, 1, 1, 3, 6, 2.4 ), 
                                                       new HijsankerMaten("HBS MRd36xL", 36, 1, 1, 1, 3, 7, 2.8 ), 
                                                       new HijsankerMaten("HBS MRd42xL", 42, 1, 1, 1, 3, 8.5, 3.4 ), 
                                                       new HijsankerMaten("HBS MRd52xL", 52, 1, 1, 1, 3, 8.5, 3.4 ),

//                                                       L1 > 60 : 46x16 L2 > 60 : 46x14 L3> 60 :46x12


                                                       new HijsankerMaten("PSA M16xL", 16, 1, 1, 1, 3, 1.2, 1.2 ),
                                                       new HijsankerMaten("PSA M20xL", 20, 1, 1, 1, 3, 1.6, 1.6 ), 
                                                       new HijsankerMaten("PSA M24xL", 24, 1, 1, 1, 3, 2, 2 ), 
                                                       new HijsankerMaten("PSA M30xL", 30, 1, 1, 1, 3, 2.5, 2.5 ),  
                                                       new HijsankerMaten("PSA M42xL", 42, 1, 1, 1, 3, 3.2, 3.2 ), 
                                                       new HijsankerMaten("PSA M48xL", 48, 1, 1, 1, 3, 4, 4 ), 

//                                                       L1 > 60 : niet gegeven L2 > 60 : niet gegeven L3> 60 :niet gegeven


                                                       new HijsankerMaten("TGK M/MRd12xL", 12, 1, 1, 1, 3, 0.8, 0.8),
                                                       new HijsankerMaten("TGK M/MRd16xL", 16, 1, 1, 1, 3, 1.2, 1.2 ),
                                                       new HijsankerMaten("TGK M/MRd20xL", 20, 1, 1, 1, 3, 1.4, 1.4 ), 
                                                       new HijsankerMaten("TGK M/MRd24xL", 24, 1, 1, 1, 3, 1.6, 1.6), 
                                                       new HijsankerMaten("TGK M/MRd30xL", 30, 1, 1, 1, 3, 2, 2 ), 
                                                       new HijsankerMaten("TGK M/MRd36xL", 36, 1, 1, 1, 3, 2.5, 2.5 ), 
                                                       new HijsankerMaten("TGK M/MRd42xL", 42, 1, 1, 1, 3, 2.8, 2.8 ), 

                                                       new HijsankerMaten("TGL M/MRd12xL", 12, 1, 1, 1, 3, 0.8, 0.8 ),
                                                       new HijsankerMaten("TGL M/MRd16xL", 16, 1, 1, 1, 3, 1.2, 1.2 ),
                                                       new HijsankerMaten("TGL M/MRd20xL", 20, 1, 1, 1, 3, 1.4, 1.4 ), 
                                                       new HijsankerMaten("TGL M/MRd24xL", 24, 1, 1, 1, 3, 1.6, 1.6 ), 
                                                       new HijsankerMaten("TGL M/MRd30xL", 30, 1, 1, 1, 3, 2, 2 ), 
                                                       new HijsankerMaten("TGL M/MRd36xL", 36, 1, 1, 1, 3, 2.5, 2.5 ), 
                                                       new HijsankerMaten("TGL M/MRd42xL", 42, 1, 1, 1, 3, 2.8, 2.8 )  };



        // Maximale axiale hijsbelasting voor PSA ankers

        public CalculationTableBoltData1D_PSA[] BoltTable1DPSA = {new CalculationTableBoltData1D_PSA("PSA r12/M16x 410", 16, 12, 16, 410, 25, 22, 62), 
                                                                  new CalculationTableBoltData1D_PSA("PSA r16/M20x 565", 25, 16, 20, 565, 38, 27.2, 86), 
                                                                  new CalculationTableBoltData1D_PSA("PSA r20/M24x 715", 40, 20, 24, 710, 42, 34, 99), 
                                                                  new CalculationTableBoltData1D_PSA("PSA r25/M30x1050", 63, 25, 30, 1050, 52, 41, 117), 
                                                                  new CalculationTableBoltData1D_PSA("PSA r32/M42x1400", 125, 32, 42, 1400, 65, 54, 153), 
                                                                  new CalculationTableBoltData1D_PSA("PSA r40/M48x2000", 200, 40, 48, 2000, 72, 64, 188)};

        /*
                                                                                                            TYPE ;    MAX.HIJSBELASTING AXIAAL (KN) C12-C15 C20- C25 ; MAX.HIJSBELASTING 45GRAAD (KN)C12-C15 ; C20-C25 
        
                                                   TITLE : TYPE                MAXIMALE AXIALE HIJSBELASTING TGK/TGL (KN)        MAXIMALE HIJSBELASTING 45.GRAAD TGK/TGL
                                                                            C12 | C15                C20-25                    C12-15                      C20-25              INSCHROEFIEPTE 
         
        */
        /* struct               string naam, Diam Betonstaal , DiamSchroefdraad, 
                *  L , D , L1 , InschroefDiepte,  MaxHijsbelastingAxiaal_C12_15,  
                *  MaxHijsbelasting45Grad_C12_15, MaxHijsbelastingAxiaal_C20_25,  MaxHijsbelasting45Grad_C20_25);*/

        public CalculationTableBoltData1D_Golf[] BoltTable1DGolf_TGK = {new CalculationTableBoltData1D_Golf("TGK-12", 8, 12, 108, 17, 45, 18 , 4.5 , 4  , 5 , 5 ),
                                                                        new CalculationTableBoltData1D_Golf("TGK-16", 12, 16, 167, 22, 62, 25, 12 , 5, 12, 6.5 ),
                                                                        new CalculationTableBoltData1D_Golf("TGK-20", 14, 20, 187, 27 , 80, 36, 17 , 7.5, 20, 9.5 ), 
                                                                        new CalculationTableBoltData1D_Golf("TGK-24", 16, 24, 240, 32, 87, 40, 20 , 8, 25, 10 ), 
                                                                        new CalculationTableBoltData1D_Golf("TGK-30", 20, 30, 420, 39, 101, 52, 30 , 19.5 , 40, 25 ), 
                                                                        new CalculationTableBoltData1D_Golf("TGK-36", 25, 36, 380, 49 , 128, 58, 50 , 25 , 63, 32 ),  
                                                                        new CalculationTableBoltData1D_Golf("TGK-42", 28, 42, 450, 54, 148, 67, 54 , 50, 80, 47 )  };
       
        
        /// <summary>
        /// Used instead of the TGK table when Anchor.IsGolfAnchorLang accepts the type. Only the
        /// thread diameter selects a row, whatever length the description names, so a TGL-M42-620
        /// description routed here yields DiamBetonstaal 28 and KN 80.
        /// </summary>
        public CalculationTableBoltData1D_Golf[] BoltTable1DGolf_TGL = {new CalculationTableBoltData1D_Golf("TGL-12", 8, 12, 137 , 17, 45, 18 , 5 , 5  , 5 , 5 ),
                                                                        new CalculationTableBoltData1D_Golf("TGL-16", 12, 16, 216, 22, 62, 25 , 12 , 5, 12, 6.5 ),
                                                                        new CalculationTableBoltData1D_Golf("TGL-20", 14, 20, 257, 27, 80, 36, 20 , 7.5, 20, 9.5 ), 
                                                                        new CalculationTableBoltData1D_Golf("TGL-24", 16, 24, 360, 32, 87, 40, 25 , 8, 25, 10 ), 
                                                                        new CalculationTableBoltData1D_Golf("TGL-30", 20, 30, 450, 39, 101, 52, 40 , 19.5 , 40, 25 ), 
                                                                        new CalculationTableBoltData1D_Golf("TGL-36", 25, 36, 570 , 49, 128, 58, 63, 25 , 63, 32 ),  
                                                                        new CalculationTableBoltData1D_Golf("TGL-42", 28, 42, 620 , 54, 148, 67, 80, 50 , 80, 47 ) };
        
        #endregion


        #region lists
        /// <summary>
        /// Keys are descriptions with their last dash segment removed, and a matching value
        /// replaces the LoadGroup taken from BoltTable1D. The constructor fills it once;
        /// Dictionary.Add would throw if a key were added again.
        /// </summary>
        public Dictionary<String, double> HBBHijsAnkersToelaatBareKracht = new Dictionary<string, double>();
        #endregion

        #region anchors

        /// <summary>
        /// Default 1D description list, returned as is for standards other than VelreRa. Under
        /// VelreRa, entries accepted by Anchor.IsHBPBoltAnchor are dropped and the hoisting list is
        /// appended. HBB and HBP entries split on '-' into type, thread, length and finish, while
        /// HBS entries have no finish segment; CreateAnchorProperties reads the segments by
        /// position.
        /// </summary>
        private string[] _ankerList1D = {
            #region HBB-EV
                                                                "HBB-M12-055-EV" ,
                                                                "HBB-M12-100-EV" ,
                                                                "HBB-M12-100-SS316Ti" ,
                                                                "HBB-M12-100-TV" , //Tension-Vari
                                                                "HBB-M12-150-EV" ,
                                                                "HBB-M12-150-SS316Ti" ,
                                                                "HBB-M12-150-TV" ,
                                                                "HBB-M16-075-EV" ,
                                                                "HBB-M16-140-EV" ,
                                                                "HBB-M16-140-SS316Ti" ,
                                                                "HBB-M16-140-TV" ,
                                                                "HBB-M16-220-EV" ,
                                                                "HBB-M16-220-SS316Ti" ,
                                                                "HBB-M16-220-TV" ,
                                                                "HBB-M20-090-EV" ,
                                                                "HBB-M20-150-EV" ,
                                                                "HBB-M20-150-SS316Ti" ,
                                                                "HBB-M20-150-TV" ,
                                                                "HBB-M20-180-EV" ,
                                                                "HBB-M20-180-SS316Ti" ,
                                                                "HBB-M20-180-TV" ,
                                                                "HBB-M20-270-EV" ,
                                                                "HBB-M20-270-SS316Ti" ,
                                                                "HBB-M20-270-TV" ,
                                                                "HBB-M24-200-EV" ,
                                                                "HBB-M24-200-SS316Ti" ,
                                                                "HBB-M24-200-TV" ,
                                                                "HBB-M24-320-EV" ,
                                                                "HBB-M24-320-SS316Ti" ,
                                                                "HBB-M24-320-TV" ,
                                                                "HBB-M30-240-EV" ,
                                                                "HBB-M30-240-SS316Ti" ,
                                                                "HBB-M30-240-TV" ,
                                                                "HBB-M30-380-EV" ,
                                                                "HBB-M30-380-SS316Ti" ,
                                                                "HBB-M30-380-TV" ,
                                                                "HBB-M36-300-EV" ,
                                                                "HBB-M36-300-SS316Ti*" ,
                                                                "HBB-M36-300-TV*" ,
                                                                "HBB-M36-420-EV" ,
                                                                "HBB-M36-420-SS316Ti*" ,
                                                                "HBB-M36-420-TV*" ,
                                                                "HBB-M42-300-EV" ,
                                                                "HBB-M42-300-SS316Ti*" ,
                                                                "HBB-M42-300-TV*" ,
                                                                "HBB-M42-460-EV" ,
                                                                "HBB-M42-460-SS316Ti*" ,
                                                                "HBB-M42-460-TV*" ,
            #endregion
            #region HBP-EV
                                                                "HBP-M12-055-EV" ,
                                                                "HBP-M12-055-SS316Ti" ,
                                                                "HBP-M12-055-TV" ,
                                                                "HBP-M16-075-EV" ,
                                                                "HBP-M16-075-SS316Ti" ,
                                                                "HBP-M16-075-TV" ,
                                                                "HBP-M20-090-EV" ,
                                                                "HBP-M20-090-SS316Ti" ,
                                                                "HBP-M20-090-TV" ,
                                                                "HBP-M24-110-EV" ,
                                                                "HBP-M24-110-SS316Ti" ,
                                                                "HBP-M24-110-TV" ,
                                                                "HBP-M30-140-EV" ,
                                                                "HBP-M30-140-SS316Ti" ,
                                                                "HBP-M30-140-TV" ,
            #endregion
            #region HBS
                                                                "HBS-MRd12-070" ,
                                                                "HBS-MRd12-130" ,
                                                                "HBS-MRd16-090" ,
                                                                "HBS-MRd16-140" ,
                                                                "HBS-MRd16-200" ,
                                                                "HBS-MRd20-125" ,
                                                                "HBS-MRd20-258" ,
                                                                "HBS-MRd24-140" ,
                                                                "HBS-MRd24-325" ,
                                                                "HBS-MRd30-185" ,
                                                                "HBS-MRd30-400" ,
                                                                "HBS-MRd36-475" ,
                                                                "HBS-MRd42-550" ,
                                                                "HBS-MRd52-575" 
            #endregion
                                                            };

        /// <summary>
        /// Appended to the 1D list only under VelreRa. PSA entries split into type, reinforcement
        /// diameter, thread, length and an optional fifth segment; TGK and TGL entries split into
        /// type, thread and length.
        /// </summary>
        private string[] _ankerList1DHoistingAnchors = {
            #region hijsankers
                                                                 "PSA-12-M16-0410-EV" ,
                                                                 "PSA-12-M16-0405-TV" ,
                                                                 "PSA-12-M16-0405-RVS(316Ti)" ,
                                                                 "PSA-12-M16-0600" ,
                                                                 "PSA-12-M16-0800" ,
                                                                 "PSA-12-M16-1000" ,
                                                                 "PSA-16-M20-0565-EV" ,
                                                                 "PSA-16-M20-0550-TV" ,
                                                                 "PSA-16-M20-0550-RVS(316Ti)" ,
                                                                 "PSA-16-M20-0800" ,
                                                                 "PSA-16-M20-1020" ,
                                                                 "PSA-16-M20-1440" ,
                                                                 "PSA-20-M24-0715-EV" ,
                                                                 "PSA-20-M24-0700-TV" ,
                                                                 "PSA-20-M24-0705-RVS(316Ti)" ,
                                                                 "PSA-20-M24-1000" ,
                                                                 "PSA-20-M24-1280" ,
                                                                 "PSA-20-M24-1800" ,
                                                                 "PSA-25-M30-1050-EV" ,
                                                                 "PSA-25-M30-1000-TV" ,
                                                                 "PSA-25-M30-1050-RVS(316Ti)" ,
                                                                 "PSA-25-M30-1500" ,
                                                                 "PSA-25-M30-2260" ,
                                                                 "PSA-25-M30-2300" ,
                                                                 "PSA-32-M42-1000" ,
                                                                 "PSA-32-M42-1400" ,
                                                                 "PSA-32-M42-2300" ,
                                                                 "PSA-40-M48-2000-EV" ,
                                                                 "TGK-M12-108" ,
                                                                 "TGK-M12-120" ,
                                                                 "TGK-M16-167" ,
                                                                 "TGK-M20-187" ,
                                                                 "TGK-M20-200" ,
                                                                 "TGK-M24-240" ,
                                                                 "TGK-M30-300" ,
                                                                 "TGK-M36-380" ,
                                                                 "TGK-M42-450" ,
                                                                 "TGK-MRd12-108" ,
                                                                 "TGK-MRd12-120" ,
                                                                 "TGK-MRd16-167" ,
                                                                 "TGK-MRd20-187" ,
                                                                 "TGK-MRd20-200" ,
                                                                 "TGK-MRd24-240" ,
                                                                 "TGK-MRd30-300" ,
                                                                 "TGK-MRd36-380" ,
                                                                 "TGK-MRd42-450" ,
                                                                 "TGL-M12-137" ,
                                                                 "TGL-M16-216" ,
                                                                 "TGL-M20-257" ,
                                                                 "TGL-M24-360" ,
                                                                 "TGL-M30-450" ,
                                                                 "TGL-M36-570" ,
                                                                 "TGL-M42-620" ,
                                                                 "TGL-MRd12-137" ,
                                                                 "TGL-MRd16-216" ,
                                                                 "TGL-MRd20-257" ,
                                                                 "TGL-MRd24-360" ,
                                                                 "TGL-MRd30-450" ,
                                                                 "TGL-MRd36-570" ,
                                                                 "TGL-MRd42-620"            
            #endregion
                                    };

        /// <summary>
        /// Fastener2D descriptions. The third dash segment is the load looked up in
        /// CalculationTableBoltTable2D and the fourth is the length, so "SA-B-020-160" gives 20 and
        /// 160.
        /// </summary>
        private string[] _ankerList2D = {"SA-B-007-110" , 
	                                    "SA-B-014-110" , 
	                                    "SA-B-014-160" , 
	                                    "SA-B-020-130" , 
	                                    "SA-B-020-160" , 
	                                    "SA-B-020-210" , 
	                                    "SA-B-020-250" , 
	                                    "SA-B-025-120" , 
	                                    "SA-B-025-150" , 
	                                    "SA-B-025-200" , 
	                                    "SA-B-025-250" , 
	                                    "SA-B-030-160" , 
	                                    "SA-B-030-200" , 
	                                    "SA-B-030-280" , 
	                                    "SA-B-040-180" , 
	                                    "SA-B-040-240" , 
	                                    "SA-B-040-320" , 
	                                    "SA-B-050-180" , 
	                                    "SA-B-050-240" , 
	                                    "SA-B-050-400" , 
	                                    "SA-B-075-260" , 
	                                    "SA-B-075-300" , 
	                                    "SA-B-075-420" , 
	                                    "SA-B-100-300" , 
	                                    "SA-B-100-370" , 
	                                    "SA-B-100-520" , 
	                                    "SA-B-140-370" , 
	                                    "SA-B-140-460" , 
	                                    "SA-B-220-500" , 
	                                    "SA-B-220-620" 
        };
        //Capaciteitstabel Quatenix
        private string[] _ankerList3D = {   "T-013-0040"          ,
                                            "T-013-0050*"        ,
                                            "T-013-0055"        ,
                                            "T-013-0065"        ,
                                            "T-013-0085"        ,
                                            "T-013-0120"        ,
                                            "T-013-0200*"        ,
                                            "T-013-0240"        ,

                                            "T-025-0055"        ,
                                            "T-025-0065"        ,
                                            "T-025-0075*"        ,
                                            "T-025-0085"        ,
                                            "T-025-0120"        ,
                                            "T-025-0170"        ,
                                            "T-025-0210"        ,
                                            "T-025-0280"        ,

                                            "T-050-0120"        ,
                                            "T-050-0140"        ,
                                            "T-050-0160"        ,
                                            "T-050-0180"        ,
                                            "T-050-0210"        ,
                                            "T-050-0240"        ,
                                            "T-050-0340"        ,
                                            "T-050-0480"        ,

                                            "T-050-0075"       ,
                                            "T-050-0085"       ,
                                            "T-050-0095"       ,

                                            "T-075-0120"        ,
                                            "T-075-0150"        ,
                                            "T-075-0170"        ,
                                            "T-075-0200"        ,
                                            "T-075-0300"        ,
                                            "T-075-0540"        ,
                                            "T-075-0600*"        ,
                                            "T-075-0680*"        ,

                                            "T-100-0115*"        ,
                                            "T-100-0120"        ,
                                            "T-100-0135"        ,
                                            "T-100-0150"        ,
                                            "T-100-0170"        ,
                                            "T-100-0200"        ,
                                            "T-100-0250"        ,
                                            "T-100-0340"        ,

                                            "T-100-0500*"        ,
                                            "T-100-0680"        ,

                                            "T-150-0140*"        ,
                                            "T-150-0165*"        ,
                                            "T-150-0200"        ,
                                            "T-150-0300"        ,
                                            "T-150-0400"        ,
                                            "T-150-0840"        ,

                                            "T-200-0165"        ,
                                            "T-200-0200"        ,
                                            "T-200-0250*"        ,
                                            "T-200-0340"        ,
                                            "T-200-0500"        ,
                                            "T-200-1000"        ,

                                            "T-320-0200*"        ,
                                            "T-320-0250*"        ,
                                            "T-320-0280"        ,
                                            "T-320-0320*"        ,
                                            "T-320-0500"        ,
                                            "T-320-0700"        ,
                                            "T-320-1200"        ,

                                            "TKS-025-0400"        ,
                                            "TKS-025-0520"        ,
                                            "TKS-050-0580"        ,
                                            "TKS-050-0790"        ,
                                            "TKS-050-0900"        ,
                                            "TKS-075-0750"        ,
                                            "TKS-075-1150"        ,
                                            "TKS-100-0870"        ,

                                            "TKS-100-1300"        ,
                                            "TKS-150-1080"        ,
                                            "TKS-150-1550"       
                                        };

        #endregion

        /// <summary>
        /// Filled by ListAllPossibleAnchors, which clears it first, so it holds only the latest
        /// run's results.
        /// </summary>
        public List<BoltAndHighestUC> PossibleAnchors = new List<BoltAndHighestUC>();

        /// <summary>
        /// Replaced by a new list whenever DetermineAnkerList runs, and currentAnker is moved to
        /// its first node at the same time.
        /// </summary>
        public LinkedList<string> AnkerLinkedList;
        /// <summary>
        /// Each call of CreateAnchorProperties that builds properties assigns a new object here
        /// rather than changing the old one. References returned earlier keep their values.
        /// </summary>
        FastenerProperties Properties;
        /// <summary>
        /// Cursor into AnkerLinkedList. It is reset to the first node whenever the list is rebuilt
        /// and again at the end of ListAllPossibleAnchors.
        /// </summary>
        public LinkedListNode<string> currentAnker;
        /// <summary>
        /// Builds the shared instance with the full 1D list as the cursor list, before any
        /// Dimension or Standard has been set.
        /// </summary>
        private SoldarixZenmevelAnkerFactory()
        {
            // Starts from the unfiltered 1D list; a later Standard or Dimension assignment may
            // replace it.
            AnkerLinkedList = new LinkedList<string>(_ankerList1D);
            // Filled before the description setter below, so a lookup during that first
            // CreateAnchorProperties call finds its entries.
            IntitializeHBBToelaatbareKrachtDictionary();
            // Gives Properties an object before the description setter runs.
            Properties = new FastenerProperties();
            // The list comes from a non-empty array, so First is a node and its value is
            // "HBB-M12-055-EV".
            currentAnker = AnkerLinkedList.First;
            // Goes through the setter, which calls CreateAnchorProperties with the default
            // _dimension and the null _standard. That call replaces the Properties object created
            // just above.
            Anchordescription = currentAnker.Value;
        }

        /// <summary>
        /// Assigning the same value does nothing. A new value rebuilds the description list and
        /// resets the cursor; for Fastener1D this throws if the new value is null.
        /// </summary>
        public Standard? Standard
        {
            set
            {
                // Nullable comparison: null and any value are unequal, so the first non-null
                // assignment always rebuilds.
                if (_standard != value)
                {
                    _standard = value;
                    // Rebuilds AnkerLinkedList and reassigns Anchordescription, so Properties then
                    // describes the first anchor of the new list.
                    DetermineAnkerList();
                    // The returned array is discarded. For Fastener1D this repeats the null check
                    // and list filtering of the call above.
                    RetrieveAnkerList();
                }
            }
            get { return _standard; }
        }

        /// <summary>
        /// Called only from the constructor. Running it a second time would throw from
        /// Dictionary.Add on the first key.
        /// </summary>
        private void IntitializeHBBToelaatbareKrachtDictionary()
        {
            HBBHijsAnkersToelaatBareKracht.Add("HBB-M12-055", 4);
            HBBHijsAnkersToelaatBareKracht.Add("HBB-M12-100", 10);
            HBBHijsAnkersToelaatBareKracht.Add("HBB-M12-150", 10);
            HBBHijsAnkersToelaatBareKracht.Add("HBB-M16-075", 7);
            HBBHijsAnkersToelaatBareKracht.Add("HBB-M16-140", 15);
            HBBHijsAnkersToelaatBareKracht.Add("HBB-M16-220", 15);
            HBBHijsAnkersToelaatBareKracht.Add("HBB-M20-090", 10);
            HBBHijsAnkersToelaatBareKracht.Add("HBB-M20-150", 25);
            HBBHijsAnkersToelaatBareKracht.Add("HBB-M20-180", 25);
            HBBHijsAnkersToelaatBareKracht.Add("HBB-M20-270", 25);
            HBBHijsAnkersToelaatBareKracht.Add("HBB-M24-200", 40);
            HBBHijsAnkersToelaatBareKracht.Add("HBB-M24-320", 40);
            HBBHijsAnkersToelaatBareKracht.Add("HBB-M30-240", 60);
            HBBHijsAnkersToelaatBareKracht.Add("HBB-M30-380", 60);
            HBBHijsAnkersToelaatBareKracht.Add("HBB-M36-300", 85);
            HBBHijsAnkersToelaatBareKracht.Add("HBB-M36-420", 85);
            HBBHijsAnkersToelaatBareKracht.Add("HBB-M42-300", 100);
            HBBHijsAnkersToelaatBareKracht.Add("HBB-M42-460", 100);
        }
        
        /// <summary>
        /// Same pattern as Standard. Nothing happens when the value is unchanged; otherwise the
        /// list, cursor, description and Properties are rebuilt for the new dimension.
        /// </summary>
        public FastenerDimension Dimension
        {
            set
            {
                if (_dimension != value)
                {
                    _dimension = value;
                    DetermineAnkerList();
                    RetrieveAnkerList();
                }
            }
            get { return _dimension; }
        }

        /// <summary>
        /// Builds the linked list for the current dimension and standard, moves currentAnker to its
        /// first node and assigns that description, which rebuilds Properties. For a dimension
        /// value without a case, nothing changes.
        /// </summary>
        private void DetermineAnkerList()
        {
            switch(_dimension)
            {
                case FastenerDimension.Fastener1D:
                    // Throws before AnkerLinkedList is touched, so the previous list and cursor
                    // stay in place.
                    if(!_standard.HasValue)
                    {
                        throw new Exception("the chosen standard shouldn't be null");
                    }
                    // The comparison is lifted over the nullable; HasValue has already been
                    // checked above.
                    if(_standard == concretefastenings.Standard.VelreRa)// === betonstaal
                    {                        
                        List<string> ankerlist1D = new List<string>(_ankerList1D);
                        // RemoveAll takes the method group as a Predicate<string> and drops each
                        // entry the predicate accepts.
                        ankerlist1D.RemoveAll(Anchor.IsHBPBoltAnchor);
                        // Hoisting descriptions go after the remaining bolt descriptions, so the
                        // cursor visits them last.
                        ankerlist1D.AddRange(_ankerList1DHoistingAnchors);
                        AnkerLinkedList = new LinkedList<string>(ankerlist1D);
                        currentAnker = AnkerLinkedList.First;
                    }
                    else
                    {
                        AnkerLinkedList = new LinkedList<string>(_ankerList1D);
                        currentAnker = AnkerLinkedList.First;
                    }
                    // Shared by both 1D paths: setting the description parses the first entry
                    // under the new standard's rules.
                    Anchordescription = currentAnker.Value;
                    break;
                // The 2D and 3D lists do not depend on the standard.
                case FastenerDimension.Fastener2D:
                    AnkerLinkedList = new LinkedList<string>(_ankerList2D);
                    currentAnker = AnkerLinkedList.First;
                    Anchordescription = currentAnker.Value;
                    break;
                case FastenerDimension.Fastener3D:
                    AnkerLinkedList = new LinkedList<string>(_ankerList3D);
                    currentAnker = AnkerLinkedList.First;
                    Anchordescription = currentAnker.Value;
                    break;
            }
        }

        /// <summary>
        /// Linear scan for the row whose kN is nearest the requested load. The strict &lt; keeps
        /// the first of equally near rows: for 35, rows 30 and 40 are both 5 away and index 4 wins.
        /// Returns -1 only for an empty array or a NaN load, since every comparison with NaN is
        /// false.
        /// </summary>
        public int FindClosestRowInRange(CalculationTableBoltData2D[] arr, double kN)
        {
            // Larger than any difference these tables can produce, so for a finite load the first
            // row replaces it.
            double currentDiff = 1e38;
            int result = -1;
            for (int i = 0; i < (arr.GetLength(0)); i++)
            {
                double Diff = Math.Abs(arr[i].kN - kN);
                if (Diff < currentDiff)
                {
                    currentDiff = Diff;
                    result = i;
                }
            }
            return result;
        }

        /// <summary>
        /// Same nearest-kN scan over the 3D table. A load of 13 returns index 0; a load of 25
        /// returns index 2, because the 20 row is 5 away while the 25 row matches exactly.
        /// </summary>
        public int FindClosestRowInRange(CalculationTableBoltData3D[] arr, double kN)
        {
            double currentDiff = 1e38;
            int result = -1;
            for (int i = 0; i < (arr.GetLength(0)); i++)
            {
                double Diff = Math.Abs(arr[i].kN - kN);
                if (Diff < currentDiff)
                {
                    currentDiff = Diff;
                    result = i;
                }
            }
            return result;
        }


        #region Quatenix
        /// <summary>
        /// Returns the first HijsankerMatenTabel row whose name contains strAnkerType and whose
        /// thread diameter lies within 0.001 of Diam, so "TGK" with 16 gives "TGK M/MRd16xL". With
        /// no match it returns false and a default-valued struct.
        /// </summary>
        private bool GetHijsankerMatenQuatenix(string strAnkerType, double Diam, out HijsankerMaten HijsmatenData)
        {
            bool result = false;
            // The out parameter must be assigned on every path, so it starts as a zeroed struct
            // with a null name.
            HijsmatenData = new HijsankerMaten();
            for(int i = 0; i < HijsankerMatenTabel.GetLength(0); i++)
            {
                if (HijsankerMatenTabel[i].strName.Contains(strAnkerType) && ( Math.Abs(Diam - HijsankerMatenTabel[i].DiamSchroefdraad) < 0.001) )
                {
                    HijsmatenData = HijsankerMatenTabel[i];
                    result = true;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Splits a description such as "PSA-12-M16-0410-EV" into type PSA, reinforcement diameter
        /// 12, thread 16, length 410 and suffix EV. Fewer than four segments returns false with
        /// empty and zero outputs, and a non-numeric segment makes double.Parse throw.
        /// </summary>
        private bool GetPSAParametersUitNaam(string strAanduiding, out string Type, out double DiamBetonstaal, out double DiamSchroefdraad, out double Length, out string strStaalSoortOfBewerking)
        {
            bool result = false;
            Type = "";
            DiamBetonstaal = DiamSchroefdraad = Length = 0;
            strStaalSoortOfBewerking = "";
            // Splitting only on '-' keeps a suffix such as "RVS(316Ti)" intact in the fifth
            // segment.
            string[] strAfkortingenZonderMaat = strAanduiding.Split(new char[] { '-' });
            if (strAfkortingenZonderMaat.Length >= 4)
            {
                Type = strAfkortingenZonderMaat[0];
                DiamBetonstaal = double.Parse(strAfkortingenZonderMaat[1]);
                // Only the thread segment has its M removed before parsing, so "M16" becomes 16.
                strAfkortingenZonderMaat[2] = strAfkortingenZonderMaat[2].Replace("M", "");
                DiamSchroefdraad = double.Parse(strAfkortingenZonderMaat[2]);
                Length = double.Parse(strAfkortingenZonderMaat[3]);
                // Four-segment names such as "PSA-32-M42-1000" leave the suffix empty.
                if (strAfkortingenZonderMaat.Length >= 5)
                {
                    strStaalSoortOfBewerking = strAfkortingenZonderMaat[4];
                }
                else
                {
                    strStaalSoortOfBewerking = "";
                }
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Parses the description and, if Anchor.IsKonnektieAnchor accepts its type, returns the
        /// first BoltTable1DPSA row with the same thread diameter. Only the thread diameter decides
        /// the row, so "PSA-12-M16-0600" and "PSA-12-M16-0410-EV" both map to the M16 row with load
        /// 16 and reinforcement diameter 12.
        /// </summary>
        private bool GetPSAData(string strAanduiding, out CalculationTableBoltData1D_PSA PSAData)
        {
            bool result = false;
            string Type;
            double DiamBetonstaal;
            double DiamSchroefdraad;
            double Length;
            string strStaalSoortOfBewerking;
            PSAData = new CalculationTableBoltData1D_PSA();
            bool TypeTest = GetPSAParametersUitNaam(strAanduiding, out Type, out DiamBetonstaal, out DiamSchroefdraad, out Length, out strStaalSoortOfBewerking);
            // The type check passes the first segment only, not the whole description.
            if (TypeTest && concretefastenings.Anchor.IsKonnektieAnchor(Type))
            {
                for (int BoltDiamTest = 0; BoltDiamTest < BoltTable1DPSA.GetLength(0); BoltDiamTest++)
                {
                    if (Math.Abs(DiamSchroefdraad - BoltTable1DPSA[BoltDiamTest].DiamSchroefdraad) < 0.001)
                    {
                        PSAData = BoltTable1DPSA[BoltDiamTest];
                        result = true;
                        break;
                    }
                }
            }
            return result;
      }

      /// <summary>
      /// Splits descriptions like "TGK-MRd20-187" into type TGK, diameter 20 and length 187. Fewer
      /// than three segments returns false with empty and zero outputs.
      /// </summary>
      private bool GetGolfParametersUitNaam(string strAanduiding, out string Type, out double Diam, out double Length)
        {
            bool result = false;
            Type = "";
            Diam = Length = 0;
            string[] strAfkortingenZonderMaat = strAanduiding.Split(new char[] { '-' });
            if (strAfkortingenZonderMaat.Length >= 3)
            {
                Type = strAfkortingenZonderMaat[0];
                // "MRd" must be stripped before "M", because removing "M" first would leave
                // "Rd20", which double.Parse rejects.
                strAfkortingenZonderMaat[1] = strAfkortingenZonderMaat[1].Replace("MRd", "");
                strAfkortingenZonderMaat[1] = strAfkortingenZonderMaat[1].Replace("M", "");
                Diam = double.Parse(strAfkortingenZonderMaat[1]);
                Length = double.Parse(strAfkortingenZonderMaat[2]);
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Takes the row matching the thread diameter from the TGL table when
        /// Anchor.IsGolfAnchorLang accepts the type, otherwise from the TGK table when
        /// Anchor.IsGolfAnchorKort does. It returns false when neither predicate accepts the type
        /// or no row matches; if the short predicate accepts TGK, "TGK-M12-108" yields the TGK-12
        /// row with DiamBetonstaal 8.
        /// </summary>
        private bool GetGolfData(string strAanduiding, out CalculationTableBoltData1D_Golf GolfData)
        {
            bool result = false;
            string Type;
            double Diam;
            double Length;
            GolfData = new CalculationTableBoltData1D_Golf();
            bool TypeTest = GetGolfParametersUitNaam(strAanduiding, out Type, out Diam, out Length);
            if (TypeTest)
            {
                // Checked first, so a type accepted by both predicates uses the long table.
                if(concretefastenings.Anchor.IsGolfAnchorLang(Type))
                {
                    for (int i = 0; i < BoltTable1DGolf_TGL.GetLength(0); i++)
                    {
                        if (Math.Abs(Diam - BoltTable1DGolf_TGL[i].DiamSchroefdraad) < 0.001)
                        {
                            GolfData = BoltTable1DGolf_TGL[i];
                            result = true;
                            break;
                        }
                    }
                }
                else if(concretefastenings.Anchor.IsGolfAnchorKort(Type))
                {
                    for (int i = 0; i < BoltTable1DGolf_TGK.GetLength(0); i++)
                    {
                        if (Math.Abs(Diam - BoltTable1DGolf_TGK[i].DiamSchroefdraad) < 0.001)
                        {
                            GolfData = BoltTable1DGolf_TGK[i];
                            result = true;
                            break;
                        }
                    }
                }
            }
            return result;
        }
        #endregion Quatenix

        /// <summary>
        /// Setting a non-null value rebuilds Properties through CreateAnchorProperties. Setting
        /// null only clears the stored text and leaves Properties as it was.
        /// </summary>
        public string Anchordescription
        {
            get { return _anchordescription; }
            set 
            { 
                _anchordescription = value;
                if(null!= value)
                    CreateAnchorProperties(_anchordescription);
            }
        }

        /// <summary>
        /// Parses a description according to _dimension, fills a new FastenerProperties or
        /// QuatenixFastenerProperties from the matching table row, stores it in Properties and
        /// returns it. Parse failures and missing table data surface as exceptions, which
        /// ListAllPossibleAnchors catches per anchor. A dimension value without a case returns the
        /// previous Properties.
        /// </summary>
        public FastenerProperties CreateAnchorProperties(string description){
            // The field is set here as well as by the setter, so direct calls from
            // ListAllPossibleAnchors also update Anchordescription.
            _anchordescription = description;
            switch (_dimension)
            {
                case FastenerDimension.Fastener1D:
                    #region dimension 1

                    // The generic bolt parse runs for every description under other standards,
                    // null included. Under VelreRa it runs only for descriptions
                    // Anchor.IsBoltAnchor accepts, and its result then feeds the VelreRa block
                    // below.
                    if (_standard != concretefastenings.Standard.VelreRa || concretefastenings.Anchor.IsBoltAnchor(description))
                    {
                        Properties = new FastenerProperties();
                        Properties.Description = description;
                        string[] strSplit = description.Split(new char[] { '-' });

                       // Type joins the first and last segments: "HBB-M12-100-EV" gives "HBB-EV",
                       // and "HBS-MRd12-070" gives "HBS-070".
                       Properties.Type = strSplit[0] + "-" + strSplit[strSplit.Length - 1];

                       // Three-segment names have no finish segment, and the length check keeps
                       // strSplit[3] from throwing.
                       if(strSplit.Length > 3 && concretefastenings.Anchor.IsRVSAnchor(strSplit[3]))
                       {
                           // When the finish segment is accepted by Anchor.IsRVSAnchor, the
                           // connector steel is replaced by a SteelProperties built from these two
                           // values, with the elasticity modulus set just below.
                           SteelProperties connectorStaal = new SteelProperties(230, 520);
                           connectorStaal.ElasticityModulus = 195000;
                           this.Properties.ConnectorSteel = connectorStaal;
                       }

                       // The thread segment is normally the second segment, but the third is tried
                       // too. When neither contains 'M', Diameter and Length keep whatever the new
                       // object holds.
                       if (strSplit[1].Contains('M') || strSplit[2].Contains('M'))
                        {
                            string strSchroefdraad = strSplit[1].Contains('M') ? strSplit[1] : strSplit[2];

                            // A three-character segment is the "M12" form, so dropping one
                            // character leaves the diameter. Longer segments are treated as the
                            // "MRd12" form, where three characters are dropped.
                            if (strSchroefdraad.Length == 3)
                            {
                                Properties.Diameter = double.Parse(strSchroefdraad.Remove(0, 1)); //vb M25
                                Properties.Length = double.Parse(strSplit[2]);
                            }
                            else
                            {
                                // For "MRd12", Remove(0, 3) leaves "12".
                                string strDiameter = strSchroefdraad.Remove(0, 3);//vb MRd25
                                Properties.Diameter = double.Parse(strDiameter);

                                Properties.Length = double.Parse(strSplit[2]);
                            }
                        }
                        // Exact match on the nominal diameter. A diameter outside the table leaves
                        // the table-derived fields as the new object holds them.
                        for (int i = 0; i < BoltTable1D.GetLength(0); i++)
                        {
                            if (Properties.Diameter == BoltTable1D[i].d_nom)
                            {
                                Properties.JawSize = BoltTable1D[i].d_h;
                                Properties.ThicknessAnchorHead = BoltTable1D[i].t_h;
                                Properties.DiameterConnector = BoltTable1D[i].diam_conn;
                                // For d_nom 12 and diam_conn 16: π/4 × (256 − 144) ≈ 87.96.
                                Properties.AreaConnector = DetermineConnectorArea(Properties.Diameter, Properties.DiameterConnector);
                                Properties.AreaBolt = BoltTable1D[i].Asbout;
                                // Length 100 minus head thickness 8 gives 92.
                                Properties.EffectiveLength = Properties.Length - Properties.ThicknessAnchorHead;
                                Properties.LoadGroup = BoltTable1D[i].LoadGroup;
                                if (concretefastenings.Anchor.IsHBBBoltAnchor(description))
                                {
                                    // Removes the dash and the last segment, so
                                    // "HBB-M36-300-SS316Ti*" becomes the key "HBB-M36-300", whose
                                    // entry is 85. Replace removes every occurrence of that text,
                                    // not only the trailing one.
                                    string strAnkerZonderUitvoering = description.Replace("-" + strSplit[strSplit.Length - 1], string.Empty);
                                    // Keys not present keep the LoadGroup from BoltTable1D. When
                                    // the HBB predicate accepts "HBB-M12-100-EV", its LoadGroup
                                    // goes from 13 to 10.
                                    if (this.HBBHijsAnkersToelaatBareKracht.ContainsKey(strAnkerZonderUitvoering))
                                    {
                                        double toelaatbareKracht = this.Properties.LoadGroup;
                                        // TryGetValue overwrites its out argument in either case;
                                        // the ContainsKey check above makes the lookup succeed
                                        // here.
                                        HBBHijsAnkersToelaatBareKracht.TryGetValue(strAnkerZonderUitvoering, out toelaatbareKracht);
                                        this.Properties.LoadGroup = toelaatbareKracht;
                                    }
                                }
                                // Set only inside the matched row, and the break stops the loop
                                // after the first matching row.
                                Properties.DiameterWithoutThread = BoltTable1D[i].diam_without_thread;
                                break;
                            }
                        }
                    }
                    // Under VelreRa the result becomes a QuatenixFastenerProperties. Any
                    // description that is neither a bolt, golf nor konnektie anchor throws.
                    if ((_standard == concretefastenings.Standard.VelreRa) )
                    {
                        if (concretefastenings.Anchor.IsBoltAnchor(description))
                        {
                            // The generic object built above supplies length, diameters and load.
                            // It is discarded once the Quatenix object replaces Properties.
                            FastenerProperties baseProperties = this.Properties;
                            QuatenixFastenerProperties calculationproperties = new QuatenixFastenerProperties();
                            
                            //set Description
                            calculationproperties.Description = description;

                            //set L1 L2 L3
                            calculationproperties.L1 = calculationproperties.L2 = calculationproperties.L3 = calculationproperties.Length = baseProperties.Length;

                            //set Diameter
                            if (concretefastenings.Anchor.IsHBSBoltAnchor(description))
                            {
                                // Takes diam_without_thread, so for an accepted description with
                                // thread 12 the calculation uses 10 rather than 12.
                                calculationproperties.Diameter = baseProperties.DiameterWithoutThread;
                            }
                            else
                            {
                                // Other bolts keep the thread diameter parsed from the
                                // description, for example 12 for "HBB-M12-100-EV".
                                calculationproperties.Diameter = baseProperties.Diameter;
                            }

                            //set ThicknessAnkerHead
                            calculationproperties.ThicknessAnchorHead = 2.5 * calculationproperties.Diameter;

                            //set Max Axial load KN
                            calculationproperties.KN = baseProperties.LoadGroup;
                            // From here on Properties is the Quatenix object. For "HBB-M12-100-EV"
                            // the head thickness is 2.5 × 12 = 30, and KN is 13 from the table, or
                            // 10 if the dictionary entry applied.
                            Properties = calculationproperties;
                        }
                        //GOLF ankers
                        else if (concretefastenings.Anchor.IsGolfAnchor(description))
                        {
                            CalculationTableBoltData1D_Golf GolfData;
                            // Parses the thread segment and picks the long-table or short-table
                            // row; a failure throws just below.
                            bool TypeTest = GetGolfData(description, out GolfData);
                            if (TypeTest)
                            {
                                QuatenixFastenerProperties properties = new QuatenixFastenerProperties();
                                properties.Description = description;
                                string[] strSplit = description.Split(new char[] { '-' });
                                // The third segment is the length, so "TGK-M12-108" gives 108 for
                                // each of L1, L2, L3 and Length.
                                properties.L1 = properties.L2 = properties.L3 = properties.Length = double.Parse(strSplit[2]);

                                // Diameter and head thickness both take the reinforcement
                                // diameter, which is 8 for TGK-12.
                                properties.Diameter = GolfData.DiamBetonstaal;
                                properties.ThicknessAnchorHead = GolfData.DiamBetonstaal;

                                // The load comes from the C20_25 axial column, which is 5 for
                                // TGK-12.
                                properties.KN = GolfData.MaxHijsbelastingAxiaal_C20_25;

                                Properties = properties;
                            }
                            else
                            {
                                throw new Exception("Unknown TGK or TGL anchor data for Quatenix calculation");
                            }

                        }
                        else if (concretefastenings.Anchor.IsKonnektieAnchor(description))
                        {
                            CalculationTableBoltData1D_PSA PSAData;
                            // Only the thread diameter picks the row, so the length and suffix in
                            // the name do not change the load or diameter.
                            bool TypeTest = GetPSAData(description, out PSAData);
                            if (TypeTest)
                            {
                                bool MaatTest = true;
                                if (MaatTest)
                                {
                                    QuatenixFastenerProperties properties = new QuatenixFastenerProperties();
                                    properties.Description = description;
                                    string[] strSplit = description.Split(new char[] { '-' });
                                    // The fourth segment is the length, so "PSA-12-M16-0410-EV"
                                    // gives 410.
                                    properties.L1 = properties.L2 = properties.L3 = properties.Length = double.Parse(strSplit[3]);

                                    properties.Diameter = PSAData.DiamBetonstaal;
                                    properties.ThicknessAnchorHead = PSAData.DiamBetonstaal;


                                    // This is 16 for the M16 row.
                                    properties.KN = PSAData.MaxAxialeHijsbelasting;

                                    Properties = properties;
                                }
                                else
                                {
                                    throw new Exception("Unknown PSA anchor size data for Quatenix calculation");
                                }
                            }
                            else
                            {
                                throw new Exception("Unknown PSA anchor data for Quatenix calculation");
                            }

                        }
                        else
                        {
                            // Under VelreRa, a description that none of the three predicates
                            // accepts cannot be calculated.
                            throw new Exception("Unknown anchor type for Quatenix calculation");
                        }

                    }
                    #endregion
                    break;
                case FastenerDimension.Fastener2D:
                    #region dimension 2
                    
                    // Always a QuatenixFastenerProperties, so the cast below yields the object
                    // just created.
                    Properties = new concretefastenings.QuatenixFastenerProperties();
                    Properties.Description = description;
                    // "SA-B-007-110" splits into four parts: the third is the load and the fourth
                    // the length. Fewer parts throw IndexOutOfRangeException.
                    string[] str = description.Split('-');
                    string str1 = str[2];
                    string str2 = str[3];
                    // A comma in the load segment is turned into a point before parsing.
                    str1 = str1.Replace(",", ".");
                    double kN = double.Parse(str1);
                    double length = double.Parse(str2);
                    double k = 0;
                    double h1 = 0;
                    double c = 0;
                    double b = 0;
                    double l2 = 0;
                    double l1 = 0;
                    double L = 0;
                    // The nearest row is used rather than an exact match; a load of 7 takes the
                    // first row.
                    int row = FindClosestRowInRange(this.CalculationTableBoltTable2D, kN);
                    // The table is non-empty, so -1 arises only for a NaN load.
                    if (row == -1)
                        throw new Exception("bolt not found in table 2d");
                    k = CalculationTableBoltTable2D[row].k;
                    h1 = CalculationTableBoltTable2D[row].h;
                    c = CalculationTableBoltTable2D[row].c;
                    b = CalculationTableBoltTable2D[row].b;

                    QuatenixFastenerProperties properties1 = Properties as QuatenixFastenerProperties;
                    // Loads under 75 trim 20 from the length and larger loads trim 40; a load of
                    // exactly 75 takes the 40 branch.
                    if (kN < 75)
                    {
                        // For "SA-B-007-110": L1 = 110 − 20 + 10 = 100, and L2 = L3 = 110 − 20 −
                        // 32 = 58.
                        l1 = length - 20 + k;
                        l2 = L = length - 20 - h1;
                    }
                    else
                    {
                        // For "SA-B-075-260" the row has k 15 and h 85, so L1 = 260 − 40 + 15 =
                        // 235, and L2 = L3 = 260 − 40 − 85 = 135.
                        l1 = length - 40 + k;
                        l2 = L = length - 40 - h1;
                    }
                    if(null != properties1)
                    {
                        properties1.L1 = l1;
                        properties1.L2 = l2;
                        properties1.L3 = L;

                        properties1.Length = length;
                        properties1.KN = kN;
                        // The first row gives Width 30, Height 5 and Diameter 13.82.
                        properties1.Width = this.CalculationTableBoltTable2D[row].l;
                        properties1.Height = c;
                        properties1.Diameter = this.CalculationTableBoltTable2D[row].diam;
                        // A b of 14 gives 28.
                        properties1.ThicknessAnchorHead = 2 * b;
                    }
                    break;
                #endregion dimension 2
                case FastenerDimension.Fastener3D:
                    #region dimension 3
                    // Always a QuatenixFastenerProperties, as in the 2D branch.
                    Properties = new concretefastenings.QuatenixFastenerProperties();
                    Properties.Description = description;
                    // "T-013-0050*" splits into type T, load 13 and length 50 once the star is
                    // removed; "TKS-025-0400" gives TKS, 25 and 400.
                    string[] s = description.Split('-');
                    string s1 = s[1];
                    string s2 = s[2];
                    s1 = s1.Replace(",", ".");
                    double kn = double.Parse(s1);
                    // In the 3D list the star appears only on the length segment, so only that
                    // segment is cleaned.
                    double l_ = double.Parse(s2.Replace("*",""));
                    double s3 = 0;
                    double s4 = 0;
                    double s5 = 0;
                    double l1_ = 0;
                    // Rows are chosen by nearest load, so a load between two classes takes the
                    // closer one.
                    int index = FindClosestRowInRange(this.CalculationTableBoltTable3D, kn);
                    if (index == -1)
                        throw new Exception("bolt not found in table 3d");
                    s3 = CalculationTableBoltTable3D[index].S;
                    s4 = CalculationTableBoltTable3D[index].S1;
                    s5 = CalculationTableBoltTable3D[index].S2;
                    // For "T-013-0050*": L1 = 50 + 10 = 60, L2 = 50 − 22 = 28 and L3 = 50 − 19.5 =
                    // 30.5.
                    l1_ = l_ + s3;
                    double l_2 = l_ - s4;
                    double l_3 = l_ - s5;
                    QuatenixFastenerProperties properties2 = Properties as QuatenixFastenerProperties;
                    if(null != properties2)
                    {
                        properties2.L1 = l1_;
                        properties2.L2 = l_2;
                        properties2.L3 = l_3;
                        properties2.Length = l_;
                        properties2.KN = kn;
                        // Types accepted by the TKS predicate get a head thickness equal to D, so
                        // an accepted "TKS-025-0400" gets 14 for both values. Other types take D9,
                        // so "T-013-0050*" gets diameter 10 and thickness 25.
                        if(concretefastenings.Anchor.IsTKSAnchor(s[0]))
                        {
                            properties2.Diameter = CalculationTableBoltTable3D[index].D;
                            properties2.ThicknessAnchorHead = properties2.Diameter;
                        }
                        else
                        {
                            properties2.Diameter = CalculationTableBoltTable3D[index].D;
                            properties2.ThicknessAnchorHead = CalculationTableBoltTable3D[index].D9;
                        }
                    }

                   
                    break;
                    #endregion dimension 3
            }
            // Returns the same object now held in Properties.
            return Properties;
        }

        #region hulpfuncties
        /// <summary>
        /// Area of the ring between connector and bolt: π/4 × (d_conn² − d_bolt²). For 16 and 12
        /// that is π/4 × 112 ≈ 87.96; equal diameters give 0, and a larger bolt gives a negative
        /// value.
        /// </summary>
        private double DetermineConnectorArea(double diambolt, double diamconnector)
        {
            //(PI() * ((D27 / 2) ^ 2) - (PI() * ((d8 / 2) ^ 2)))
            return (Math.PI / 4) * (diamconnector * diamconnector - diambolt * diambolt);
        }
        #endregion hulpfuncties

        /// <summary>
        /// Computed on each read, and it throws for Fastener1D while the standard is null.
        /// </summary>
        public string[] AnkerList { get { return RetrieveAnkerList(); } }

        /// <summary>
        /// Returns the descriptions for the current dimension and standard without touching the
        /// linked list or the cursor. Under VelreRa a new array is built on every call; otherwise
        /// the private array itself is returned, so writing into the result changes what later
        /// reads and DetermineAnkerList see. Other dimension values fall back to the 1D array.
        /// </summary>
        private string[] RetrieveAnkerList()
        {
            switch (_dimension)
            {
                case FastenerDimension.Fastener1D:
                    // Checked before the standard comparison, as in DetermineAnkerList.
                    if(!_standard.HasValue)
                    {
                        throw new Exception("the chosen standard shouldn't be null");
                    }
                    if(_standard == concretefastenings.Standard.VelreRa)// === betonstaal
                    {
                        // Same filtering and ordering as DetermineAnkerList, so the array and the
                        // linked list hold the same descriptions in the same order.
                        List<string> ankerlist1D = new List<string>(_ankerList1D);
                        ankerlist1D.RemoveAll(Anchor.IsHBPBoltAnchor);
                        ankerlist1D.AddRange(_ankerList1DHoistingAnchors);
                        return ankerlist1D.ToArray();
                    }
                    else
                        return _ankerList1D;
                case FastenerDimension.Fastener2D:
                    return _ankerList2D;
                case FastenerDimension.Fastener3D:
                    return _ankerList3D;
            }
            // Reached only for a dimension value that no case covers.
            return _ankerList1D;
        }

        /// <summary>
        /// The single instance created by the static initializer.
        /// </summary>
        public static SoldarixZenmevelAnkerFactory Instance { get { return _instance; } }
        /// <summary>
        /// Backing field for Anchordescription, also written directly by CreateAnchorProperties.
        /// </summary>
        string _anchordescription;

        /// <summary>
        /// Runs the design once for each description in the current linked list and records every
        /// anchor that passes, with its first unity check after sorting. Results are cached per
        /// model search name: a non-RVS anchor whose search name already passed reuses that value,
        /// and one whose search name already failed is skipped. Returns false, leaving
        /// PossibleAnchors untouched, when the model's Forces call fails. On exit the cursor is
        /// back at the first node, while Properties and Anchordescription hold the last anchor
        /// processed.
        /// </summary>
        public bool ListAllPossibleAnchors(ConcreteFasteningModel concretefasteningmodel, ConcreteFasteningsDesign concretefasteningdesign)
        {
 
            if (!concretefasteningmodel.Forces()) { return false; }//SideEffect: sets the forces...


            // Search names whose design returned errors. Only membership is checked; the stored
            // value is false.
            System.Collections.Hashtable notChanged = new System.Collections.Hashtable();
            // Maps a search name to the boxed unity-check value from a passing design.
            System.Collections.Hashtable changed = new System.Collections.Hashtable();

            // List.First restarts at the head of whatever list the cursor's node belongs to; a
            // null cursor here throws outside the try.
            Instance.currentAnker = Instance.currentAnker.List.First;
            // Cleared only after the Forces check, so a false return keeps the previous results.
            PossibleAnchors.Clear();
            do
            {
                try
                {
                    // Calls CreateAnchorProperties directly, which replaces Properties and the
                    // stored description for each anchor in turn.
                    concretefasteningmodel.AnkerProperties = Instance.CreateAnchorProperties(Instance.currentAnker.Value);
                    // The cache key is read after the model's properties change, so anchors that
                    // map to the same search name share one design result.
                    string searchobject = concretefasteningmodel.SearchName();
                    // Hashtable's indexer returns null for a missing key, and the cast turns that
                    // into an empty double?.
                    double? baseunitycheck = (double?)changed[searchobject];
                    // Descriptions accepted by Anchor.IsRVSAnchor skip the cache check and go on
                    // to a fresh design.
                    if (!Anchor.IsRVSAnchor(concretefasteningmodel.AnkerProperties.Description))
                    {
                        // A cached pass adds this anchor with the earlier unity-check value,
                        // without creating anchors or designing again.
                        if (baseunitycheck.HasValue)
                        {
                            BoltAndHighestUC anchor = new BoltAndHighestUC(Instance.currentAnker.Value, baseunitycheck.Value);
                            PossibleAnchors.Add(anchor);
                            Instance.currentAnker = Instance.currentAnker.Next;
                            // In a do-while, continue jumps to the loop condition, so the cursor
                            // has moved exactly once and a null Next ends the loop.
                            continue;
                        }
                        else if (notChanged.ContainsKey(searchobject))
                        {
                            // A cached failure moves on without adding anything.
                            Instance.currentAnker = Instance.currentAnker.Next;
                            continue;
                        }
                    }
                    // Anchors are created on the model only for descriptions that need a fresh
                    // design.
                    concretefasteningmodel.CreateAnchors();
                    List<DesignError> errors = concretefasteningdesign.DoDesign(concretefasteningmodel, Instance.RetrieveAnkerList(), false);

                    // A null error list counts as success.
                    if (errors == null || errors.Count == 0)
                    {
                        List<UnityCheck> unitychecks = concretefasteningdesign.Unitychecklist;

                        // Exact type test: a subclass of VelreRaDesign takes the default Sort
                        // path.
                        if (concretefasteningdesign.GetType() == typeof(VelreRaDesign))
                            unitychecks.Sort(new UnityCheckComparer());
                        else
                            unitychecks.Sort();

                        // Uses whichever check sorts first. An empty list makes the index throw,
                        // and the catch then skips the anchor.
                        BoltAndHighestUC anchor = new BoltAndHighestUC(Instance.currentAnker.Value, unitychecks[0].Value);
                        PossibleAnchors.Add(anchor);

                        // Hashtable.Add throws on a key already present, which can happen for an
                        // RVS anchor whose search name was cached earlier. By then the anchor is
                        // already in PossibleAnchors, and the catch absorbs the exception.
                        changed.Add(searchobject, unitychecks[0].Value);
                    }
                    else
                    {
                        // The same duplicate-key behaviour applies to RVS anchors whose search
                        // name has already failed.
                        notChanged.Add(searchobject, false);
                    }
                }
                catch (Exception exc)
                {
                    // The message is only read into a local, so a failing anchor is left out and
                    // the loop goes on.
                    string str = exc.Message;
                }
                // Reached after a design or after a caught exception, and advances the cursor
                // once.
                Instance.currentAnker = Instance.currentAnker.Next;
            } while (Instance.currentAnker != null);
            // The same exact-type test as above chooses the comparer for the final order.
            if (concretefasteningdesign.GetType() == typeof(VelreRaDesign))
                PossibleAnchors.Sort(new BoltAndHighestUCAscendingComparer());
            else
                PossibleAnchors.Sort();

            // Resets the cursor so that later walks start at the head of the list.
            Instance.currentAnker = Instance.AnkerLinkedList.First;
            // Returned even when no anchor passed, in which case PossibleAnchors is empty.
            return true;
        }

    }
}
