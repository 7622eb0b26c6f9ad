/*
 * Checks a concrete anchor-plate connection against a series of failure mechanisms and records one
 * unity check per mechanism. DetermineEquilibrium sends the plate geometry, anchor positions and
 * design loads to the TwbetWrapper routines. It stores the concrete stress, the anchor-row forces,
 * the governing anchor force, the total row force and the load eccentricity in fields.
 * DetermineUnityChecks reads those fields to build one calculation object per mechanism and set
 * each unity check. It ends with the combined tension–shear check, which takes the largest axial
 * and shear unity checks. CheckMinimumDistances recomputes the minimum edge and spacing distances
 * and adds a DesignError for each distance that is too small.
 */
#region Using directives

using System;
using System.Collections.Generic;
using RENVOTRO32_TWBET5;
using concretefasteningsHelper;
using BRAVEREL;
using EN1992_4_2;

#endregion

namespace concretefastenings
{
    public class EN1992_4_2Design : ConcreteFasteningsDesign
    {
        #region Fields

        // Concrete
        private double _f_ck_cube;

        // ConcreteSteel
        private double _gamma_Mc_tension;

        // Calculate capacities (EC)
        private bool _needforcheck_6_2_7;

        // Equilibrium
        private double[] _N_Ed;
        /// <summary>
        /// Force in the most highly stressed anchor row: the largest row stress times the bolt area
        /// of anchor 0, floored at 0 when no row is in tension.
        /// </summary>
        private double _N_h_Ed;
        /// <summary>
        /// Sum of stress times area over all anchor rows; the sum includes rows in compression,
        /// which subtract from it.
        /// </summary>
        private double _N_g_Ed;
        /// <summary>
        /// Resultant of Vdx and Vdy; it stays 0 until DetermineUnityChecks reaches the shear
        /// checks.
        /// </summary>
        private double _V_Ed;
        /// <summary>
        /// Governing concrete compressive stress from the stress calculation; it is negative when
        /// present and 0 otherwise.
        /// </summary>
        private double _sigma_Ed;

        /// <summary>
        /// Holds the concrete partial safety factors (Gamma_M_c, Gamma_M_p, Gamma_M_sp) used to
        /// turn characteristic concrete resistances into design values.
        /// </summary>
        private EN1992_4_1_A4_4_3_1_2 _en199241_4_4_3_1_2;
        /// <summary>
        /// After RetrieveSteelSafeties runs, this holds the connector-steel object, because the
        /// bolt-steel object is replaced.
        /// </summary>
        private EN1992_4_1_A4_4_3_1_1 _en199241_4_4_3_1_1;
        private CUR25_6_3_3 _cur25_6_3_3;
        private EN1992_4_2_A6_2_3 _en199242_6_2_3_bolt;
        private EN1992_4_2_A6_2_3 _en199242_6_2_3_connector;
        private EN1992_4_2_A6_2_4 _en199242_6_2_4;
        private EN1992_4_2_A6_2_5 _en199242_6_2_5;
        private EN1992_4_2_A6_2_6 _en199242_6_2_6;
        private EN1992_4_2_A6_2_7 _en199242_6_2_7;
        private EN1992_4_2_A6_3_3_1 _en199242_6_3_3_1_bolt;
        private EN1992_4_2_A6_3_3_1 _en199242_6_3_3_1_connector;
        private EN1992_4_2_A6_3_4 _en199242_6_3_4;
        private EN1992_4_2_A6_4_4_1 _en199242_6_4_4_1;
        private EN1992_4_2_A6_3_5 _en199242_6_3_5;
        #endregion

        #region Properties

