using GeneralClasses.SV4;
using GeneralClasses.Idents;

namespace VELMETO
{
    /// <summary>
    /// Implements DTM Manager
    /// Only single instance of DTM Manager is allowed at a time for one Device DTM.
    /// Singleton Class
    /// </summary>
    public class DTMIManager : ObjectManager
    {
        /// <summary>
        /// Local sv Manager Ref.
        /// </summary>
        public SVManager _SVManager = null;

        /// <summary>
        /// Local Context Help Ref.
        /// </summary>
        public VELMETO.ContextHelp _ContextHelp = null;

        /// <summary>
        /// Extens ADSImpl
        /// </summary>
        public ADSImpl _ADSImpl = null;
        
        /// <summary>
        /// Extens State
        /// </summary>
        public State _State = null;

        /// <summary>
        /// Extens PublicFunctions
        /// </summary>
        public PublicFunctions _PublicFunctions = null;

        /// <summary>
        /// Extens IdentMap
        /// </summary>
        public Idents _Idents = null;

        /// <summary>
        /// Extens ExposedMethods
        /// </summary>
        public ExposedMethods _ExposedMethods = null;
    }
}
