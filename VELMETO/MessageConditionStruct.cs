using System.Windows.Forms;

namespace VELMETO
{
    /// <summary>
    /// Message Condition Structure
    /// </summary>
    internal struct MessageConditionStruct
    {
        /// <summary>
        /// Value associated with the message condition.
        /// </summary>
        internal string value;
        /// <summary>
        /// Diagnosis log -> possible cause.
        /// </summary>
        internal string diagCause;
        /// <summary>
        /// Diagnosis log -> suggested action.
        /// </summary>
        internal string diagAction;
        /// <summary>
        /// diagnosis icon list index.
        /// </summary>
        internal string iconIndex;
        /// <summary>
        /// severity of the alarm.
        /// </summary>
        internal string severity;
    }
}
