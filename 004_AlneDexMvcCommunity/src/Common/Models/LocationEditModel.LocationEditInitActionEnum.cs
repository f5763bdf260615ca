namespace AlneDex.Mvc.Community.Common.Models
{
    /// <summary>
    /// InitActions supported by the location edit module
    /// </summary>

    public enum LocationEditInitActionEnum
    {
        /// <summary>
        /// Create is first and the zero value, so an unset init action reads as Create, not View.
        /// </summary>
        Create, Update,View
    }

    /// <summary>
    /// Perspectives supported by the Location edit module 
    /// </summary>
    public enum LocationEditPerspectiveEnum
    {
        /// <summary>
        /// Default is zero; each perspective name adds Location to its init action, one number
        /// higher.
        /// </summary>
        Default,CreateLocation,UpdateLocation,ViewLocation
    }
}
