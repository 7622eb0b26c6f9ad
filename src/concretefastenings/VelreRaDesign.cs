/*
 * Runs the design checks for the first anchor of a VelreRaModel. The constructor binds model and
 * anchor, refills the shared _unitychecklist with ten UnityCheck entries and subscribes each to
 * the overdrawn handler. ValidHeight compares the concrete depth with Dekking plus the anchor's
 * L1. DetermineUnityChecks presets every check value to the design force, then either computes
 * each formula's result or marks it with the NVT text, and finally picks the suffices or
 * does-not-suffice message from _errors. CheckMinimumDistances and DetermineEquilibrium do no
 * work.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SytaRel;
using concretefasteningsHelper;

namespace concretefastenings
{
    public class VelreRaDesign : ConcreteFasteningsDesign
    {
        /// <summary>
        /// One check per formula number, with no number 10; each is created in the constructor with
        /// the shared list and its number.
        /// </summary>
        private UnityCheck _ucFormula1;
        private UnityCheck _ucFormula2;
        private UnityCheck _ucFormula3;
        private UnityCheck _ucFormula4;
        private UnityCheck _ucFormula5;
        private UnityCheck _ucFormula6;
        private UnityCheck _ucFormula7;
        private UnityCheck _ucFormula8;
        private UnityCheck _ucFormula9;
        private UnityCheck _ucFormula11;

        /// <summary>
        /// Formula objects from the latest DetermineUnityChecks run. A formula marked not
        /// applicable is not rebuilt, so its field stays null or keeps an earlier run's object.
        /// Formulas 7 and 8 have no object at all.
        /// </summary>
        private VelreRa.Formula1 _formula1;
        private VelreRa.Formula2 _formula2;
        private VelreRa.Formula3 _formula3;
        private VelreRa.Formula4 _formula4;
        private VelreRa.Formula5 _formula5;
        private VelreRa.Formula6 _formula6;
        private VelreRa.Formula9 _formula9;
        private VelreRa.Formula11 _formula11;

        /// <summary>
        /// Reads Ankers[0], so the model needs at least one anchor. Clearing the inherited list
        /// first means it holds only the ten checks created below.
        /// </summary>
        public VelreRaDesign(VelreRaModel velreramodel)
        {
            this._model = velreramodel;
            this._anker = _model.Ankers[0];
           
            _unitychecklist.Clear();

            _ucFormula1 = new UnityCheck(_unitychecklist, "UcFormula1", 1);
            _ucFormula2 = new UnityCheck(_unitychecklist, "UcFormula2", 2);
            _ucFormula3 = new UnityCheck(_unitychecklist, "UcFormula3", 3);
            _ucFormula4 = new UnityCheck(_unitychecklist, "UcFormula4", 4);
            _ucFormula5 = new UnityCheck(_unitychecklist, "UcFormula5", 5);
            _ucFormula6 = new UnityCheck(_unitychecklist, "UcFormula6", 6);
            _ucFormula7 = new UnityCheck(_unitychecklist, "UcFormula7", 7);
            _ucFormula8 = new UnityCheck(_unitychecklist, "UcFormula8", 8);
            _ucFormula9 = new UnityCheck(_unitychecklist, "UcFormula9", 9);
            _ucFormula11 = new UnityCheck(_unitychecklist, "UcFormula11", 11);

            // Runs after all ten checks exist, so each check in the list gets exactly one
            // subscription to uc_UnityCheckOverDrawn.
            foreach (UnityCheck uc in _unitychecklist)
            {
                uc.UnityCheckOverDrawn += new EventHandler<UnityCheckEventArgs>(uc_UnityCheckOverDrawn);
            }
        }

        /// <summary>
        /// Case-sensitive substring test anywhere in the description, so "XTGL-5" matches as well
        /// as "TGL 5". A null description throws.
        /// </summary>
        private bool Is1DHijsAnker(string description)
        {
            return (description.Contains("PSA") || description.Contains("TGK") || description.Contains("TGL"));
        }

        /// <summary>
        /// The minimum depth is Dekking plus L1, for example 10 + 120 = 130. Descriptions that fail
        /// Is1DHijsAnker test HoogteBeton against it, and matching ones test WidthConcreteElement
        /// instead. The error names the property that failed. Anchors without
        /// QuatenixFastenerProperties pass without a test.
        /// </summary>
        protected override bool ValidHeight()
        {
            QuatenixFastenerProperties hfp = _model.Ankers[0].BoltProperties as QuatenixFastenerProperties;
            if (hfp != null)
            {
                // De dekking eist wordt meegenomen bij het uitrekenen van de minimum concrete dikte
                double minConcreteDikte = _model.Dekking + hfp.L1;

                //Handmatige controle voor bolankers
                if (!Is1DHijsAnker(hfp.Description))
                {

                    if (_model.HoogteBeton < minConcreteDikte)
                    {
                        _errors.Add(new DesignError(String.Format(Properties.Resources.HoogteBetonFout, _model.HoogteBeton, minConcreteDikte, _model.Dekking), "VelreRaModel", "HoogteBeton"));
                        return false;
                    }
                }
                //Handmatige controle op de wanddikte van precastelementen voor hijsankers in de huidige situatie
                else
                {
                    // The cast succeeds because the constructor only accepts a VelreRaModel.
                    VelreRaModel model = _model as VelreRaModel;
                    if (model.WidthConcreteElement < minConcreteDikte)
                    {
                        _errors.Add(new DesignError(String.Format(Properties.Resources.HoogteBetonFout, model.WidthConcreteElement, minConcreteDikte, _model.Dekking), "VelreRaModel", "WidthConcreteElement"));
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Always reports success and adds no errors.
        /// </summary>
        protected override bool CheckMinimumDistances(List<DesignError> designerrors)
        {
            return true;
        }

        protected override void DetermineEquilibrium(List<DesignError> designerrors)
        {
        }

        /// <summary>
        /// Returns silently when the model is not a VelreRaModel. hfp is used without a null test,
        /// so the first anchor must carry QuatenixFastenerProperties.
        /// </summary>
        protected override void DetermineUnityChecks()
        {
            VelreRaModel model = _model as VelreRaModel;
            if (model == null)
                return;

            QuatenixFastenerProperties hfp = (model.Ankers[0].BoltProperties as QuatenixFastenerProperties);
            String Nvt = Properties.Resources.NVT;

            // An overload adds one error and returns before any check is set or
            // _connectionSuffices is updated, so values from an earlier run remain.
            if (model.DesignForce > hfp.KN)
            {
                _errors.Add(new DesignError(String.Format(Properties.Resources.OptredendeKracht0KNIsGroterDanHetLasstypeVanHetAnker1KN,model.DesignForce,hfp.KN),
                    "VelreRaModel", "DesignForce"));
                return;
            }

            // Every listed check is preset to DesignForce; forces up to 1.0000001, zero included,
            // store 1.00002 instead.
            for (int i = 0; i < _unitychecklist.Count; i++)
            {
                if (model.DesignForce > 1.0000001)
                    _unitychecklist[i].UnitycheckVal = model.DesignForce;
                else
                    _unitychecklist[i].UnitycheckVal = 1.00002;
            }

                // afstanden is indexed 0 to 3 for formula 3, so CalculateAfstanden must return at
                // least four distances.
                double[] afstanden;
                bool[] randen;
                model.CalculateAfstanden(out afstanden, out randen);

                BoltsAndEdgesHelper edgeandboltobject = new BoltsAndEdgesHelper(afstanden, randen);

                double? combinedEdgeDistance = null;
                double? cornerDistance1 = null;
                double? cornerDistance2 = null;
                // The three outputs may stay null. Formulas 4 to 6 run only when
                // combinedEdgeDistance has a value, and formulas 5 and 6 then read the corner
                // distances with .Value, which needs those set too.
                edgeandboltobject.FindClosestEdgeDistanceAndCorrespondingPerpendicularWidth(out cornerDistance1, out cornerDistance2, out combinedEdgeDistance);

                // Formula 2 is skipped only when this minimum is exactly 999999.
                double shortestEdgeDistance = MathUtil.Min(afstanden);

                // True only for a description matched by Is1DHijsAnker together with the
                // Fastener1D dimension; it turns off formulas 1 and 3 to 6.
                bool Bare1DHijsCase = this.Is1DHijsAnker(hfp.Description) && model.AnkerDim == FastenerDimension.Fastener1D;

                //Formule 1
                if (shortestEdgeDistance > 3 * hfp.L1 && !Bare1DHijsCase)
                {
                    _formula1 = new VelreRa.Formula1(model.ConcreteCubeStrength, hfp.L1);
                    // An applicable check passes 1.0 and the formula's Z value plus its number; a
                    // not applicable one passes the NVT text in the three value slots.
                    _ucFormula1.SetUnityCheck("Quatenix", FailureMechanism.Betonkegelbreuk, 1.0, (_formula1.Z_1), 1);
                }
                else
                {
                    _ucFormula1.SetUnityCheck("Quatenix", FailureMechanism.Betonkegelbreuk, Nvt, Nvt, Nvt, 1);
                }

                //Formule 2
                if (shortestEdgeDistance != 999999)
                {
                    _formula2 = new VelreRa.Formula2(hfp.L2, shortestEdgeDistance, hfp.Diameter, model.ConcreteCubeStrength);
                    _ucFormula2.SetUnityCheck("Quatenix", FailureMechanism.Betonkegelbreuk, 1.0, (_formula2.Z_2), 2);
                }
                else
                {
                    _ucFormula2.SetUnityCheck("Quatenix", FailureMechanism.Betonkegelbreuk, Nvt, Nvt, Nvt, 2);
                }

                //Formule 3
                if (!Bare1DHijsCase)
                {
                    _formula3 = new VelreRa.Formula3(afstanden[0], afstanden[1], afstanden[2], afstanden[3], hfp.L1, model.ConcreteCubeStrength);
                    _ucFormula3.SetUnityCheck("Quatenix", FailureMechanism.Betonkegelbreuk, 1.0, (_formula3.Z_3), 3);
                }
                else
                {
                    _ucFormula3.SetUnityCheck("Quatenix", FailureMechanism.Betonkegelbreuk, Nvt, Nvt, Nvt, 3);
                }

                //Formule 4
                if (combinedEdgeDistance.HasValue && !Bare1DHijsCase)
                {
                    _formula4 = new VelreRa.Formula4(hfp.L1, combinedEdgeDistance.Value, model.ConcreteCubeStrength);
                    _ucFormula4.SetUnityCheck("Quatenix", FailureMechanism.Betonkegelbreuk, 1.0, (_formula4.Z_4), 4);
                }
                else
                {
                    _ucFormula4.SetUnityCheck("Quatenix", FailureMechanism.Betonkegelbreuk, Nvt, Nvt, Nvt, 4);
                }

                //Formule 5
                if (combinedEdgeDistance.HasValue && !Bare1DHijsCase)
                {
                    double v1 = cornerDistance1.Value;
                    _formula5 = new VelreRa.Formula5(v1, hfp.L1, combinedEdgeDistance.Value, model.ConcreteCubeStrength);
                    _ucFormula5.SetUnityCheck("Quatenix", FailureMechanism.Betonkegelbreuk, 1.0, (_formula5.Z_5), 5);
                }
                else
                {
                    _ucFormula5.SetUnityCheck("Quatenix", FailureMechanism.Betonkegelbreuk, Nvt, Nvt, Nvt, 5);
                }


                //Formule 6
                if (combinedEdgeDistance.HasValue && !Bare1DHijsCase)
                {

                    double v1 = cornerDistance1.Value, v2 = cornerDistance2.Value;
                    _formula6 = new VelreRa.Formula6(v1, hfp.L1, v2, combinedEdgeDistance.Value, model.ConcreteCubeStrength);
                    _ucFormula6.SetUnityCheck("Quatenix", FailureMechanism.Betonkegelbreuk, 1.0, (_formula6.Z_6), 6);
                }
                else
                {
                    _ucFormula6.SetUnityCheck("Quatenix", FailureMechanism.Betonkegelbreuk, Nvt, Nvt, Nvt, 6);
                }


                //Formule 7
                if (!Bare1DHijsCase)
                {
                    // Both branches are identical, so formulas 7 and 8 are always marked NVT
                    // whatever the anchor.
                    _ucFormula7.SetUnityCheck("Quatenix", FailureMechanism.Betonkegelbreuk, Nvt, Nvt, Nvt, 7);
                }
                else
                {
                    _ucFormula7.SetUnityCheck("Quatenix", FailureMechanism.Betonkegelbreuk, Nvt, Nvt, Nvt, 7);
                }


                //Formule 8
                if (!Bare1DHijsCase)
                {
                    _ucFormula8.SetUnityCheck("Quatenix", FailureMechanism.Betonkegelbreuk, Nvt, Nvt, Nvt, 8);
                }
                else
                {
                    _ucFormula8.SetUnityCheck("Quatenix", FailureMechanism.Betonkegelbreuk, Nvt, Nvt, Nvt, 8);
                }
               
                //Formule 9
                _formula9 = new VelreRa.Formula9(hfp.ThicknessAnchorHead, hfp.L3, model.ConcreteCubeStrength);
                // Formula 9 is always computed, for every anchor, under the Uittrekken mechanism.
                _ucFormula9.SetUnityCheck("Quatenix", FailureMechanism.Uittrekken, 1.0, (_formula9.Z_9), 9);

                //Formule 11, met golfschotel of met konnektie nagel
                if (Anchor.IsGolfAnchor(hfp.Description) || Anchor.IsKonnektieAnchor(hfp.Description))
                {
                    // Applies only when the description is recognised by Anchor.IsGolfAnchor or
                    // Anchor.IsKonnektieAnchor, and uses HoogteBeton rather than the element
                    // width.
                    _formula11 = new VelreRa.Formula11(model.HoogteBeton, hfp.L1, model.ConcreteCubeStrength);
                    _ucFormula11.SetUnityCheck("Quatenix", FailureMechanism.Uittrekken, 1.0, (_formula11.Z_11), 11);
                }
                else
                {
                    _ucFormula11.SetUnityCheck("Quatenix", FailureMechanism.Uittrekken, Nvt, Nvt, Nvt, 11);
                }

                // Any entry in _errors, not only those added in this method, selects the
                // does-not-suffice message.
                if (_errors.Count != 0)
                {
                    this._connectionSuffices = String.Format(Properties.Resources.ConnectionDoesNotSuffice, _model.Ankers[0].BoltProperties.Description.ToString());
                }
                else
                {
                    this._connectionSuffices = String.Format(Properties.Resources.ConnectionSuffices, _model.Ankers[0].BoltProperties.Description.ToString());
                }
        }

        /// <summary>
        /// The setters replace only the field. The preset loop walks _unitychecklist, so a replaced
        /// check gets SetUnityCheck but not the preset value.
        /// </summary>
        public UnityCheck UcFormula1
        {
            get { return _ucFormula1; }
            set { _ucFormula1 = value; }
        }

        public UnityCheck UcFormula2
        {
            get { return _ucFormula2; }
            set { _ucFormula2 = value; }
        }

        public UnityCheck UcFormula3
        {
            get { return _ucFormula3; }
            set { _ucFormula3 = value; }
        }

        public UnityCheck UcFormula4
        {
            get { return _ucFormula4; }
            set { _ucFormula4 = value; }
        }

        public UnityCheck UcFormula5
        {
            get { return _ucFormula5; }
            set { _ucFormula5 = value; }
        }

        public UnityCheck UcFormula6
        {
            get { return _ucFormula6; }
            set { _ucFormula6 = value; }
        }

        public UnityCheck UcFormula7
        {
            get { return _ucFormula7; }
            set { _ucFormula7 = value; }
        }

        public UnityCheck UcFormula8
        {
            get { return _ucFormula8; }
            set { _ucFormula8 = value; }
        }

        public UnityCheck UcFormula9
        {
            get { return _ucFormula9; }
            set { _ucFormula9 = value; }
        }

        public UnityCheck UcFormula11
        {
            get { return _ucFormula11; }
            set { _ucFormula11 = value; }
        }

        /// <summary>
        /// Each property returns the formula built in the last run, or null if that formula never
        /// applied.
        /// </summary>
        public VelreRa.Formula1 Formula1
        {
            get { return _formula1; }
            set { _formula1 = value; }
        }


        public VelreRa.Formula2 Formula2
        {
            get { return _formula2; }
            set { _formula2 = value; }
        }


        public VelreRa.Formula3 Formula3
        {
            get { return _formula3; }
            set { _formula3 = value; }
        }


        public VelreRa.Formula4 Formula4
        {
            get { return _formula4; }
            set { _formula4 = value; }
        }


        public VelreRa.Formula5 Formula5
        {
            get { return _formula5; }
            set { _formula5 = value; }
        }


        public VelreRa.Formula6 Formula6
        {
            get { return _formula6; }
            set { _formula6 = value; }
        }


        public VelreRa.Formula9 Formula9
        {
            get { return _formula9; }
            set { _formula9 = value; }
        }


        public VelreRa.Formula11 Formula11
        {
            get { return _formula11; }
            set { _formula11 = value; }
        }


    }
}
