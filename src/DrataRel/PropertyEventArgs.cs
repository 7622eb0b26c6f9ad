using System;

namespace DrataRel
{
    /// <summary>
    /// event arguments for the PropertyObserver class.
    /// </summary>
    public class PropertyEventArgs : EventArgs
    {
        /// <summary>
        /// No constructor sets this field, so Property stays null until it is assigned after
        /// construction.
        /// </summary>
        private string _property;
        /// <summary>
        /// contains the name of the property on the object, that has changed.
        /// </summary>
        public string Property
        {
            get { return _property; }
            set { _property = value; }
        }

    }
}
