/*
 * Stores seven project fields, from ProjectNummer to Norm, all passed together to the constructor
 * and each editable afterwards. Only the Norm setter transforms its input; the others store the
 * value as given.
 */
using System;

namespace concretefastenings
{
    [Serializable]
    public class Projectgegevens
    {
        private string _projectNummer;
        private string _projectOmschrijving;
        private string _onderdeel;
        private string _gebruiker;
        private string _klant;
        private DateTime _datum;
        private Standard _norm;

        public Projectgegevens (string projectnummer,string projectomschrijving, string onderdeel, string gebruiker,
                                string klant,DateTime datum, Standard norm)
        {
            _projectNummer = projectnummer;
            _projectOmschrijving = projectomschrijving;
            _onderdeel = onderdeel;
            _gebruiker = gebruiker;
            _klant = klant;
            _datum = datum;
            // The constructor stores norm directly, without the parse that the Norm setter
            // performs.
            _norm = norm;
        }
        public string ProjectNummer
        {
            get { return _projectNummer; }
            set { _projectNummer = value; }
        }

        public string ProjectOmschrijving
        {
            get { return _projectOmschrijving; }
            set { _projectOmschrijving = value; }
        }

        public string Onderdeel
        {
            get { return _onderdeel; }
            set { _onderdeel = value; }
        }

        public string Gebruiker
        {
            get { return _gebruiker; }
            set { _gebruiker = value; }
        }

        public string Klant
        {
            get { return _klant; }
            set { _klant = value; }
        }

        public DateTime Datum
        {
            get { return _datum; }
            set { _datum = value; }
        }
        public Standard Norm
        {
            get { return _norm; }
            // Round-trips the value through its name with a case-sensitive Enum.Parse. A value
            // with no named member turns into its digits, which parse back to the same number, so
            // the stored value always equals the assigned one.
            set { _norm = (Standard)Enum.Parse(typeof(Standard), value.ToString()); }
        }
    }
}
