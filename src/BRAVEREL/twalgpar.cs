namespace BRAVEREL {
    /// <summary>
    /// UC_NIET_BEREKEND (-1) and UC_ONBEKEND (-2) are negative, so they lie below UC_KLEIN and
    /// UC_PRINT_RELEVANT_GRENS. PI_FAKTOR turns radians into degrees: 0.5 rad * 57.29578 = 28.65
    /// degrees. A UC between UC_LIJN_1_0 (1.0) and UC_ALERT_GRENS (1.004) gets the orange line but
    /// not the alert symbol.
    /// </summary>
    public class twalgpar {
        
        /// <summary>
        /// Deze constante geeft aan dat de inhoud onbekend is.
        /// </summary>
        public const int ONBEKEND = -1;
        
        /// <summary>
        /// Deze constante bevat de waarde van PI.
        /// </summary>
        public const double PI = 3.141592653589793;
        
        /// <summary>
        /// Deze constante bevat de waarde van 180 / PI.
        /// </summary>
        public const float PI_FAKTOR = ((float)(57.29578));
        
        /// <summary>
        /// Deze constante bevat de waarde van WORTEL 3.
        /// </summary>
        public const float WORTEL3 = ((float)(1.7320508));
        
        /// <summary>
        /// Deze constante geeft aan bij welke waarde van de <see cref="BRAVEREL.UC.nuts_ongelijkheid_resultaat"/> het
        /// alert-symbool getoond moet worden.
        /// </summary>
        public const float UC_ALERT_GRENS = ((float)(1.004));
        
        /// <summary>
        /// Deze constante geeft aan bij welke waarde van de <see cref="BRAVEREL.UC.nuts_ongelijkheid_resultaat"/> het
        /// oranje streepje naast de UC-waarde getoond moet worden.
        /// </summary>
        public const float UC_LIJN_1_0 = ((float)(1));
        
        /// <summary>
        /// Hierboven gaat het om staalknak-belastingen.
        /// </summary>
        public const float UC_STL_RELEVANT_GRENS = ((float)(1E-05));
        
        /// <summary>
        /// Hierboven wordt er een UC waarde geprint.
        /// </summary>
        public const float UC_PRINT_RELEVANT_GRENS = ((float)(0.01));
        
        /// <summary>
        /// De maximaal toegestane UC-waarde.
        /// </summary>
        public const float UC_HOOG_MAX = ((float)(999));
        
        /// <summary>
        /// Dit is een misschien gebruikte onbekend-waarde.
        /// </summary>
        public const float UC_ONBEKEND = ((float)(-2));
        
        /// <summary>
        /// Deze constante geeft aan dat de UC-waarde nog niet berekend is.
        /// </summary>
        public const float UC_NIET_BEREKEND = ((float)(-1));
        
        /// <summary>
        /// Dit is de detectie grens voor klein getal.
        /// </summary>
        public const float UC_KLEIN = ((float)(0.0001));
        
        /// <summary>
        /// Dit is het getal dat het programma gebruikt om een overdrijving aan te geven.
        /// </summary>
        public const float UC_OVERDRIJVEN = ((float)(1000));
    }
}