        /// <summary>
        /// f_ck_cube
        /// </summary>
        public double f_ck_cube
        {
            get { return _f_ck_cube; }
        }
        /// <summary>
        /// Is a calculation for 6_2_7 needed (X-ed en Y-ed not both zero)
        /// </summary>
        public bool Needforcheck_6_2_7
        {
            get { return _needforcheck_6_2_7; }
        }
        /// <summary>
        /// En199241_4_4_3_1_2
        /// </summary>
        public EN1992_4_1_A4_4_3_1_2 En199241_4_4_3_1_2
        {
            get { return _en199241_4_4_3_1_2; }
            set { _en199241_4_4_3_1_2 = value; }
        }
        /// <summary>
        /// En199241_4_4_3_1_1
        /// </summary>
        public EN1992_4_1_A4_4_3_1_1 En199241_4_4_3_1_1
        {
            get { return _en199241_4_4_3_1_1; }
            set { _en199241_4_4_3_1_1 = value; }
        }
        /// <summary>
        /// Cur25_6_3_3
        /// </summary>
        public CUR25_6_3_3 Cur25_6_3_3
        {
            get { return _cur25_6_3_3; }
            set { _cur25_6_3_3 = value; }
        }
        /// <summary>
        /// En199242_6_2_3_Bolt
        /// </summary>
        public EN1992_4_2_A6_2_3 En199242_6_2_3_Bolt
        {
            get { return _en199242_6_2_3_bolt; }
            set { _en199242_6_2_3_bolt = value; }
        }
        /// <summary>
        /// En199242_6_2_3_connector
        /// </summary>
        public EN1992_4_2_A6_2_3 En199242_6_2_3_connector
        {
            get { return _en199242_6_2_3_connector; }
            set { _en199242_6_2_3_connector = value; }
        }
        /// <summary>
        /// En199242_6_2_4
        /// </summary>
        public EN1992_4_2_A6_2_4 En199242_6_2_4
        {
            get { return _en199242_6_2_4; }
            set { _en199242_6_2_4 = value; }
        }
        /// <summary>
        /// En199242_6_2_5
        /// </summary>
        public EN1992_4_2_A6_2_5 En199242_6_2_5
        {
            get { return _en199242_6_2_5; }
            set { _en199242_6_2_5 = value; }
        }
        /// <summary>
        /// En199242_6_2_6
        /// </summary>
        public EN1992_4_2_A6_2_6 En199242_6_2_6
        {
            get { return _en199242_6_2_6; }
            set { _en199242_6_2_6 = value; }
        }
        /// <summary>
        /// En199242_6_2_7
        /// </summary>
        public EN1992_4_2_A6_2_7 En199242_6_2_7
        {
            get { return _en199242_6_2_7; }
            set { _en199242_6_2_7 = value; }
        }
        /// <summary>
        /// En199242_6_3_3_1_bolt
        /// </summary>
        public EN1992_4_2_A6_3_3_1 En199242_6_3_3_1_bolt
        {
            get { return _en199242_6_3_3_1_bolt; }
            set { _en199242_6_3_3_1_bolt = value; }
        }
        /// <summary>
        /// En199242_6_3_3_1_connector
        /// </summary>
        public EN1992_4_2_A6_3_3_1 En199242_6_3_3_1_connector
        {
            get { return _en199242_6_3_3_1_connector; }
            set { _en199242_6_3_3_1_connector = value; }
        }
        /// <summary>
        /// En199242_6_3_4
        /// </summary>
        public EN1992_4_2_A6_3_4 En199242_6_3_4
        {
            get { return _en199242_6_3_4; }
            set { _en199242_6_3_4 = value; }
        }
        /// <summary>
        /// En199242_6_4_4_1
        /// </summary>
        public EN1992_4_2_A6_4_4_1 En199242_6_4_4_1
        {
            get { return _en199242_6_4_4_1; }
            set { _en199242_6_4_4_1 = value; }
        }
        /// <summary>
        /// En199242_6_3_5
        /// </summary>
        public EN1992_4_2_A6_3_5 En199242_6_3_5
        {
            get { return _en199242_6_3_5; }
            set { _en199242_6_3_5 = value; }
        }
        #endregion
        /// <summary>
        /// Anchor 0 stands in for the properties of every anchor, so the model must contain at
        /// least one anchor before construction.
        /// </summary>
        public EN1992_4_2Design(EN1992_4_2Model en1992_4_2model)
        {
            _model = en1992_4_2model;
            _anker = _model.Ankers[0];
            Initialize_EN1992_4_2();
        }
        /// <summary>
        /// Calculate the unity checks of the ETA
        /// </summary>
        protected override void DetermineUnityChecks()
        {
            string texNVT = Properties.Resources.NVT;
            // Initialize outputvalues at Nvt
            string errorText = Properties.Resources.UnitycheckErrorText;
            // The steel gammas are needed by the steel tension and shear checks below, so they are
            // fetched before any check runs.
            this.RetrieveSteelSafeties();
            // Every check starts at "0.00"; if a later step returns early, the checks it did not
            // reach keep these values.
            foreach (UnityCheck uc in this._unitychecklist)
                uc.SetUnityCheck("0.00", "0.00", "0.00");
            // When earlier steps have reported errors, every mechanism shows dashes and no
            // resistance is computed.
            if (this._errors.Count != 0)
            {
                string noResult = "----------";
                this._conceteStressUC.SetUnityCheck("EN1992-1-1", FailureMechanism.BetonVerbrijzelen, noResult, noResult, noResult);
                this._steelTensionUC.SetUnityCheck("6.2.3", FailureMechanism.StaalBreukTrek, noResult, noResult, noResult);
                this._pulloutUC.SetUnityCheck("6.2.4", FailureMechanism.Uittrekken, noResult, noResult, noResult);
                this._concreteConeUC.SetUnityCheck("6.2.5", FailureMechanism.Betonkegelbreuk, noResult, noResult, noResult);
                this._splittingUC.SetUnityCheck("6.2.6", FailureMechanism.Splijten, noResult, noResult, noResult);
                this._blowoutUC.SetUnityCheck("6.2.7", FailureMechanism.ZijdelingsUitbreken, noResult, noResult, noResult);
                this._shearforceUC.SetUnityCheck("6.3.3.1", FailureMechanism.StaalBreukAfschuiven, noResult, noResult, noResult);
                this._concretePryOutUC.SetUnityCheck("6.3.4", FailureMechanism.BetonAchterUitbreken, noResult, noResult, noResult);
                this._combinedShearAndTensionUC.SetUnityCheck("6.4.4.1", FailureMechanism.CombinatieTrekEnDwarskracht, noResult, noResult, noResult);
                this._concreteEdgeUC.SetUnityCheck("6.3.5", FailureMechanism.BetonRandBreuk, noResult, noResult, noResult);
            }
            else
            {
                this._conceteStressUC.SetUnityCheck("EN1992-1-1", FailureMechanism.BetonVerbrijzelen, _sigma_Rd, _sigma_Ed);

                // _stopDesign is tested after each mechanism; once it is set, the remaining checks
                // are skipped.
                if (this._stopDesign) return;

                this._en199242_6_2_3_bolt = new EN1992_4_2_A6_2_3(this._anker.BoltProperties.AreaBolt, this._anker.BoltProperties.BoltSteel.f_uk);
                this._N_Rd_s_bolt = this._en199242_6_2_3_bolt.N_Rk_s / this._gamma_Ms_tension_bolt;

                this._en199242_6_2_3_connector = new EN1992_4_2_A6_2_3(this._anker.BoltProperties.AreaConnector, this._anker.BoltProperties.ConnectorSteel.f_uk);
                this._N_Rd_s_connector = this._en199242_6_2_3_connector.N_Rk_s / this._gamma_Ms_tension_connector;

                // The weaker of bolt and connector governs; for example, a bolt at 100 and a
                // connector at 80 give 80, which is compared with the highest anchor force.
                double minimum = this._N_Rd_s_connector < this._N_Rd_s_bolt ? this._N_Rd_s_connector : this._N_Rd_s_bolt;
                this._steelTensionUC.SetUnityCheck("6.2.3", FailureMechanism.StaalBreukTrek, minimum, this._N_h_Ed);

                if (this._stopDesign) return;

                this._en199242_6_2_4 = new EN1992_4_2_A6_2_4(this._model.Betongescheurd, this._f_ck_cube, this._anker.BoltProperties.JawSize, this._anker.BoltProperties.Diameter);
                this._N_Rd_p = this._en199242_6_2_4.N_Rk_p / this._en199241_4_4_3_1_2.Gamma_M_p;
                this._pulloutUC.SetUnityCheck("6.2.4", FailureMechanism.Uittrekken, this._N_Rd_p, this._N_h_Ed);

                if (this._stopDesign) return;

                // The eccentricity is NaN when no anchor row is in tension, because
                // DetermineEquilibrium then divides zero by zero; it is treated as a centric load
                // here.
                if (Double.IsNaN(this._e_N))
                    this._e_N = 0;
                double[] afstanden;
                bool[] randen;
                // Fills the distance and edge-presence arrays that the cone, splitting and edge
                // calculations share through one helper.
                this._model.CalculateAfstanden(out afstanden, out randen);

                BoltsAndEdgesHelper helper = new BoltsAndEdgesHelper(afstanden, randen);
                this._en199242_6_2_5 = new EN1992_4_2_A6_2_5(helper, EN1992_4_1AnchorType.CastInPlace, afstanden, randen,
                                    this._model.Ankers.Count, this._f_ck_cube, this._model.Betongescheurd, this._anker.BoltProperties.EffectiveLength, this._e_N);
                // The concrete cone uses the total row force, whereas steel failure and pull-out
                // use the single highest anchor force.
                this._N_Rd_c = this._en199242_6_2_5.N_Rk_c / this._en199241_4_4_3_1_2.Gamma_M_c;
                this._concreteConeUC.SetUnityCheck("6.2.5", FailureMechanism.Betonkegelbreuk, this._N_Rd_c, this._N_g_Ed);

                if (this._stopDesign) return;

                EN1992_4_2Model model = this._model as EN1992_4_2Model;
                // The splitting object receives the pull-out, cone and minimum-distance objects
                // computed earlier, so their order here matters.
                this._en199242_6_2_6 = new EN1992_4_2_A6_2_6(helper, EN1992_4_1AnchorType.CastInPlace, afstanden, randen,
                                    this._model.Ankers.Count, this._model.ConcretePlate.HoogteBeton,
                                    this._anker.BoltProperties.EffectiveLength, this._en199242_6_2_4, this._en199242_6_2_5, this._cur25_6_3_3);
                // When the splitting object reports that no calculation is needed, the check is
                // marked not applicable instead of computed.
                if (!this._en199242_6_2_6.NoNeedForSplitCalculation)
                {
                    this._N_Rd_sp = this._en199242_6_2_6.N_Rk_sp / this._en199241_4_4_3_1_2.Gamma_M_sp;
                    this._splittingUC.SetUnityCheck("6.2.6", FailureMechanism.Splijten, this._N_Rd_sp, this._N_g_Ed);
                    if (this._stopDesign) return;
                }
                else
                    this._splittingUC.SetUnityCheck("6.2.6", FailureMechanism.Splijten, texNVT, texNVT, texNVT);

                this._en199242_6_2_7 = new EN1992_4_2_A6_2_7(EN1992_4_1AnchorType.CastInPlace, helper, this._f_ck_cube, this._model.Betongescheurd, this._anker.BoltProperties.EffectiveLength,
                                                        this._model.ConcretePlate.HoogteBeton, this._anker.BoltProperties.Diameter, this._anker.BoltProperties.JawSize, this._e_N);
                // MaxValue is a sentinel meaning no edge qualified; the check below relies on it.
                double minN_Rk_cb = double.MaxValue;
                this._needforcheck_6_2_7 = false;
                for (int rand = 0; rand < 4; rand++)
                {
                    // Once any edge qualifies, the flag stays true, and from then on every later
                    // edge's N_Rk_cb takes part in the minimum; values from edges before the first
                    // qualifying edge are not compared.
                    if (this._en199242_6_2_7.Determine_N_Rk_cb(rand))
                        this._needforcheck_6_2_7 = true;
                    if (this._en199242_6_2_7.N_Rk_cb < minN_Rk_cb && this._needforcheck_6_2_7 == true)
                        minN_Rk_cb = this._en199242_6_2_7.N_Rk_cb;
                }
                if (minN_Rk_cb != double.MaxValue && this._needforcheck_6_2_7)
                {
                    this._N_Rd_cb = minN_Rk_cb / this._en199241_4_4_3_1_2.Gamma_M_c;
                    // The blow-out load is Ndz scaled by 1000 rather than a row force from the
                    // equilibrium.
                    this._blowoutUC.SetUnityCheck("6.2.6", FailureMechanism.ZijdelingsUitbreken, this._N_Rd_cb, 1000 * this._model.Ndz);

                    if (this._stopDesign) return;
                }
                else
                    this._blowoutUC.SetUnityCheck("6.2.6", FailureMechanism.ZijdelingsUitbreken, texNVT, texNVT, texNVT);

                // Vector resultant of the two shear components; for example, Vdx = 3 and Vdy = 4
                // give 5.
                this._V_Ed = Math.Sqrt(this._model.Vdx * this._model.Vdx + this._model.Vdy * this._model.Vdy);
                // A shear per anchor below 0.001 counts as no shear, and the steel shear check is
                // marked not applicable.
                if (this._V_Ed / this._model.Ankers.Count < 0.001)
                    this._shearforceUC.SetUnityCheck("8.2.2.2", FailureMechanism.StaalBreukAfschuiven, texNVT, texNVT, texNVT);
                else
                {
                    this._en199242_6_3_3_1_bolt = new EN1992_4_2_A6_3_3_1(this._anker.BoltProperties.AreaBolt, this._anker.BoltProperties.BoltSteel.f_uk);
                    this._V_Rd_s_bolt = this._en199242_6_3_3_1_bolt.V_Rk_s / this._gamma_Ms_shear_bolt;

                    this._en199242_6_3_3_1_connector = new EN1992_4_2_A6_3_3_1(this._anker.BoltProperties.AreaConnector, this._anker.BoltProperties.ConnectorSteel.f_uk);
                    this._V_Rd_s_connector = this._en199242_6_3_3_1_connector.V_Rk_s / this._gamma_Ms_shear_connector;

                    // The weaker of bolt and connector governs; it is divided by 1000 and compared
                    // with the shear per anchor.
                    double minimumV = this._V_Rd_s_bolt < this._V_Rd_s_connector ? this._V_Rd_s_bolt : this._V_Rd_s_connector;
                    minimumV /= 1000.0;
                    this._shearforceUC.SetUnityCheck("6.3.3.1", FailureMechanism.StaalBreukAfschuiven, minimumV, this._V_Ed / this._model.Ankers.Count);

                    if (this._stopDesign) return;
                }
                if (this._V_Ed / this._model.Ankers.Count < 0.001)
                    this._concretePryOutUC.SetUnityCheck("6.3.4", FailureMechanism.BetonAchterUitbreken, texNVT, texNVT, texNVT);
                else
                {
                    // Pry-out is derived from the concrete cone object built for 6.2.5, so that
                    // object must exist before this point.
                    this._en199242_6_3_4 = new EN1992_4_2_A6_3_4(this._en199242_6_2_5);
                    double V_Rd_cp = this._en199242_6_3_4.V_Rk_cp / this._gamma_Mc_tension / 1000.0;
                    this._concretePryOutUC.SetUnityCheck("6.3.4", FailureMechanism.BetonAchterUitbreken, V_Rd_cp, this._V_Ed);

                    if (this._stopDesign) return;
                }

                if (this._V_Ed / this._model.Ankers.Count < 0.001)
                    this._concreteEdgeUC.SetUnityCheck("6.3.5", FailureMechanism.BetonRandBreuk, texNVT, texNVT, texNVT);
                else if (helper.NumberOfEdges > 0)
                {
                    this._en199242_6_3_5 = new EN1992_4_2_A6_3_5(helper,
                                            this._f_ck_cube,
                                            this._en199242_6_2_5.C_cr_N,
                                            this._model.Ankers[0].BoltProperties.Diameter,
                                            this._model.Ankers[0].BoltProperties.EffectiveLength,
                                            this._model.EyVdx,
                                            this._model.AngleVdx,
                                            this._model.Vdx,
                                            this._model.Betongescheurd,
                                            (EN1992_4_2.Article6_3_5_2_7)model.Article6_3_5_2_7,
                                            this._model.ConcretePlate.HoogteBeton);
                    double V_Rd_c = this._en199242_6_3_5.V_Rk_c / this._gamma_Mc_tension / 1000.0;
                    // The absolute value is used as the resistance, so a negative V_Rk_c from the
                    // calculation object still yields a positive capacity.
                    this._concreteEdgeUC.SetUnityCheck("6.3.5", FailureMechanism.BetonRandBreuk, Math.Abs(V_Rd_c), this._V_Ed);

                    if (this._stopDesign) return;
                }
                else
                    this._concreteEdgeUC.SetUnityCheck("6.3.5", FailureMechanism.BetonRandBreuk, texNVT, texNVT, texNVT);

                // The maxima are reset so that a repeated run does not carry over values from
                // earlier calls.
                this._ucVmax = 0;
                this._ucNmax = 0;
                this._ucMax = 0;
                foreach (UnityCheck uc in this._unitychecklist)
                {
                    // The exact type is compared, so a subclass of AxialUnityCheck or
                    // ShearUnityCheck would count toward neither maximum.
                    if (uc.GetType() == typeof(AxialUnityCheck))
                        this._ucNmax = uc.Value > this._ucNmax ? uc.Value : this._ucNmax;
                    else if (uc.GetType() == typeof(ShearUnityCheck))
                        this._ucVmax = uc.Value > this._ucVmax ? uc.Value : this._ucVmax;
                }
                // The combined check is built from the governing axial and shear unity checks
                // found above.
                this._en199242_6_4_4_1 = new EN1992_4_2_A6_4_4_1(this._ucNmax, this._ucVmax);
                this._combinedShearAndTensionUC.SetUnityCheck("6.4.4.1", FailureMechanism.CombinatieTrekEnDwarskracht, 1.00, this._en199242_6_4_4_1.UcMax);
                // The strength and load texts are replaced by the axial and shear maxima, and the
                // override flag makes these texts shown instead of the numbers.
                this._combinedShearAndTensionUC.TextStrength = this._ucNmax.ToString();
                this._combinedShearAndTensionUC.TextSolicitation = this._ucVmax.ToString();
                this._combinedShearAndTensionUC.TextOverrulesUnityCheckVals = true;

                if (this._stopDesign) return;

                // _errors may have received entries during the checks above, so the verdict text
                // is chosen only after all checks have run.
                if (this._errors.Count != 0)
                    this._connectionSuffices = string.Format(Properties.Resources.ConnectionDoesNotSuffice, this._model.Ankers[0].BoltProperties.Description.ToString());
                else
                    this._connectionSuffices = string.Format(Properties.Resources.ConnectionSuffices, this._model.Ankers[0].BoltProperties.Description.ToString());
            }
        }

