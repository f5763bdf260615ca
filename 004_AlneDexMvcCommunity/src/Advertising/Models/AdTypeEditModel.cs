namespace AlneDex.Mvc.Community.Advertising.Models
{
    /// <summary>
    /// InitActions supported by the AdTypeEdit module
    /// </summary>
    public enum AdTypeEditInitActionEnum
    {
        /// <summary>
        /// Create is first, so an unset init action reads as Create rather than Update.
        /// </summary>
        Create, Update
    }
    /// <summary>
    /// Perspectives supported by the AdTypeEdit module 
    /// </summary>
    public enum AdTypeEditPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value, so Create and Update are one higher than their init actions.
        /// </summary>
        Default,Create,Update
    }
}
