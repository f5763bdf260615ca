namespace AlneDex.Mvc.Community.Advertising.Models
{
    /// <summary>
    /// InitActions supported by the AdInstanceEdit module
    /// </summary>
    public enum AdInstanceEditInitActionEnum
    {
        /// <summary>
        /// Create is first and the zero value; GetCategories has no namesake among the
        /// perspectives.
        /// </summary>
        Create, Update,GetCategories
    }
    /// <summary>
    /// Perspectives supported by the AdInstanceEdit module 
    /// </summary>
    public enum AdInstanceEditPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value, putting Create at one and Update at two.
        /// </summary>
        Default,Create,Update
    }
}