        /// <summary>
        /// Check if the distances are compatible with the minimum distances.
        /// </summary>
        protected override bool CheckMinimumDistances(List<DesignError> errors)
        {
            string distError = Properties.Resources.DistancesError_EC;

            EN1992_4_2Model model = this._model as EN1992_4_2Model;

            // Minimum distances are recomputed from the current bolt and model values, so edits
            // made after construction are taken into account.
            this._cur25_6_3_3.DetermineMinimumDistances(this._anker.BoltProperties.Diameter,
                                                        (EN1992_4_2.Article6_3_5_2_7)model.Article6_3_5_2_7,
                                                        this._anker.BoltProperties.EffectiveLength,
                                                        this._model.AnkerProperties.ThicknessAnchorHead,
                                                        this._model.ConcretePlate.Dekking);

            // Distanties2-2
            if (this._model.C2_2Needed && this._model.C2_2 < this._cur25_6_3_3.C_min)
                errors.Add(new DesignError(string.Format(distError, "c2,2", this._model.C2_2, "c min", this._cur25_6_3_3.C_min), "EN1992_4_2Model", "C2_2"));
            // Each distance is tested only when the model marks it as needed, and each violation
            // records the model property name, so the error can point to that input.
            if (this._model.C2_1Needed && this._model.C2_1 < this._cur25_6_3_3.C_min)
                errors.Add(new DesignError(string.Format(distError, "c2,1", this._model.C2_1, "c min", this._cur25_6_3_3.C_min), "EN1992_4_2Model", "C2_1"));
            if (this._model.C1_2Needed && this._model.C1_2 < this._cur25_6_3_3.C_min)
                errors.Add(new DesignError(string.Format(distError, "c1,2", this._model.C1_2, "c min", this._cur25_6_3_3.C_min), "EN1992_4_2Model", "C1_2"));
            if (this._model.C1_1Needed && this._model.C1_1 < this._cur25_6_3_3.C_min)
                errors.Add(new DesignError(string.Format(distError, "c1,1", this._model.C1_1, "c min", this._cur25_6_3_3.C_min), "EN1992_4_2Model", "C1_1"));
            if (this._model.S1Needed && this._model.S1 < this._cur25_6_3_3.S_min)
                errors.Add(new DesignError(string.Format(distError, "s1", this._model.S1, "s,min", this._cur25_6_3_3.S_min), "EN1992_4_2Model", "S1"));
            if (this._model.S2Needed && this._model.S2 < this._cur25_6_3_3.S_min)
                errors.Add(new DesignError(string.Format(distError, "s2", this._model.S2, "s,min", this._cur25_6_3_3.S_min), "EN1992_4_2Model", "S2"));
            return true;
        }

