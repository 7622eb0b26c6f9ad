/*
 * Runs the anchor fastening checks for one anchor model. DetermineEquilibrium calls the native
 * concrete wrapper to get per-anchor stresses and the concrete stress. It stores the highest
 * single-anchor force, the net group force, the tensioned-anchor forces and the eccentricity e_N
 * in fields. DetermineUnityChecks reads those fields, builds one clause object per article to get
 * characteristic resistances, and divides them by partial factors into unity checks, so
 * equilibrium must run first. CheckMinimumDistances compares edge and spacing distances with the
 * minimums of the 6.3.3 object that the constructor creates, and DesignError and
 * UnityCheckEventArgs carry results outward.
 */
using System;
using System.Linq;
using System.Resources;
using System.Collections.Generic;

using concretefastenings;
using VelreRa;
using concretefasteningsHelper;

using BRAVEREL;
using RENVOTRO32_TWUTL;
using RENVOTRO32_TWBET5;

using cur25;

namespace concretefastenings
{
    /// <summary>
    /// Keeps every clause object from the last run so each intermediate result can be read back.
    /// Bolt and connector variants exist because both steel parts are checked and the weaker one
    /// governs.
    /// </summary>
    public class CUR25Design : ConcreteFasteningsDesign
    {
        #region private fields

        /// <summary>
        /// Built once in RetrieveConcreteSafety for loading type Trek, and later supplies the
        /// Gamma_M_p, Gamma_M_c, Gamma_M_sp and Gamma_M_cb divisors in DetermineUnityChecks.
        /// </summary>
        private CUR25_6_4_1 _cur25_6_4_1;
        private CUR25_6_4_2 _cur25_6_4_2;
        /// <summary>
        /// The same clause is evaluated twice, on bolt area and steel and on connector area and
        /// steel; the smaller design resistance is the one checked.
        /// </summary>
        private CUR25_8_2_1_2 _cur25_8_2_1_2_bolt;
        private CUR25_8_2_1_2 _cur25_8_2_1_2_connector;
        private CUR25_8_2_1_3 _cur25_8_2_1_3;
        private CUR25_8_2_1_4 _cur25_8_2_1_4;
        private CUR25_8_2_1_5 _cur25_8_2_1_5;
        private CUR25_8_2_1_6 _cur25_8_2_1_6;
        private CUR25_8_2_2_2 _cur25_8_2_2_2_bolt;
        private CUR25_8_2_2_2 _cur25_8_2_2_2_connector;
        private CUR25_8_2_2_4 _cur25_8_2_2_4;
        private CUR25_8_2_3 _cur25_8_2_3;
        private CUR25_8_2_2_5 _cur25_8_2_2_5;
        private CUR25_6_3_3 _cur25_6_3_3;

        /// <summary>
        /// One entry per anchor result row, but only tensioned anchors are written, in row order,
        /// so trailing entries stay 0 when some anchors are in compression.
        /// </summary>
        private double[] _N_sd;
        /// <summary>
        /// Highest anchor stress times the bolt area, i.e. the largest single-anchor tensile force.
        /// </summary>
        private double _N_h_Sd;
        /// <summary>
        /// Sum of stress times Asnetto over all anchor rows, negative ones included, so compressed
        /// anchors reduce it.
        /// </summary>
        private double _N_g_Sd;
        /// <summary>
        /// Resultant of Vdx and Vdy, set during DetermineUnityChecks.
        /// </summary>
        private double _V_Sd;
        /// <summary>
        /// Filled by TWBET_Str2Betonkwaliteit from the model's Betonkwaliteit, so it is only
        /// meaningful after DetermineEquilibrium.
        /// </summary>
        private double _f_ck;
        /// <summary>
        /// Copied from the 6.4.1 object at construction and also used as divisor for the pry-out
        /// and edge-failure shear resistances.
        /// </summary>
        private double _gamma_Mcb_tension;
        /// <summary>
        /// Concrete stress from the first two result rows; stays 0 when neither is negative.
        /// </summary>
        private double _sigma_Sd;

        private bool _needforcheck_8_2_1_6;

        #endregion

        #region accessors

        public bool Needforcheck_8_2_1_6 { get { return this._needforcheck_8_2_1_6; } }

        #region cur25 accessors

