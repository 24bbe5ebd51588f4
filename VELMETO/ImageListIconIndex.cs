namespace VELMETO
{
    /// <summary>
    /// icons that are attached to all nodes which are visible.
    /// </summary>
    public enum ImageListIconIndex
    {
        /// <summary>
        /// index to the icon to indicate that the data has not been modified.
        /// </summary>
        NotModified = 0,
        /// <summary>
        /// index to the icon to indicate that the data has been modified.
        /// </summary>
        Modified = 1,
        /// <summary>
        /// index to the icon to indicate that the conditions are normal.
        /// </summary>
        Ok = 2,
        /// <summary>
        /// index of the icon to indicate that the conditions are
        /// out of specification.
        /// </summary>
        OutOfSpecs = 4,
        /// <summary>
        /// index of the icon to indicate that the conditions are not
        /// within normal specification and requires immediate attention.
        /// </summary>
        Test = 5,
        /// <summary>
        /// index to the icon to indicate that the conditions require maintenance..
        /// </summary>
        Maintenance = 3,
        /// <summary>
        /// index to the icon to indicate that the conditions indicate failure
        /// and requires immediate attention.
        /// </summary>
        Fail = 6
    }
}
