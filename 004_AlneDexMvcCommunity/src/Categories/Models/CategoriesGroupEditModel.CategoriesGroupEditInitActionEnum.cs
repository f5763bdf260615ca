namespace AlneDex.Mvc.Community.Categories.Models
{
    /// <summary>
    /// InitActions supported by the CategoriesGroupEdit module
    /// </summary>
    public enum CategoriesGroupEditInitActionEnum
    {
        /// <summary>
        /// Create is first and the zero value; an unset init action reads as Create, not View.
        /// </summary>
        Create, Edit,View
    }

    /// <summary>
    /// Perspectives supported by the CategoriesGroupEdit module 
    /// </summary>
    public enum CategoriesGroupEditPerspectiveEnum
    {
        /// <summary>
        /// Default is zero, so each perspective is one higher than its init action namesake.
        /// </summary>
        Default,Create, Edit,View
    }

}