        /// <summary>
        /// Replacing Cur25_6_4_1 changes the factors used for pull-out, cone, splitting and
        /// blow-out but not _gamma_Mcb_tension, which was copied at construction. Cur25_6_3_3 is
        /// kept between runs. The other clause objects are rebuilt on every DetermineUnityChecks
        /// run, so values set through them are overwritten.
        /// </summary>
        public cur25.CUR25_6_4_1 Cur25_6_4_1 { get { return _cur25_6_4_1; } set { _cur25_6_4_1 = value; } }
        public cur25.CUR25_6_4_2 Cur25_6_4_2 { get { return _cur25_6_4_2; } set { _cur25_6_4_2 = value; } }
        public cur25.CUR25_6_3_3 Cur25_6_3_3 { get { return _cur25_6_3_3; } set { _cur25_6_3_3 = value; } }
        public cur25.CUR25_8_2_1_2 Cur25_8_2_1_2_bolt { get { return _cur25_8_2_1_2_bolt; } set { _cur25_8_2_1_2_bolt = value; } }
        public cur25.CUR25_8_2_1_2 Cur25_8_2_1_2_connector { get { return _cur25_8_2_1_2_connector; } set { _cur25_8_2_1_2_connector = value; } }
        public cur25.CUR25_8_2_1_3 Cur25_8_2_1_3 { get { return _cur25_8_2_1_3; } set { _cur25_8_2_1_3 = value; } }
        public cur25.CUR25_8_2_1_4 Cur25_8_2_1_4 { get { return _cur25_8_2_1_4; } set { _cur25_8_2_1_4 = value; } }
        public cur25.CUR25_8_2_1_5 Cur25_8_2_1_5 { get { return _cur25_8_2_1_5; } set { _cur25_8_2_1_5 = value; } }
        public cur25.CUR25_8_2_1_6 Cur25_8_2_1_6 { get { return _cur25_8_2_1_6; } set { _cur25_8_2_1_6 = value; } }
        public cur25.CUR25_8_2_2_2 Cur25_8_2_2_2_bolt { get { return _cur25_8_2_2_2_bolt; } set { _cur25_8_2_2_2_bolt = value; } }
        public cur25.CUR25_8_2_2_2 Cur25_8_2_2_2_connector { get { return _cur25_8_2_2_2_connector; } set { _cur25_8_2_2_2_connector = value; } }
        public cur25.CUR25_8_2_2_4 Cur25_8_2_2_4 { get { return _cur25_8_2_2_4; } set { _cur25_8_2_2_4 = value; } }
        public cur25.CUR25_8_2_3 Cur25_8_2_3 { get { return _cur25_8_2_3; } set { _cur25_8_2_3 = value; } }
        public cur25.CUR25_8_2_2_5 Cur25_8_2_2_5 { get { return _cur25_8_2_2_5; } set { _cur25_8_2_2_5 = value; } }




        /// <summary>
        /// Only set once DetermineEquilibrium has called the concrete-quality conversion.
        /// </summary>
        public double f_ck { get { return _f_ck; } }

        #endregion

        #endregion

        #region constructors

        /// <summary>
        /// The first anchor stands for all anchors' bolt properties; _model and _anker must be
        /// assigned before Initialize_CUR25 because it reads both.
        /// </summary>
        public CUR25Design(CUR25Model cur25model)
        {
            this._model = cur25model;
            this._anker = _model.Ankers[0];
            Initialize_CUR25();
        }


        #endregion

        #region public methods
        #endregion

        #region private methods

