/*
 * Holds the inputs of an anchor load case and keeps DesignForce, which only has a getter, in step
 * with them. Every setter of weight, hoist, bump or cohesive factor, top angle or fastener count
 * recomputes it as their product divided by the fastener count. Setting TopAngle also recomputes
 * the hoist factor. The fastener count switches the top angle off for one fastener and back to 60
 * when leaving one. OnDeserialization restores the flags and angle that depend on the stored
 * fields.
 */
using System;
using System.Runtime.Serialization;
using SytaRel;

namespace concretefastenings
{
    /// <summary>
    /// Implementing IDeserializationCallback makes formatter-based deserialization call
    /// OnDeserialization once the object graph is complete.
    /// </summary>
    [Serializable()]
    public class VelreRaModel : ConcreteFasteningModel, IDeserializationCallback
    {
        private double _concreteCubeStrength;

        //Precast element dimenstions
        private double _lengthConcreteElement;
        private double _widthConcreteElement;
        
        private string _situation = ""; //remarks over the situation of the anchors in the structure

        private double _elementWeight;
        private double _topAngle;
        private double _hoistFactor;
        private double _bumpfactor;
        private double _cohesiveFactor;
        private double _designForce;

        private string _remarks = "";
        private int _numberOfFasteners;
        private bool _topAngleNeeded;

        /// <summary>
        /// The order matters: _topAngle is set before CalculateHoistFactor and every factor before
        /// CalculateDesignForce. With weight 0 the force starts at 0, so Forces reports false until
        /// a weight is set.
        /// </summary>
        public VelreRaModel()
        {
            _concreteCubeStrength = 20;
            _lengthConcreteElement = 1500;
            _widthConcreteElement = 2000;
            Dekking = 10;
            _elementWeight = 0;
            _topAngle = 60; // this is by default 60 degrees
            _topAngleNeeded = true;
            _hoistFactor = CalculateHoistFactor(); // should be approx 1.155 for a 60 degree hoisting angle
            _bumpfactor = 1;
            _cohesiveFactor = 1;
            _numberOfFasteners = 4;
            this.AnkerDim = FastenerDimension.Fastener3D; // standaarddimensie
            CalculateDesignForce();

        }

        /// <summary>
        /// Only an exactly zero force counts as no force.
        /// </summary>
        public override bool Forces()
        {
            if (_designForce == 0) return false;
            return true;
        }

        /// <summary>
        /// Joins KN and Length with a dash, for example KN 5 and Length 120 give "5-120"; returns
        /// null for other property types.
        /// </summary>
        public override String SearchName()
        {
            QuatenixFastenerProperties hfp = base.AnkerProperties as QuatenixFastenerProperties;
            if (hfp != null)
            {
                return hfp.KN.ToString() + "-" + base.AnkerProperties.Length.ToString();
            }
            return null;
        }

        public string Situation
        {
            get { return _situation; }
            set { _situation = value; }
        }

        public string Remarks
        {
            get { return _remarks; }
            set { _remarks = value; }
        }

        /// <summary>
        /// Example: weight 10, hoist 1.155, bump and cohesive 1, four fasteners give 11.55 / 4 =
        /// 2.8875. Zero fasteners give Infinity, or NaN when the weight is also 0.
        /// </summary>
        private void CalculateDesignForce()
        {
            _designForce = (_elementWeight * _hoistFactor * _bumpfactor * _cohesiveFactor) / _numberOfFasteners;
        }

        /// <summary>
        /// Takes 1/cos of half the angle and rounds it up to three decimals: 60 gives 1.1547005,
        /// ceiling 1155, so 1.155; 0 gives exactly 1.
        /// </summary>
        private double CalculateHoistFactor()
        {
            double factor = 1 / Math.Cos(_topAngle / 2 * (Math.PI) / 180);
            factor = 0.001 * Math.Ceiling(factor * 1000);
            return Math.Round(factor, 3, MidpointRounding.AwayFromZero); // 1.155 for 60 degrees
        }

