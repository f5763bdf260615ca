namespace AlneDex.Mvc.Community.Administration.Models
{
    /// <summary>
    /// InitActions supported by the SkinEdition module
    /// </summary>
    public enum SkinEditionInitActionEnum
    {
        /// <summary>
        /// Update is first, so an unset init action reads as Update rather than View.
        /// </summary>
        Update, View, GetPhoto,
        ClearCompanySelection
    }
    /// <summary>
    /// Perspectives supported by the SkinEdition module 
    /// </summary>
    public enum SkinEditionPerspectiveEnum
    {
        /// <summary>
        /// Default is the zero value; GetPhoto and ClearCompanySelection have no namesake
        /// perspective.
        /// </summary>
        Default, Update, View 
    }
}