        /// <summary>
        /// Computes every unity check in a fixed order. Several later clauses reuse earlier
        /// objects: the cone object feeds splitting, pry-out and edge failure, and the distance
        /// helper feeds all group clauses. Each check is followed by a _stopDesign test; checks not
        /// reached keep the "0.00" values set at the start.
        /// </summary>
        protected override void DetermineUnityChecks()
        {
            string NVT = concretefastenings.Properties.Resources.NVT;
            string errortext = concretefastenings.Properties.Resources.UnitycheckErrorText;

            // Steel factors are recomputed on each run so changed bolt or connector steel is
            // picked up.
            RetrieveSteelSafeties();

            // Clears every check to "0.00" so a run that stops early leaves no values from a
            // previous run.
            foreach(UnityCheck uc in _unitychecklist)
            {
                uc.SetUnityCheck("0.00","0.00","0.00");
            }

            // When errors were already recorded, every check shows dashes and no resistance is
            // computed at all.
            if (_errors.Count != 0)
            {

                string noResult;
                noResult = "----------";

                this._conceteStressUC.SetUnityCheck("NEN6720", FailureMechanism.BetonVerbrijzelen, noResult, noResult, noResult,0);
                this._steelTensionUC.SetUnityCheck("8.2.1.2", FailureMechanism.StaalBreukTrek, noResult, noResult, noResult, 0);
                this._pulloutUC.SetUnityCheck("8.2.1.3", FailureMechanism.Uittrekken, noResult, noResult, noResult, 0);
                this._concreteConeUC.SetUnityCheck("8.2.1.4", FailureMechanism.Betonkegelbreuk, noResult, noResult, noResult, 0);
                this._splittingUC.SetUnityCheck("8.2.1.5", FailureMechanism.Splijten, noResult, noResult, noResult, 0);
                this._blowoutUC.SetUnityCheck("8.2.1.6", FailureMechanism.ZijdelingsUitbreken, noResult, noResult, noResult, 0);
                this._shearforceUC.SetUnityCheck("8.2.2.2", FailureMechanism.StaalBreukAfschuiven, noResult, noResult, noResult, 0);
                this._concretePryOutUC.SetUnityCheck("8.2.2.4", FailureMechanism.BetonAchterUitbreken, noResult, noResult, noResult, 0);
                this._combinedShearAndTensionUC.SetUnityCheck("8.2.3", FailureMechanism.CombinatieTrekEnDwarskracht, noResult, noResult, noResult, 0);
                this._concreteEdgeUC.SetUnityCheck("8.2.2.5", FailureMechanism.BetonRandBreuk, noResult, noResult, noResult, 0);

                return;
            }

            // _sigma_Rd and _sigma_Sd both come from DetermineEquilibrium.
            _conceteStressUC.SetUnityCheck("NEN6720", FailureMechanism.BetonVerbrijzelen, _sigma_Rd, _sigma_Sd, 0);
            if (this._stopDesign) return;

            _cur25_8_2_1_2_bolt = new CUR25_8_2_1_2
                                    ((_anker.BoltProperties.AreaBolt)  ,
                                     (_anker.BoltProperties.BoltSteel.f_uk));
            // Design value is characteristic over partial factor; e.g. N_Rk_s 100000 with factor
            // 1.5 gives 66667.
            _N_Rd_s_bolt = _cur25_8_2_1_2_bolt.N_Rk_s / _gamma_Ms_tension_bolt;

            _cur25_8_2_1_2_connector = new CUR25_8_2_1_2
                                    ((_anker.BoltProperties.AreaConnector) ,
                                     (_anker.BoltProperties.ConnectorSteel.f_uk));
            _N_Rd_s_connector = _cur25_8_2_1_2_connector.N_Rk_s / _gamma_Ms_tension_connector;


            // The weaker of connector and bolt governs, e.g. 40000 against 55000 gives 40000. It
            // is compared with _N_h_Sd, the most loaded single anchor.
            double N_Rd_s = _N_Rd_s_connector < _N_Rd_s_bolt ? _N_Rd_s_connector : _N_Rd_s_bolt;
            _steelTensionUC.SetUnityCheck("8.2.1.2", FailureMechanism.StaalBreukTrek, N_Rd_s, _N_h_Sd, 0);
            if (this._stopDesign) return;
            
            // Pull-out depends on the cracked-concrete flag, f_ck, the bolt jaw size and diameter.
            _cur25_8_2_1_3 = new CUR25_8_2_1_3(_model.Betongescheurd, _f_ck, _anker.BoltProperties.JawSize,_anker.BoltProperties.Diameter);
            _N_Rd_p = _cur25_8_2_1_3.N_Rk_p / _cur25_6_4_1.Gamma_M_p;
            _pulloutUC.SetUnityCheck("8.2.1.3", FailureMechanism.Uittrekken, _N_Rd_p, _N_h_Sd, 0);
            
            if (this._stopDesign) return;

            // When no anchor is in tension, the divisions at the end of DetermineEquilibrium give
            // 0/0 and e_N is NaN; it is then treated as zero eccentricity.
            if (Double.IsNaN(this._e_N))
                this._e_N = 0;
            double[] afstanden;
            bool[] edges;
            this._model.CalculateAfstanden(out afstanden, out edges);

            BoltsAndEdgesHelper boltsandedgeshelper = new BoltsAndEdgesHelper(afstanden,edges);

            // The cone clause uses the anchor count, effective length and e_N and is checked
            // against the net group force _N_g_Sd; it must exist before splitting, pry-out and
            // edge failure use it.
            _cur25_8_2_1_4 = new cur25.CUR25_8_2_1_4(boltsandedgeshelper, CUR25AnchorType.Ingestort,afstanden, edges, _model.Ankers.Count, _f_ck, _model.Betongescheurd, _anker.BoltProperties.EffectiveLength, this._e_N);
            _N_Rd_c = _cur25_8_2_1_4.N_Rk_c / _cur25_6_4_1.Gamma_M_c;


            _concreteConeUC.SetUnityCheck("8.2.1.4", FailureMechanism.Betonkegelbreuk, _N_Rd_c, _N_g_Sd, 0);
            if (this._stopDesign) return;

            CUR25Model cur25model = this._model as CUR25Model;
            // Splitting takes the cone object and the stored 6.3.3 object as well as the concrete
            // height.
            _cur25_8_2_1_5 = new CUR25_8_2_1_5(boltsandedgeshelper, CUR25AnchorType.Ingestort, afstanden, edges, 
                                               this._model.Ankers.Count, this._model.ConcretePlate.HoogteBeton,
                                               this._anker.BoltProperties.EffectiveLength, _cur25_8_2_1_4,this.Cur25_6_3_3);
            // The clause itself decides whether splitting applies; if not, all three fields get
            // the NVT resource text and no resistance is computed.
            if (_cur25_8_2_1_5.NoNeedForSplitCalculation)
            {
                _splittingUC.SetUnityCheck("8.2.1.5", FailureMechanism.Splijten, NVT, NVT, NVT, 0);
            }
            else
            {
                _N_Rd_sp = _cur25_8_2_1_5.N_Rk_sp / _cur25_6_4_1.Gamma_M_sp;
                _splittingUC.SetUnityCheck("8.2.1.5", FailureMechanism.Splijten, _N_Rd_sp, _N_g_Sd, 0);
                if (this._stopDesign) return;
            }

            _cur25_8_2_1_6 = new CUR25_8_2_1_6(CUR25AnchorType.Ingestort, boltsandedgeshelper, _f_ck, _model.Betongescheurd, _anker.BoltProperties.EffectiveLength, this._model.ConcretePlate.HoogteBeton,this._anker.BoltProperties.Diameter,this._anker.BoltProperties.JawSize, this._e_N);
            // MaxValue marks "no governing value found"; it survives only when no evaluation took
            // part.
            double minN_Rk_cb = double.MaxValue;

            _needforcheck_8_2_1_6 = false;

            // The flag stays set once any index returns true, so from that index on every N_Rk_cb
            // joins the minimum. For example, results false, true, false, true compare indices 1,
            // 2 and 3 but not 0.
            for (int i = 0; i < 4; i++)
            {
                if (_cur25_8_2_1_6.Determine_N_Rk_cb(i))
                    _needforcheck_8_2_1_6 = true;
                
                if (_cur25_8_2_1_6.N_Rk_cb < minN_Rk_cb && _needforcheck_8_2_1_6)
                {
                    minN_Rk_cb = _cur25_8_2_1_6.N_Rk_cb;
                }

            }

            // The blow-out force is Ndz times 1000, the same scaling DetermineEquilibrium applies
            // to Ndz.
            if (minN_Rk_cb != double.MaxValue && _needforcheck_8_2_1_6)
            {
                _N_Rd_cb = minN_Rk_cb / _cur25_6_4_1.Gamma_M_cb;
                _blowoutUC.SetUnityCheck("8.2.1.6", FailureMechanism.ZijdelingsUitbreken, _N_Rd_cb, _model.Ndz*1000.0, 0);
                if (this._stopDesign) return;
            }
            else
                _blowoutUC.SetUnityCheck("8.2.1.6", FailureMechanism.ZijdelingsUitbreken, NVT, NVT, NVT, 0);

            // For example, Vdx 3 and Vdy 4 give V_Sd 5.
            _V_Sd = Math.Sqrt(_model.Vdx* _model.Vdx + _model.Vdy * _model.Vdy );
            
            if (_V_Sd/ _model.Ankers.Count < 0.001)
            {
                _shearforceUC.SetUnityCheck("8.2.2.2", FailureMechanism.StaalBreukAfschuiven, NVT, NVT, NVT, 0);
            }
            else
            {
                _cur25_8_2_2_2_bolt = new CUR25_8_2_2_2((_anker.BoltProperties.AreaBolt), (_anker.BoltProperties.BoltSteel.f_uk));
                _V_Rd_s_bolt = _cur25_8_2_2_2_bolt.V_Rk_s / _gamma_Ms_shear_bolt;

                _cur25_8_2_2_2_connector = new CUR25_8_2_2_2((_anker.BoltProperties.AreaConnector), (_anker.BoltProperties.ConnectorSteel.f_uk));
                _V_Rd_s_connector = _cur25_8_2_2_2_connector.V_Rk_s / _gamma_Ms_shear_connector;


                // The smaller of bolt and connector governs, scaled by 1/1000 and compared with
                // the per-anchor share of V_Sd.
                double V_Rd_s = _V_Rd_s_bolt < _V_Rd_s_connector ? _V_Rd_s_bolt : _V_Rd_s_connector;
                V_Rd_s = V_Rd_s / 1000.0;
                _shearforceUC.SetUnityCheck("8.2.2.2", FailureMechanism.StaalBreukAfschuiven, V_Rd_s, _V_Sd / _model.Ankers.Count, 0);
                if (this._stopDesign) return;
            }
                

            if (_V_Sd / _model.Ankers.Count < 0.001)
            {
                _concretePryOutUC.SetUnityCheck("8.2.2.4", FailureMechanism.BetonAchterUitbreken, NVT, NVT, NVT, 0);
            }
            else
            {
                // Pry-out is derived from effective length and the cone object, divided by the
                // tension factor from 6.4.1 and by 1000, and compared with the whole V_Sd.
                _cur25_8_2_2_4 = new CUR25_8_2_2_4(_anker.BoltProperties.EffectiveLength, _cur25_8_2_1_4);
                var V_Rd_cp = _cur25_8_2_2_4.V_Rk_cp / _gamma_Mcb_tension / 1000.0;
                _concretePryOutUC.SetUnityCheck("8.2.2.4", FailureMechanism.BetonAchterUitbreken, V_Rd_cp, _V_Sd, 0);
                if (this._stopDesign) return;
            }

            if (_V_Sd / _model.Ankers.Count < 0.001)
            {
                _concreteEdgeUC.SetUnityCheck("8.2.2.5", FailureMechanism.BetonRandBreuk, NVT, NVT, NVT, 0);
            }
            else if (boltsandedgeshelper.NumberOfEdges > 0)
            {
                    // Uses the first anchor's diameter and length, the shear eccentricity EyVdx
                    // and angle AngleVdx, and the cone's C_cr_N.
                    _cur25_8_2_2_5 = new CUR25_8_2_2_5(boltsandedgeshelper, _f_ck, _cur25_8_2_1_4.C_cr_N, 
                                                    _model.Ankers[0].BoltProperties.Diameter, _model.Ankers[0].BoltProperties.EffectiveLength,
                                                    _model.EyVdx, _model.AngleVdx, _model.Betongescheurd, (figuur24)cur25model.Figuur24, _model.ConcretePlate.HoogteBeton);
                
                
                var V_Rd_c = _cur25_8_2_2_5.V_Rk_c / _gamma_Mcb_tension / 1000.0;
                _concreteEdgeUC.SetUnityCheck("8.2.2.5", FailureMechanism.BetonRandBreuk, V_Rd_c, _V_Sd, 0);
                if (this._stopDesign) return;
            }
            else
            {
                _concreteEdgeUC.SetUnityCheck("8.2.2.5", FailureMechanism.BetonRandBreuk, NVT, NVT, NVT, 0);
            }



            // Takes the largest Value among checks whose exact type is AxialUnityCheck or
            // ShearUnityCheck; other types, derived ones included, are ignored.
            _ucVmax = 0.0;
            _ucNmax = 0.0;
            _ucMax = 0.0;
            foreach (UnityCheck uc in _unitychecklist)
            {

                if (uc.GetType() == typeof(AxialUnityCheck))
                {
                    _ucNmax = uc.Value > _ucNmax ? uc.Value : _ucNmax;
                }
                else if (uc.GetType() == typeof(ShearUnityCheck))
                {
                    _ucVmax = uc.Value > _ucVmax ? uc.Value : _ucVmax;
                }

            }

            // The combined check uses limit 1.0 against UcMax. Its displayed texts are replaced by
            // the two maxima, shear as solicitation and axial as strength, and the override flag
            // makes those texts shown instead of the numbers.
            _cur25_8_2_3 = new CUR25_8_2_3(_ucNmax, _ucVmax);
            _combinedShearAndTensionUC.SetUnityCheck("8.2.3", FailureMechanism.CombinatieTrekEnDwarskracht, 1.0, _cur25_8_2_3.UcMax, 0);
            _combinedShearAndTensionUC.TextSolicitation = _ucVmax.ToString();
            _combinedShearAndTensionUC.TextStrength = _ucNmax.ToString();
            _combinedShearAndTensionUC.TextOverrulesUnityCheckVals = true;

            if (this._stopDesign) return;

            // Both summary texts are formatted with the first anchor's bolt description; the
            // choice depends on _errors at this point.
            if (_errors.Count != 0)
            {
                _connectionSuffices = string.Format(concretefastenings.Properties.Resources.ConnectionDoesNotSuffice,_model.Ankers[0].BoltProperties.Description.ToString());
            }
            else
            {
                _connectionSuffices = string.Format(concretefastenings.Properties.Resources.ConnectionSuffices, _model.Ankers[0].BoltProperties.Description.ToString());
            }
        }

