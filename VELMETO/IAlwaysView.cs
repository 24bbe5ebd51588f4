using System;
using System.Windows.Forms;
using System.Resources;
using Telerik.WinControls.UI;
using System.Globalization;
using DRAVEVIO.DTM500.Library;


namespace VELMETO
{
	/// <summary>
	/// Interface to Always View.
	/// </summary>
	public interface IAlwaysView
	{
        /// <summary>
        /// This method returns the back icon
        /// </summary>
        /// <param name="resourceid"></param>
        /// <returns></returns>
        object LoadResIcon(string resourceid);
        /// <summary>
        ///  This method returns the back image
        /// </summary>
        /// <param name="resourceid"></param>
        /// <returns></returns>
        object LoadResImage(string resourceid);
		/// <summary>
		/// Loads the resource.
		/// </summary>
		/// <param name="strResourcename">Name of the resource.</param>
		/// <returns><see cref="String">String</see></returns>
		string LoadResString(string strResourcename);

        /// <summary>
        /// This method returns the country code
        /// </summary>
        int GetCountryCode
        { 
            get;
        }

		/// <summary>
		/// This method tells whether communication is set
		/// </summary>
		bool IsCommunicationSet();

        /// <summary>
        /// Only a getter is exposed, so state is read here and set elsewhere.
        /// </summary>
        bool IsConnected
        {
            get;
        }

        /// <summary>
        /// Write-only; callers can set this value but cannot read it back through this interface.
        /// </summary>
        bool IsClick
        {
            set;
        }        

        /// <summary>
        /// The second argument carries a force flag for starting the named sequence; the result
        /// reports the outcome as a GeneralCodes value.
        /// </summary>
        GeneralCodes StartSequence(string sequenceName, bool blnSquenceForce);

        CultureInfo CurrentFrameCulture { get;}

        /// <summary>
        /// Listeners receive the new culture as the integer in CustomEventArgs.Value.
        /// </summary>
        event System.EventHandler<CustomEventArgs> CultureChangedEventHandler;		

		
		event EventHandler<EventArgs> OnDoReload;

        event EventHandler<EventArgs> OnDownloadPut;
	}

    /// <summary>
    /// Abstract, so every raiser needs a derived type; the value can be changed after it is
    /// constructed.
    /// </summary>
    public abstract class CustomEventArgs : EventArgs
    {
        private int intValue;
        public int Value
        {
            get { return intValue; }
            set { intValue = value; }
        }
        protected CustomEventArgs(int value)
        {
            intValue = value;
        }
    }   
}
