namespace AlneDex.Mvc.Community.Administration.Models
{

    /// <summary>
    /// Perspectives supported by the SkinEditionCreateMenuOptionModal module 
    /// </summary>
    public enum SkinEditionCreateMenuOptionModalPerspectiveEnum
    {
        /// <summary>
        /// Default is first and the zero value; members are numbered in declaration order from
        /// zero.
        /// </summary>
        Default,
        Create,
        Update, 
        View
    }
}