        /// <summary>
        /// Adds one DesignError per required distance that falls below the 6.3.3 minimum, tagged
        /// with the model class and property name. It writes into the passed list and returns true
        /// in every case.
        /// </summary>
        protected override bool CheckMinimumDistances(List<DesignError> errors)
        {

            string DistancestotEdgesError = concretefastenings.Properties.Resources.DistancesError_CUR25;

            // The resource holds a literal backslash-n sequence; replacing it gives real line
            // breaks in the message.
            DistancestotEdgesError = DistancestotEdgesError.Replace("\\n", "\n");

            CUR25Model cur25model = this._model as CUR25Model;
            // Minimums are recomputed from current model values, so edits made after construction
            // take effect.
            _cur25_6_3_3.DetermineMinimumDistances(_anker.BoltProperties.Diameter, (figuur24)cur25model.Figuur24, _anker.BoltProperties.EffectiveLength, _model.AnkerProperties.ThicknessAnchorHead, _model.ConcretePlate.Dekking);

            string artikel;
            if (cur25model.Figuur24 == (int)figuur24.ongewapend)
            {
                artikel = "8.2.1.5"; 
            }
            else
            {
                artikel = "6.3.3";
            }


            // Format arguments are the distance name, its value, the limit name, the limit and the
            // article, in that order.
            if (_model.C2_2Needed && _model.C2_2 < _cur25_6_3_3.C_min)
                errors.Add(new DesignError(string.Format(DistancestotEdgesError, "c2,2", _model.C2_2, "c min", _cur25_6_3_3.C_min, artikel), "CUR25Model", "C2_2"));

            if (_model.C2_1Needed && _model.C2_1 < _cur25_6_3_3.C_min)
                errors.Add(new DesignError(string.Format(DistancestotEdgesError, "c2,1", _model.C2_1, "c min", _cur25_6_3_3.C_min, artikel), "CUR25Model", "C2_1"));

            if (_model.C1_2Needed && _model.C1_2 < _cur25_6_3_3.C_min)
                errors.Add(new DesignError(string.Format(DistancestotEdgesError, "c1,2", _model.C1_2, "c min", _cur25_6_3_3.C_min, artikel), "CUR25Model", "C1_2"));

            if (_model.C1_1Needed && _model.C1_1 < _cur25_6_3_3.C_min)
                errors.Add(new DesignError(string.Format(DistancestotEdgesError, "c1,1", _model.C1_1, "c min", _cur25_6_3_3.C_min, artikel), "CUR25Model", "C1_1"));

            if (_model.S1Needed && _model.S1 < _cur25_6_3_3.S_min)
                errors.Add(new DesignError(string.Format(DistancestotEdgesError, "s1", _model.S1, "s,min", _cur25_6_3_3.S_min, artikel), "CUR25Model", "S1"));

            if (_model.S2Needed && _model.S2 < _cur25_6_3_3.S_min)
                errors.Add(new DesignError(string.Format(DistancestotEdgesError, "s2", _model.S2, "s,min", _cur25_6_3_3.S_min, artikel), "CUR25Model", "S2"));


            return true;
        }

