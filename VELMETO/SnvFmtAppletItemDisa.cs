namespace VELMETO
{
    #region SnvFmtAppletItemDisa

    /// <summary>
    /// Implements Snv 4.0 Format Applet Item Disa
    /// </summary>
    public class SnvFmtAppletItemDisa
    {
        #region Private Variables

        /// <summary>
        /// Local copy of the applet item ID.
        /// </summary>
        private int _AppletItemId;

        /// <summary>
        /// Local copy of the listWritePartialDataAppletItems
        /// </summary>
        private int[] _WritePartialDataAppletItems;

        #endregion

        #region Constructor

        /// <summary>
        /// Default Constructor
        /// </summary>
        public SnvFmtAppletItemDisa()
        {
            // Both fields start empty: an item id of zero and no partial write list until a caller
            // sets them.
            _AppletItemId = 0;
            // Null, not an empty array, means no partial write list has been given, so readers
            // must check for null before iterating.
            _WritePartialDataAppletItems = null;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Get or Set a applet item id.
        /// </summary>
        public int AppletItemId
        {
            get
            {
                return _AppletItemId;
            }
            set
            {
                _AppletItemId = value;
            }
        }
        /// <summary>
        /// Get or Set a Write Partial Data AppletItemId
        /// </summary>
        public int[] WritePartialDataAppletItems
        {
            get
            {
                return _WritePartialDataAppletItems;
            }
            set
            {
                _WritePartialDataAppletItems = value;
            }
        }

        #endregion

    }

    #endregion
}