        /// <summary>
        /// Called from the constructor; it fixes the norm and the concrete safety factor before any
        /// calculation runs.
        /// </summary>
        public void Initialize_EN1992_4_2()
        {
            EN1992_4_2Model model = this._model as EN1992_4_2Model;
	        this._norm = BRAVEREL.NORM_TYPE.NT_EC_NL;
            this.RetrieveConcreteSafety();
            this._cur25_6_3_3 = new CUR25_6_3_3(this._model.AnkerProperties.Diameter,
                                                    (EN1992_4_2.Article6_3_5_2_7)model.Article6_3_5_2_7,
                                                    this._anker.BoltProperties.EffectiveLength,
                                                    this._model.AnkerProperties.ThicknessAnchorHead,
                                                    this._model.ConcretePlate.Dekking);
        }

        #region EN1992_4_2 calculation
        /// <summary>
        /// Get the gamma safety values for steel
        /// </summary>
        private void RetrieveSteelSafeties()
        {
            // One object per steel grade is queried twice: first for tension and then, after the
            // loading type is switched to shear, for the shear gamma.
            this._en199241_4_4_3_1_1 = new EN1992_4_1_A4_4_3_1_1(EN1992_4_1_LoadingType.Tensile, this._model.Ankers[0].BoltProperties.BoltSteel.f_yk, this._model.Ankers[0].BoltProperties.BoltSteel.f_uk);
            this._gamma_Ms_tension_bolt = this._en199241_4_4_3_1_1.Gamma_M_s;

            this._en199241_4_4_3_1_1.Loadingtype = EN1992_4_1_LoadingType.Shear;
            this._gamma_Ms_shear_bolt = this._en199241_4_4_3_1_1.Gamma_M_s;

            // Replacing the field here means the public property afterwards exposes the
            // connector-steel object.
            this._en199241_4_4_3_1_1 = new EN1992_4_1_A4_4_3_1_1(EN1992_4_1_LoadingType.Tensile, this._model.Ankers[0].BoltProperties.ConnectorSteel.f_yk, this._model.Ankers[0].BoltProperties.ConnectorSteel.f_uk);
            this._gamma_Ms_tension_connector = this._en199241_4_4_3_1_1.Gamma_M_s;
            this._en199241_4_4_3_1_1.Loadingtype = EN1992_4_1_LoadingType.Shear;
            this._gamma_Ms_shear_connector = this._en199241_4_4_3_1_1.Gamma_M_s;
        }