        /// <summary>
        /// Sets the NT_TGB norm used by the native calls in DetermineEquilibrium, the concrete
        /// partial factors and the 6.3.3 minimum-distance object.
        /// </summary>
        public void Initialize_CUR25()
        {
            CUR25Model cur25model = this._model as CUR25Model;
            this._norm = BRAVEREL.NORM_TYPE.NT_TGB;
            RetrieveConcreteSafety();
            _cur25_6_3_3 = new CUR25_6_3_3(_model.AnkerProperties.Diameter, (figuur24)cur25model.Figuur24, _anker.BoltProperties.EffectiveLength, _model.AnkerProperties.ThicknessAnchorHead, _model.ConcretePlate.Dekking);

        }
        
        /// <summary>
        /// Each CUR25_6_4_2 object is read twice: first with Trek, then after switching Loadingtype
        /// to Afschuiving, so the tension factor must be read before the switch.
        /// </summary>
        private void RetrieveSteelSafeties()
        {
            _cur25_6_4_2 = new CUR25_6_4_2(CUR25LoadingType.Trek, _model.Ankers[0].BoltProperties.BoltSteel.f_yk, _model.Ankers[0].BoltProperties.BoltSteel.f_uk);
            _gamma_Ms_tension_bolt = _cur25_6_4_2.Gamma_M_s;
            _cur25_6_4_2.Loadingtype = CUR25LoadingType.Afschuiving;
            _gamma_Ms_shear_bolt = _cur25_6_4_2.Gamma_M_s;

            _cur25_6_4_2 = new CUR25_6_4_2(CUR25LoadingType.Trek, _model.Ankers[0].BoltProperties.ConnectorSteel.f_yk, _model.Ankers[0].BoltProperties.ConnectorSteel.f_uk);
            _gamma_Ms_tension_connector = _cur25_6_4_2.Gamma_M_s;
            _cur25_6_4_2.Loadingtype = CUR25LoadingType.Afschuiving;
            _gamma_Ms_shear_connector = _cur25_6_4_2.Gamma_M_s;
        }

