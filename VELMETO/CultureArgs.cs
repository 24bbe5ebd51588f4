/*
 * Event arguments that carry an integer country code, handing it to the base constructor and
 * keeping its own copy for CountryCode().
 */
using System;

namespace VELMETO
{
    public class CultureArgs : CustomEventArgs
    {
        private int intCountrycode;

        public CultureArgs(int contyCode) : base(contyCode)
        {
            intCountrycode = contyCode;
        }
        /// <summary>
        /// With no code given, the base receives 0 and the field keeps its default, so
        /// CountryCode() also returns 0.
        /// </summary>
        public CultureArgs() : base(0)
        {
        }

        public int CountryCode()
        {
            return intCountrycode;
        }

    }
}
