namespace VELMETO
{
    /// <summary>
    /// The DTM's context help: the help page of each view. DTMIManager holds a reference to it.
    /// </summary>
    public class ContextHelp
    {
    }
}