        /// <summary>
        /// Inverse of CalculateHoistFactor: 1.155 gives just above 60, which rounds to 60, and 1
        /// gives 0. Factors below 1 give NaN.
        /// </summary>
        private double CalculateTopAngle()
        {
            double angle = 2 * Math.Acos(1 / _hoistFactor) * (180 / Math.PI);
            angle = 0.001 * Math.Ceiling(angle * 1000);
            return Math.Round(angle, 0, MidpointRounding.AwayFromZero); // 60 for 1.155
        }

        //Dimenstions of the concrete preset.
        public double LengthConcreteElement
        {
            get { return _lengthConcreteElement; }
            set { _lengthConcreteElement = value; }
        }

        public double WidthConcreteElement
        {
            get { return _widthConcreteElement; }
            set { _widthConcreteElement = value; }
        }

        private void ReinitializeTopAngle()
        {
            _topAngleNeeded = true;
            this.TopAngle = 60;
        } 

        private bool NeedToDisableTopAngle(int newNumberOfFasteners)
        {
            return newNumberOfFasteners == 1;
        }

        private void DisableTopAngle()
        {
            _topAngleNeeded = false;
            this.TopAngle = 0;
        }

        private bool NeedToReinitializeTopAngle(int oldNumberOfFasteners, int newNumberOfFasteners)
        {
            if (oldNumberOfFasteners == 1 && newNumberOfFasteners != 1)
                return true;
            return false;
        }

        /// <summary>
        /// An unchanged value returns early. A change to 1 sets TopAngle to 0 (hoist factor 1), and
        /// leaving 1 resets it to 60 (1.155). The TopAngle setter computes the force with the old
        /// count, so it is computed again after the count is stored.
        /// </summary>
        public int NumberOfFasteners
        {
            get { return _numberOfFasteners; }
            set 
            {
                if(_numberOfFasteners == value) return;
                if (this.NeedToDisableTopAngle(value))
                {
                    this.DisableTopAngle();
                }
                else if (this.NeedToReinitializeTopAngle(_numberOfFasteners, value))
                {
                    this.ReinitializeTopAngle();
                }
                
                _numberOfFasteners = value;
                CalculateDesignForce();
            }
        }

        public double CohesiveFactor
        {
            get { return _cohesiveFactor; }
            set
            {
                _cohesiveFactor = value;
                CalculateDesignForce();
            }
        }

        public double ConcreteCubeStrength
        {
            get { return _concreteCubeStrength; }
            set { _concreteCubeStrength = value; }
        }

        public double ElementWeight
        {
            get { return _elementWeight; }
            set { _elementWeight = value; CalculateDesignForce();}
        }

        public double TopAngle
        {
            get { return _topAngle; }
            set 
            { 
                _topAngle = value;
                _hoistFactor = CalculateHoistFactor();

                CalculateDesignForce();
            }
        }

        public bool TopAngleNeeded
        {
            get { return _topAngleNeeded; }
        }

        public double HoistFactor
        {
            get { return _hoistFactor; }
            // Setting the factor directly leaves _topAngle unchanged, so the two can disagree.
            set { _hoistFactor = value; CalculateDesignForce(); }
        }

        public double Bumpfactor
        {
            get { return _bumpfactor; }
            set { _bumpfactor = value; CalculateDesignForce(); }
        }

        public double DesignForce
        {
            get { return _designForce; }
        }

        /// <summary>
        /// Restores the derived state of the model after deserialization
        /// </summary>
        public override void OnDeserialization(object sender)
        {
            this.Vdx_Needed = Vdx > 0 ? true : false;
            if (_topAngle < 0.0000001)
            {
                _topAngle = CalculateTopAngle();
            }
            if (NeedToDisableTopAngle(_numberOfFasteners))
            {
                _topAngleNeeded = false;
            }
            else
            {
                _topAngleNeeded = true;
            }

        }
    }
}
