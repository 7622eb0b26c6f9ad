/*
 * Represents one check of a failure mechanism as the ratio of solicitation to strength, kept both
 * as numbers and as two-decimal texts for display. It works in one of two modes. The numeric
 * constructors, the numeric SetUnityCheck overload and the Strength setter call CalcUnityCheck,
 * which computes Value, formats the texts and clears TextOverrulesUnityCheckVals. The text
 * overloads instead store caller-supplied texts, zero the numbers and set that flag.
 * RetrieveFailueMechanism fills the localized mechanism name and must run after _failure is
 * assigned. When a computed Value crosses the threshold in UnitycheckVal, the internal
 * UnityCheckOverDrawn event is raised. CompareTo puts larger values first, and the two subclasses
 * only forward the list-registering constructor.
 */
using System;
using System.Collections.Generic;

namespace concretefastenings
{
    public class UnityCheck : IComparable
    {

        /// <summary>
        /// Holds the arguments of the most recently raised event; a new object is created on each
        /// raise.
        /// </summary>
        private UnityCheckEventArgs _e;
        /// <summary>
        /// Internal, so only code in this assembly can subscribe.
        /// </summary>
        internal event EventHandler<UnityCheckEventArgs> UnityCheckOverDrawn;

        /// <summary>
        /// Threshold that CalcUnityCheck compares each new Value against; it starts at 1.0 and
        /// changes only through UnitycheckVal.
        /// </summary>
        private double _unitycheckVal = 1.0d;
        private bool _unitycheckChanged = false;
        private string _propertyName;
        private string _article;
        private FailureMechanism _failure;
        private string _mechanism;
        /// <summary>
        /// When true, the three text fields are the values to show, and the numeric fields are zero
        /// or stale.
        /// </summary>
        private bool _textOverrulesUnityCheckVals;
        private double _strength;
        private string _textStrength;
        private double _solicitation;
        private string _textSolicitation;
        private double _value;
        private string _textValue;
        private int _nr;
        /// <summary>
        /// Something has been changed on input and the result of the unitycheck will exceed 1.0.
        /// </summary>
        internal virtual void OnNewUnityCheckOverDrawn(UnityCheckEventArgs e)
        {
            // Copies the delegate to a local first, so an unsubscribe between the null check and
            // the call cannot leave a null to invoke.
            EventHandler<UnityCheckEventArgs> handler = UnityCheckOverDrawn;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// SetUnityCheck resets _nr to 0, so nr must be assigned after it; _propertyName is
        /// untouched by that reset. A null list throws at Add, after the fields are already set.
        /// </summary>
        public UnityCheck(List<UnityCheck> list,string propertyname,int nr = 0)
        {
            _propertyName = propertyname;
            SetUnityCheck();
            _nr = nr;
            list.Add(this);
        }
        public UnityCheck() 
        {
            SetUnityCheck();
        }
        /// <summary>
        /// No handler can be attached during construction, so the CalcUnityCheck call here never
        /// raises the event.
        /// </summary>
        public UnityCheck(string article, FailureMechanism mechanism, double strength, double solicitation)
        {
            _nr = 0;
            _article = article;
            _failure = mechanism;
            RetrieveFailueMechanism();
            _strength = strength;
            _solicitation = solicitation;
            CalcUnityCheck();
        }
        /// <summary>
        /// Nothing is computed here, so Strength, Solicitation and Value keep their default 0.0.
        /// </summary>
        public UnityCheck(string article, FailureMechanism mechanism,string textstrength,string textsolicitation,string textvalue)
        {
            _nr = 0;
            _article = article;
            _failure = mechanism;
            RetrieveFailueMechanism();
            _textOverrulesUnityCheckVals = true;
            _textStrength = textstrength;
            _textSolicitation = textsolicitation;
            _textValue = textvalue;           
        }
        
        /// <summary>
        /// Sets _failure to BetonVerbrijzelen but leaves _mechanism empty, because no resource
        /// lookup is done here.
        /// </summary>
        private void SetUnityCheck()
        {
            _nr = 0;
            _article = "";
            _failure = FailureMechanism.BetonVerbrijzelen;
            _mechanism = "";
            _solicitation = 0.0;
            _textSolicitation = "0.0";
            _textOverrulesUnityCheckVals = false;
            _strength = 0d;
            _textStrength = "0.00"; 
            _textValue = "0.00";
            _value = 0.0;
        }
        public void SetUnityCheck(string article, FailureMechanism mechanism,double strength,double solicitation,int nr = 0)
        {
            _nr = nr;
            _article = article;
            _failure = mechanism;
            RetrieveFailueMechanism();
            _strength = strength;
            _solicitation = solicitation;
            CalcUnityCheck();
        }
        /// <summary>
        /// Zeroes the numbers so they cannot be mistaken for results belonging to the supplied
        /// texts.
        /// </summary>
        public void SetUnityCheck(string article, FailureMechanism mechanism, string textstrength, string textsolicitation, string textvalue,int nr = 0)
        {
            _nr = nr;
            _article = article;
            _failure = mechanism;
            RetrieveFailueMechanism();
            _textOverrulesUnityCheckVals = true;
            _textStrength = textstrength;
            _textSolicitation = textsolicitation;
            _textValue = textvalue;
            _solicitation = 0.0;
            _strength = 0.0;
            _value = 0.0;
        }

        /// <summary>
        /// Unlike the other overloads, this one keeps the existing article and mechanism and
        /// changes only the texts and numbers.
        /// </summary>
        public void SetUnityCheck(string textstrength, string textsolicitation, string textvalue)
        {
            _nr = 0;
            _textOverrulesUnityCheckVals = true;
            _textStrength = textstrength;
            _textSolicitation = textsolicitation;
            _textValue = textvalue;
            _solicitation = 0.0;
            _strength = 0.0;
            _value = 0.0;
        }
        private void RetrieveFailueMechanism()
        {
            // Each handled enum value maps to the resource string of the same name; any other
            // value throws NotImplementedException.
            switch (_failure)
            {
                case FailureMechanism.BetonAchterUitbreken:
                    _mechanism = Properties.Resources.BetonAchterUitbreken;
                    break;
                case FailureMechanism.Betonkegelbreuk:
                    _mechanism = Properties.Resources.Betonkegelbreuk;
                    break;
                case FailureMechanism.BetonRandBreuk:
                    _mechanism = Properties.Resources.BetonRandBreuk;
                    break;
                case FailureMechanism.BetonVerbrijzelen:
                    _mechanism = Properties.Resources.BetonVerbrijzelen;
                    break;
                case FailureMechanism.CombinatieTrekEnDwarskracht:
                    _mechanism = Properties.Resources.CombinatieTrekEnDwarskracht;
                    break;
                case FailureMechanism.Splijten:
                    _mechanism = Properties.Resources.Splijten;
                    break;
                case FailureMechanism.StaalBreukAfschuiven:
                    _mechanism = Properties.Resources.StaalBreukAfschuiven;
                    break;
                case FailureMechanism.StaalBreukTrek:
                    _mechanism = Properties.Resources.StaalBreukTrek;
                    break;
                case FailureMechanism.Uittrekken:
                    _mechanism = Properties.Resources.Uittrekken;
                    break;
                case FailureMechanism.ZijdelingsUitbreken:
                    _mechanism = Properties.Resources.ZijdelingsUitbreken;
                    break;
                default:
                    throw new NotImplementedException("This failure mechanism has not yet been implemented");
            }
        }
        private void CalcUnityCheck()
        {
            try
            {
                // Cleared first, so after any numeric calculation the formatted texts are
                // authoritative again.
                _textOverrulesUnityCheckVals = false;
                // Both zero gives 0 rather than NaN. Example: solicitation -12.5 and strength 25
                // give |-0.5| = 0.5. A zero strength with a nonzero solicitation gives positive
                // infinity under double division.
                Value = (_strength == 0.0d && _solicitation == 0.0d) ? 0.0d : Math.Abs(_solicitation / _strength);
                // Rounds to two decimals with midpoints away from zero, e.g. 0.125 becomes 0.13.
                Value = Math.Round(_value, 2, MidpointRounding.AwayFromZero);
                // The en-US format fixes "." as the decimal separator whatever the current
                // culture, so 12.5 is written as "12.50".
                System.Globalization.NumberFormatInfo n = (new System.Globalization.CultureInfo("en-US", false)).NumberFormat;
                
                _textSolicitation = _solicitation.ToString("F2", n);
                _textStrength = _strength.ToString("F2", n);
                _textValue = _value.ToString("F2", n);
                // With a threshold above 1, the event fires when Value falls below it, e.g.
                // threshold 1.2 and Value 0.9. With a threshold of at most 1 (allowing a 1e-12
                // tolerance), it fires when Value rises above it, e.g. the default 1.0 and Value
                // 1.07. The threshold is never updated here, so every recalculation that meets a
                // condition fires again.
                if (Value < this._unitycheckVal && this._unitycheckVal > 1.0d)
                {
                    _e = new UnityCheckEventArgs(_mechanism, Value);
                    OnNewUnityCheckOverDrawn(_e);
                }
                else if (this._unitycheckVal <= 1.000000000001 && Value > this._unitycheckVal)
                {
                    _e = new UnityCheckEventArgs(_mechanism, Value);
                    OnNewUnityCheckOverDrawn(_e);
                }
            }
            catch (DivideByZeroException)
            {
                _value = 0.0d;
            }
        }
        public int Nr
        {
            get { return _nr; }
        }
        public string Article
        {
            get { return _article; }
            set { _article = value; }
        }
        public string Mechanism
        {
            get { return _mechanism; }
        }
        public bool TextOverrulesUnityCheckVals
        {
            get { return _textOverrulesUnityCheckVals; }
            set { _textOverrulesUnityCheckVals = value; }
        }
        public string PropertyName
        {
            get { return _propertyName; }
            set { _propertyName = value; }
        }
        public double UnitycheckVal
        {
            get { return _unitycheckVal; }
            set { _unitycheckVal = value; }
        }
        public string TextStrength
        {
            get { return _textStrength; }
            set { _textStrength = value; }
        }
        /// <summary>
        /// Setting Strength recalculates and may raise the event, while Solicitation only stores.
        /// Set Solicitation first and Strength last so the ratio uses both new numbers.
        /// </summary>
        public double Strength
        {
            get { return _strength; }
            set
            {
                _strength = value;
                CalcUnityCheck();
            }
        }
        public double Solicitation
        {
            get { return _solicitation; }
            set { _solicitation = value; }
        }
        public string TextSolicitation
        {
            get { return _textSolicitation; }
            set { _textSolicitation = value; }
        }
        /// <summary>
        /// Stores the raw number only; TextValue and the event are not updated.
        /// </summary>
        public double Value
        {
            get { return _value; }
            set { _value = value; }
        }
        public string TextValue
        {
            get { return _textValue; }
            set { _textValue = value; }
        }
        public bool UnitycheckChanged
        {
            get { return _unitycheckChanged; }
            set { _unitycheckChanged = value; }
        }
        public FailureMechanism FailureMechanism
        {
            get { return _failure; }
        }
        /// <summary>
        /// Returns the text, so display uses the supplied text in text mode and the formatted
        /// number otherwise.
        /// </summary>
        public override string ToString()
        {
            return _textValue;
        }
        /// <summary>
        /// The unitychecks must be ordered decreasing.
        /// </summary>
        public int CompareTo(object obj)
        {
            // Sorts in descending order: this 0.8 against another 1.1 returns 1, placing this
            // after it. Equality is exact, and a non-UnityCheck argument also returns 1.
            UnityCheck otherUC = obj as UnityCheck;
            if (otherUC != null)
            {
                if (otherUC.Value == Value)
                {
                    return 0;
                }
                else if (otherUC.Value > Value)
                {
                    return 1;
                }
                else
                {
                    return -1;
                }
            }
            else
            {
                return 1;
            }
        }
    }
    /// <summary>
    /// This class may possibly contain attributes or methods particular for the axial mechanisms.
    /// </summary>
    public class AxialUnityCheck : UnityCheck
    {
        /// <summary>
        /// Registers itself in the list exactly as the base constructor does, with Nr 0.
        /// </summary>
        public AxialUnityCheck(List<UnityCheck> list, string propertyname)
            : base(list, propertyname)
        {
        }
    }
    /// <summary>
    /// This class may possibly contain attributes or methods particular for the shear mechanisms.
    /// </summary>
    public class ShearUnityCheck : UnityCheck
    {
        /// <summary>
        /// Registers itself in the list exactly as the base constructor does, with Nr 0.
        /// </summary>
        public ShearUnityCheck(List<UnityCheck> list, string propertyname)
            : base(list, propertyname)
        {
        }
    }
}
