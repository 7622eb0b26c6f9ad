/*
 * Base for the design checks of a ConcreteFasteningModel under the norm in _norm. DoDesign stores
 * the model, lets the subclass check minimum distances, checks the concrete height, stops if the
 * model carries no loads, and otherwise runs the subclass's equilibrium and unity-check steps.
 * Errors from all steps collect in _errors. The constructor builds the fixed set of UnityCheck
 * objects on a shared list and subscribes one handler to them all. That handler turns each
 * overdrawn check into an error in the same _errors, so those errors join the list of the DoDesign
 * call in progress.
 */
using System;
using System.Collections.Generic;
using BRAVEREL;

namespace concretefastenings
{
    [Serializable]
    public abstract class ConcreteFasteningsDesign
    {
        #region Fields (38) 

        protected bool _runall;
        protected List<DesignError> _errors;
        /// <summary>
        /// Backing delegate for DesignStopped; the event's add and remove accessors change it
        /// directly.
        /// </summary>
        private EventHandler<EventArgs> DesignStoppedEvent;
        protected EventArgs _e;
        protected bool _stopDesign;

        protected List<UnityCheck> _unitychecklist;
        protected UnityCheck _conceteStressUC;
        protected UnityCheck _steelTensionUC;
        protected UnityCheck _pulloutUC;
        protected UnityCheck _concreteConeUC;
        protected UnityCheck _splittingUC;
        protected UnityCheck _blowoutUC;

        protected UnityCheck _shearforceUC;
        protected string _connectionSuffices;
        protected UnityCheck _concretePryOutUC;

        protected UnityCheck _combinedShearAndTensionUC;
        protected UnityCheck _concreteEdgeUC;

        protected double _ucNmax;
        protected double _ucVmax;
        protected double _ucMax;
        protected Fastener _anker;
        protected double _gamma_Ms_tension_bolt;
        protected double _gamma_Ms_shear_bolt;
        protected double _gamma_Ms_tension_connector;
        protected double _gamma_Ms_shear_connector;
        protected double _e_N;
        protected double _N_Rd_s_bolt;
        protected double _N_Rd_s_connector;
        protected double _N_Rd_p;
        protected double _V_Rd_s_bolt;
        protected double _V_Rd_s_connector;
        protected double _sigma_Rd;
        protected double _N_Rd_c;
        protected double _N_Rd_sp;
        protected double _N_Rd_cb;

        protected NORM_TYPE _norm;
        protected ConcreteFasteningModel _model;
        [NonSerialized]
        private bool _bFoundInAnkerList;
        #endregion Fields 

        #region Constructors (1) 

        #endregion Constructors 

        #region Methods (7) 

        // Public Methods (1) 

        // Public Events (1) 
        internal event EventHandler<EventArgs> DesignStopped
        {
            add { DesignStoppedEvent += value; }
            remove { DesignStoppedEvent -= value; }
        }


        /// <summary>
        /// Raises DesignStopped with this object as sender, only when a handler is subscribed.
        /// </summary>
        internal virtual void OnNewDesignStopped(EventArgs e)
        {
            if (DesignStoppedEvent != null)
            {
                DesignStoppedEvent(this, e);
            }
        }
        /// <summary>
        /// DoDesign ignores the returned bool; only the errors added to the list count.
        /// </summary>
        protected abstract bool CheckMinimumDistances(List<DesignError> designerrors);

        protected abstract void DetermineEquilibrium(List<DesignError> designerrors);


        protected abstract void DetermineUnityChecks();