        /// <summary>
        /// Only the tension loading type is used; its Gamma_M_cb also serves the shear concrete
        /// checks.
        /// </summary>
        private void RetrieveConcreteSafety()
        {
            _cur25_6_4_1 = new CUR25_6_4_1(CUR25LoadingType.Trek);
            _gamma_Mcb_tension = _cur25_6_4_1.Gamma_M_cb;
        }




        /// <summary>
        /// Builds anchor coordinates and plate size and asks the native wrapper for plate
        /// equilibrium. It then derives the concrete stress from the first two response rows and
        /// the anchor forces and e_N from the remaining rows.
        /// </summary>
        protected override void DetermineEquilibrium(List<DesignError> errors)
        {
            this._sigma_Sd = 0.0;

            // 1. determine normal force in anchorholding down bolt

            RENVOTRO32_TWBET5.twbetdllstr.STR_BETON_DLL_INFO str_BETON_DLL_INFO = new RENVOTRO32_TWBET5.twbetdllstr.STR_BETON_DLL_INFO();
            str_BETON_DLL_INFO.eNormType = _norm;

            // Anchor X maps to z and Y maps to y for the native structure.
            STR_ANKERS[] strAnkers = new STR_ANKERS[_model.Ankers.Count];

            for (int i = 0; i < _model.Ankers.Count; i++)
            {
                strAnkers[i].z = _model.Ankers[i].Position.X;
                strAnkers[i].y = _model.Ankers[i].Position.Y;
            }


            double AnkerDoorsnede = _model.Ankers[0].BoltProperties.AreaBolt;
            // Ndz is scaled by 1000 and Mdy by 1000000; e.g. Ndz 50 gives 50000.
            double Nmax = _model.Ndz * 1000.0;
            double Mymax = _model.Mdy * 1000000.0;

            // The upper-left Y is above the bottom-right Y; e.g. corners (0,300) and (200,0) give
            // bms 200 and hms 300.
            double bms = _model.Anchorplate.BottomRightPoint.X - _model.Anchorplate.UpperLeftPoint.X;
            double hms = _model.Anchorplate.UpperLeftPoint.Y - _model.Anchorplate.BottomRightPoint.Y;


            double fcc = 0;

            double f_yk = _model.Ankers[0].BoltProperties.BoltSteel.f_yk;

            // Converts the Betonkwaliteit text into fcc and _f_ck, which the following calls
            // depend on.
            TwbetWrapper.TWBET_Str2Betonkwaliteit(ref str_BETON_DLL_INFO, _model.Betonkwaliteit, ref fcc, ref _f_ck);


            //optioneel voor definitieve berekening
            double xu_pos = 0;
            double xu_neg = 0;
            double Myu_pos = 0;
            double Myu_neg = 0;
            int Return_status = 0;
            double x = 0;

            // Two leading rows for the concrete plus one row per anchor; rows 0 and 1 are read as
            // concrete stress and rows from 2 on as anchors.
            int lengte_response = _model.Ankers.Count + 2;
            STR_RES_MY[] str_RES_MY = new STR_RES_MY[lengte_response];
            int Aantal_response = 0;

            int ePoerGewapend = 1;
            int MomentRichting = 1;

            TwbetWrapper.TWBET_Bepaal_Mu_voetplaat_ZenmevelAnkers(ref str_BETON_DLL_INFO, _f_ck, (float)(_f_ck / 1.5) /* interne veelvoud bij small strain en stress  !!!*/, 1.0,
                                                                f_yk, 210000.0, 20.0, RENVOTRO32_TWUTL.ts_vormtypes.VORMTYPE_RH, bms, hms, 0.0,0.0,0.0,0.0,
                                                                strAnkers, strAnkers.Length, AnkerDoorsnede, Nmax, Mymax, ref Myu_pos, ref Myu_neg,
                                                                ref xu_pos, ref xu_neg, ref Return_status, ref x,
                                                                str_RES_MY, lengte_response, ref Aantal_response, MomentRichting, ePoerGewapend);

            // Status 1 or -1 is treated as failure. A zero moment flags Ndz, a zero normal force
            // flags Mdy, and otherwise both get the combined error. The early return leaves the
            // anchor results from any previous run in place.
            if (Return_status == 1 || Return_status == -1)
            {
                if (_model.Mdy == 0.0)
                {
                    errors.Add(new DesignError(concretefastenings.Properties.Resources.NormaalKrachtError, "CUR25Model", "Ndz"));
                    return;
                }
                else if (_model.Ndz == 0.0)
                {
                    errors.Add(new DesignError(concretefastenings.Properties.Resources.MomentError, "CUR25Model", "Mdy"));
                    return;
                }
                else
                {
                    errors.Add(new DesignError(concretefastenings.Properties.Resources.MomentNormaalkrachtError, "CUR25Model", "Mdy"));
                    errors.Add(new DesignError(concretefastenings.Properties.Resources.MomentNormaalkrachtError, "CUR25Model", "Ndz"));
                }

                

                return;
            }




            // The last negative value of rows 0 and 1 wins; e.g. -5 then -8 gives -8, while -8
            // then -5 gives -5.
            for (int i = 0; i < 2; i++)
            {
                if (str_RES_MY[i].Sigma < 0.0)
                {
                    _sigma_Sd = str_RES_MY[i].Sigma;
                }
            }

            //bepaal de rekenwaardes betondrukspanning want deze kan hoger zijn dan de anker sterkte (omlegsterkte e.d.)
            double  frep = 0.0;
            double  gamma = 0.0;
            // Fills _sigma_Rd, the design concrete compressive strength, from f_ck; frep and gamma
            // are not used afterwards.
            TwbetWrapper.TWBET_BepaalRekenwaardeBetonDrukSterkte(ref str_BETON_DLL_INFO, 0, _f_ck, ref _sigma_Rd, ref frep, ref gamma);



            _N_sd = null;
            _N_h_Sd = 0.0;
            _N_g_Sd = 0.0;
            double AnkerDoorsnedeNetto = _model.Ankers[0].BoltProperties.AreaBolt;
            double totalMxN = 0.0;
            double totalM = 0.0;
            double totalN = 0.0;
            _e_N = 0.0;
            // Sized to the number of anchor rows the wrapper returned.
            this._N_sd = new double[Aantal_response - 2];

            int j = 0;
            // Accumulates the net force and its moment about z over all anchors, and the area and
            // area moment of tensioned anchors only; _N_h_Sd tracks the largest stress.
            for (int i = 2; i < Aantal_response;i++ )
            {
                _N_g_Sd = _N_g_Sd + str_RES_MY[i].Sigma * str_RES_MY[i].Asnetto;
                totalMxN = totalMxN + str_RES_MY[i].Sigma * str_RES_MY[i].Asnetto*str_RES_MY[i].z;

                if (str_RES_MY[i].Sigma > 0.0)
                {
                    this._N_sd[j] = str_RES_MY[i].Asnetto * str_RES_MY[i].Sigma;
                    j++;
                    totalM = totalM + str_RES_MY[i].Asnetto * str_RES_MY[i].z;
                    totalN = totalN + str_RES_MY[i].Asnetto;
                }

                if (str_RES_MY[i].Sigma > _N_h_Sd)
                {
                    _N_h_Sd = str_RES_MY[i].Sigma;
                }
            }
            // e_N is the force-weighted centroid minus the area centroid of tensioned anchors. For
            // example, Asnetto 100 at z 0 and 200 with stresses 100 and 300 give 6000000/40000 =
            // 150 minus 20000/200 = 100, so e_N = 50.
            totalMxN = totalMxN / _N_g_Sd;
            totalM = totalM/totalN;
            this._e_N = totalMxN - totalM;
            // Converts the largest stress to a force with the bolt area; e.g. stress 300 and area
            // 100 give 30000.
            _N_h_Sd = _N_h_Sd * AnkerDoorsnedeNetto;
        }