        /// <summary>
        /// Get the safety values for concrete
        /// </summary>
        private void RetrieveConcreteSafety()
        {
            this._en199241_4_4_3_1_2 = new EN1992_4_1_A4_4_3_1_2(EN1992_4_1_LoadingType.Tensile);
            this._gamma_Mc_tension = this._en199241_4_4_3_1_2.Gamma_M_c;
        }
        #endregion

	    protected override void DetermineEquilibrium(List<DesignError> errors)
        {
            this._sigma_Ed = 0;
            // The norm set in Initialize_EN1992_4_2 is passed into the library's info record,
            // which all later library calls share.
            RENVOTRO32_TWBET5.twbetdllstr.STR_BETON_DLL_INFO betonDllInfo = new RENVOTRO32_TWBET5.twbetdllstr.STR_BETON_DLL_INFO();
            betonDllInfo.eNormType = this._norm;

            STR_ANKERS[] ankersForStress = new STR_ANKERS[this._model.Ankers.Count];
            // Anchor X maps to the library's z and Y to its y; the moment Mdy therefore acts along
            // z.
            for (int i = 0; i < this._model.Ankers.Count; i++)
            {
                ankersForStress[i].z = this._model.Ankers[i].Position.X;
                ankersForStress[i].y = this._model.Ankers[i].Position.Y;
            }
            double A_net_bout = this._model.Ankers[0].BoltProperties.AreaBolt;
            // Ndz and Mdy are multiplied by 1000 and by 1,000,000 before they are passed to the
            // library.
            double N_Ed = this._model.Ndz * 1000;
            double M_Ed = this._model.Mdy * 1000000;
            // Plate sizes come from the corner points; for example, upper-left (0,200) and
            // bottom-right (300,0) give a_z = 300 and b_y = 200.
            double a_z = this._model.Anchorplate.BottomRightPoint.X - this._model.Anchorplate.UpperLeftPoint.X;
            double b_y = this._model.Anchorplate.UpperLeftPoint.Y - this._model.Anchorplate.BottomRightPoint.Y;
            double fcc = 0;
            double f_yk = this._model.Ankers[0].BoltProperties.BoltSteel.f_yk;


            // Converts the concrete quality string and writes f_ck_cube, which every concrete
            // check uses later.
            TwbetWrapper.TWBET_Str2Betonkwaliteit(ref betonDllInfo, this._model.Betonkwaliteit, ref fcc, ref this._f_ck_cube);

            double Myu_neg = 0;
            double xu_pos = 0;
            double Myu_pos = 0;
            double xu_neg = 0;
            int Return_status = 0;
            double x = 0;
            // The result buffer holds two concrete-stress entries plus one entry per anchor.
            int lengte_response = this._model.Ankers.Count + 2;
            STR_RES_MY[] str_RES_MY = new STR_RES_MY[lengte_response];
            int Aantal_response = 0;
            int MomentRichting = 1;
            int ePoerGewapend = 1;
            TwbetWrapper.TWBET_Bepaal_Mu_voetplaat_ZenmevelAnkers(ref betonDllInfo, this._f_ck_cube, (float)(this._f_ck_cube / 1.5), 1, f_yk, 210000, 20
                                                   , RENVOTRO32_TWUTL.ts_vormtypes.VORMTYPE_RH, a_z, b_y, 0, 0, 0, 0, ankersForStress, ankersForStress.Length, A_net_bout, N_Ed, M_Ed
                                                   , ref Myu_pos, ref Myu_neg, ref xu_pos, ref xu_neg, ref Return_status, ref x
                                                   , str_RES_MY, lengte_response, ref Aantal_response, MomentRichting, ePoerGewapend);
            // A status of 1 or -1 means no equilibrium was found; the error is tied to whichever
            // load input is non-zero, or to both when both are non-zero.
            if (Return_status == 1 || Return_status == -1)
            {
                if (this._model.Mdy == 0)
                    errors.Add(new DesignError(Properties.Resources.NormaalKrachtError, "EN1992_4_2Model", "Ndz"));
                else if (this._model.Ndz == 0)
                    errors.Add(new DesignError(Properties.Resources.MomentError, "EN1992_4_2Model", "Mdy"));
                else
                {
                    errors.Add(new DesignError(Properties.Resources.MomentNormaalkrachtError, "EN1992_4_2Model", "Mdy"));
                    errors.Add(new DesignError(Properties.Resources.MomentNormaalkrachtError, "EN1992_4_2Model", "Ndz"));
                }
                return;
            }
            // If both entries are negative, entry 1 is kept, because it is assigned last.
            for (int i = 0; i < 2; i++)// only values 0 & 1 are betondruk, values 2 - ? are forces in bolts
                if (str_RES_MY[i].Sigma < 0)
                    this._sigma_Ed = str_RES_MY[i].Sigma;

            double frep = 0;
            double gamma = 0;
            // Writes the concrete design compressive strength into _sigma_Rd, which is the
            // resistance of the concrete stress check.
            TwbetWrapper.TWBET_BepaalRekenwaardeBetonDrukSterkte(ref betonDllInfo, 0, this._f_ck_cube, ref this._sigma_Rd, ref frep, ref gamma);
            double N_h_Ed = 0;
            this._N_g_Ed = 0;
            double A_netto_bout = this._model.Ankers[0].BoltProperties.AreaBolt;
            double numerator_e_N = 0;
            double denominator_e_N = 0;
            double sum_e_N = 0;
            this._e_N = 0;
            // Aantal_response is the number of entries the library filled in; the first two are
            // concrete entries, so the rest are anchor rows.
            this._N_Ed = new double[Aantal_response - 2]; 
            int ankerIndex = 0;
            for (int i = 2; i < Aantal_response; i++)//loop over the anchor rows, get N_h_Ed 
            {
                this._N_g_Ed += str_RES_MY[i].Sigma * str_RES_MY[i].Asnetto;
                // The numerator becomes the force-weighted mean of z over all rows, and the
                // denominator becomes the area-weighted mean of z over the tensioned rows only.
                numerator_e_N += str_RES_MY[i].Sigma * str_RES_MY[i].Asnetto * str_RES_MY[i].z;
                if (str_RES_MY[i].Sigma > 0)
                {
                    this._N_Ed[ankerIndex] = str_RES_MY[i].Asnetto * str_RES_MY[i].Sigma;
                    ankerIndex++;
                    denominator_e_N += str_RES_MY[i].Asnetto * str_RES_MY[i].z;
                    sum_e_N += str_RES_MY[i].Asnetto;
                }
                if (str_RES_MY[i].Sigma > N_h_Ed)
                    N_h_Ed = str_RES_MY[i].Sigma;
            }
            // Example: two tensioned rows with area 100 at z = 0 and z = 100, with stresses 200
            // and 100, give N_g = 30000, numerator 33.33, denominator 50 and e_N = -16.67. If
            // N_g_Ed or the tensioned area is 0, the result is NaN.
            numerator_e_N = numerator_e_N / this._N_g_Ed;
            denominator_e_N = denominator_e_N / sum_e_N;
            this._e_N = numerator_e_N - denominator_e_N;
            // The largest row stress is multiplied by the bolt area of anchor 0, not by that row's
            // own area.
            this._N_h_Ed = N_h_Ed * A_netto_bout;
        }
        /// <summary>
        /// These values are available only after DetermineEquilibrium and DetermineUnityChecks have
        /// run; until then they keep their defaults.
        /// </summary>
        public double V_Ed
        {
            get { return this._V_Ed; }
        }
        public double[] N_Ed
        {
            get { return _N_Ed; }
        }
        public double N_h_Ed
        {
            get { return this._N_h_Ed; }
        }
        public double N_g_Ed
        {
            get { return this._N_g_Ed; }
        }
        public double GammaMsTensionConnector
        {
            get { return this._gamma_Ms_tension_connector; }
        }
        public double GammaMsShearConnector
        {
            get { return this._gamma_Ms_shear_connector; }
        }
        public double GammaMsTensionBolt
        {
            get { return this._gamma_Ms_tension_bolt; }
        }
        public double GammaMsShearBolt
        {
            get { return this._gamma_Ms_shear_bolt; }
        }
        public double GammaMcTension
        {
            get { return this._gamma_Mc_tension; }
        }
    }
}