        // Protected Methods (2) 
        public ConcreteFasteningsDesign()
        {
            // Each check is given the shared list, and the loop below subscribes the handler to
            // every entry in that list.
            _unitychecklist = new List<UnityCheck>();
            _conceteStressUC = new UnityCheck(_unitychecklist, "ConceteStressUC");
            _steelTensionUC = new AxialUnityCheck(_unitychecklist, "SteelTensionUC");
            _pulloutUC = new AxialUnityCheck(_unitychecklist, "PulloutUC");
            _concreteConeUC = new AxialUnityCheck(_unitychecklist, "ConcreteConeUC");
            _splittingUC = new AxialUnityCheck(_unitychecklist, "SplittingUC");
            _blowoutUC = new  AxialUnityCheck(_unitychecklist, "BlowoutUC");
            _shearforceUC = new  ShearUnityCheck(_unitychecklist, "ShearforceUC");
            _concretePryOutUC = new  ShearUnityCheck(_unitychecklist, "ConcretePryOutUC");
            _combinedShearAndTensionUC = new  UnityCheck(_unitychecklist, "CombinedShearAndTensionUC");
            _concreteEdgeUC = new  ShearUnityCheck(_unitychecklist, "ConcreteEdgeUC");
            foreach (UnityCheck uc in _unitychecklist)
            {
                uc.UnityCheckOverDrawn += new EventHandler<UnityCheckEventArgs>(uc_UnityCheckOverDrawn);
            }
            // Stays true unless a DoDesign call gets past the load check and does not find the
            // anchor description.
            _bFoundInAnkerList = true;
        }
        public virtual bool bFoundInAnkerList 
        {
            get {
                return _bFoundInAnkerList;
            }
            set {
                _bFoundInAnkerList = value;
            }
        }
        /// <summary>
        /// Returns null only when the full run ends without errors. The early exits return _errors
        /// as it stands, which is an empty list when there are no loads and no distance errors.
        /// model.Ankers must hold at least one anchor, which CreateAnchors always provides.
        /// </summary>
        public List<DesignError> DoDesign(ConcreteFasteningModel model, string[] ankerlist, bool runall)
        {
            _runall = runall;
            _anker = model.Ankers[0];

            _errors = new List<DesignError>();
            _model = model;
            CheckMinimumDistances(_errors);
            // With runall set, a height error is recorded but the design carries on.
            if (!ValidHeight() && !runall)
                return _errors;
            if (!_model.Forces())
                return _errors;
            // Array.IndexOf throws when ankerlist is null; the description must match an entry
            // exactly.
            _bFoundInAnkerList = Array.IndexOf(ankerlist, model.AnkerProperties.Description) > -1;
            DetermineEquilibrium(_errors);
            DetermineUnityChecks();
            // The unity-check step can still add errors through uc_UnityCheckOverDrawn, so this
            // count is read only after it.
            if (_errors.Count == 0)
                return null;
            return _errors;
        }
        /// <summary>
        /// The concrete must be at least anchor length plus cover. Example: Length 100 and Dekking
        /// 30 need HoogteBeton &gt;= 130; 120 adds an error formatted with 130 and returns false.
        /// </summary>
        protected virtual bool ValidHeight()
        {
            string msg = (_norm == NORM_TYPE.NT_TGB)?Properties.Resources.HeightError_CUR25:Properties.Resources.HeightError_EC;
            // The resource text holds a literal backslash-n, which is turned into a real line
            // break here.
            msg = msg.Replace("\\n", "\n");
            if (_model.HoogteBeton < _model.AnkerProperties.Length + _model.Dekking)
            {
                _errors.Add(new DesignError(String.Format(msg, _model.AnkerProperties.Length + _model.Dekking),
                                                          _model.GetType().Name, "HoogteBeton"));
                return false;
            }
            return true;
        }
        private string GetClassName()
        {
            return GetType().Name;
        }
        #endregion Methods 

        #region Event handlers

        /// <summary>
        /// Adds one DesignError per overdrawn check, using the subclass name and the check's
        /// property name. A value above 1 uses one resource text with the value; otherwise another
        /// with mechanism, article and text value.
        /// </summary>
        protected void uc_UnityCheckOverDrawn(object sender, UnityCheckEventArgs e)
        {
            UnityCheck uc = sender as UnityCheck;
            if (uc != null)
            {
                string className = GetClassName();
                if (uc.UnitycheckVal > 1)
                {
                    string texthbk = Properties.Resources.QualelioUnityCheck;
                    _errors.Add(new DesignError(String.Format(texthbk,uc.UnitycheckVal, uc.Value),className, uc.PropertyName));
                }
                else
                {
                    string textuc =  Properties.Resources.UnitycheckErrorText;
                    _errors.Add(new DesignError(String.Format(textuc, uc.Mechanism, uc.Article, uc.TextValue), className, uc.PropertyName));
                }
            }
        }
        #endregion

        #region Properties (19) 

        public double V_Rd_s_bolt
        {
            get { return _V_Rd_s_bolt; }
        }
        public double V_Rd_s_connector
        {
            get { return _V_Rd_s_connector; }
        }
        /// <summary>
        /// The getter divides by 1000 but the setter stores the raw value, so setting 5000 reads
        /// back as 5. The V_Rd values are returned undivided.
        /// </summary>
        public double N_Rd_s_bolt
        {
            get { return _N_Rd_s_bolt / 1000; }
            set { _N_Rd_s_bolt = value; }
        }
        public double N_Rd_s_connector
        {
            get { return _N_Rd_s_connector / 1000; }
            set { _N_Rd_s_connector = value; }
        }
        public double N_Rd_p
        {
            get { return _N_Rd_p / 1000; }
            set { _N_Rd_p = value; }
        }

        public List<UnityCheck> Unitychecklist
        {
            // Returns a copy, so callers cannot add or remove checks, though the UnityCheck
            // objects themselves are shared.
            get { return new List<UnityCheck>(_unitychecklist); }
        }

        public UnityCheck ConcreteEdgeUC
        {
            get { return _concreteEdgeUC; }
        }
        public UnityCheck CombinedShearAndTensionUC
        {
            get { return _combinedShearAndTensionUC; }
        }

        public UnityCheck ConcretePryOutUC
        {
            get { return _concretePryOutUC; }
        }

        public string ConnectionSuffices
        {
            get { return _connectionSuffices; }
        }

        public UnityCheck ShearforceUC
        {
            get { return _shearforceUC; }
        }

        public UnityCheck BlowoutUC
        {
            get { return _blowoutUC; }
        }

        public UnityCheck SplittingUC
        {
            get { return _splittingUC; }
        }

        public UnityCheck ConcreteConeUC
        {
            get { return _concreteConeUC; }
        }

        public UnityCheck PulloutUC
        {
            get { return _pulloutUC; }
        }

        public UnityCheck SteelTensionUC
        {
            get { return _steelTensionUC; }
        }

        public UnityCheck ConceteStressUC
        {
            get { return _conceteStressUC; }
        }
        #endregion Properties 

    }
}