        #endregion

        #region accessors

        /// <summary>
        /// Filled by DetermineEquilibrium and DetermineUnityChecks; reflect the last run.
        /// </summary>
        public double V_Sd { get { return _V_Sd; } }
        public double[] N_sd { get { return this._N_sd; } }
        public double N_h_Sd { get { return this._N_h_Sd; } }
        public double N_g_Sd { get { return this._N_g_Sd; } }

        /// <summary>
        /// Set by RetrieveSteelSafeties at the start of DetermineUnityChecks.
        /// </summary>
        public double GammaMsTensionConnector { get { return this._gamma_Ms_tension_connector; } }
        public double GammaMsShearConnector { get { return this._gamma_Ms_shear_connector; } }
        public double  GammaMsTensionBolt { get { return this._gamma_Ms_tension_bolt; } }
        public double GammaMsShearBolt { get { return this._gamma_Ms_shear_bolt; } }
        public double GammaMcbTension { get { return this._gamma_Mcb_tension; } }

        #endregion
    }

    /// <summary>
    /// The code here passes "CUR25Model" as class description and the offending property name as
    /// id, so Id points to the input to correct.
    /// </summary>
    public class DesignError
    {
        #region private fields

        private string _classdescription;
        private string _description;
        private string _id;

        #endregion

        #region ctor

        public DesignError(string des,string classdes,string id)
        {
            this._description = des;
            this._classdescription = classdes;
            _id = id;
        }

        #endregion

        #region accessors

        public string Description { get { return _description; } set { _description = value; } }
        public string Id { get { return _id; } set { _id = value; } }
        public string ClassDescription { get { return this._classdescription; } set { _classdescription = value; } }

        #endregion
    }

    /// <summary>
    /// Pairs a unity check name with its numeric value for an event handler.
    /// </summary>
    public class UnityCheckEventArgs : EventArgs
    {
        #region private fields

        string _ucName;
        double _ucValue;

        #endregion

        #region ctor

        public UnityCheckEventArgs(string UCname, double UCvalue)
        {
            this._ucName = UCname;
            this._ucValue = UCvalue;
        }

        #endregion

        #region accessors

        public string UcName { get { return _ucName; } set { _ucName = value; } }
        public double UcValue { get { return _ucValue; } set { _ucValue = value; } }

        #endregion
    }

}
