using System;

namespace VELMETO
{
    public class CultureArgs : EventArgs
    {
        private int intCountrycode;

        public CultureArgs(int contyCode)
        {
            intCountrycode = contyCode;
        }
        /// <summary>
        /// Parameterless constructor leaves the country code at the int default of zero.
        /// </summary>
        public CultureArgs()
        {
        }

        public int CountryCode()
        {
            return intCountrycode;
        }

    }
}
