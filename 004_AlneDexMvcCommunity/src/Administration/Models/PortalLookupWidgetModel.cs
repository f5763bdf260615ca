namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// InitActions supported by the Portal lookup widget
    /// </summary>
    public enum PortalLookupInitActionEnum
    {
        /// <summary>
        /// Single is first, so an unset init action of this type reads as Single.
        /// </summary>
        Single, Multiple
    }
    /// <summary>
    /// Perspectives supported by the portal lookup widget 
    /// </summary>
    public enum PortalLookupPerspectiveEnum
    {
        /// <summary>
        /// Default is first and is the zero value; Single and Multiple mirror the init actions by
        /// name.
        /// </summary>
        Default, Single, Multiple
    }
}
