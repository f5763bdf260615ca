namespace AlneDex.Mvc.Community.Administration.Models
{

    /// <summary>
    /// Perspectives supported by the SkinEditionCreateFooterOptionModal module 
    /// </summary>
    public enum SkinEditionCreateFooterOptionModalPerspectiveEnum
    {
        /// <summary>
        /// Default is first and the zero value; this modal has no init action enum in this file.
        /// </summary>
        Default,
        Create,
        Update,
        View
    }
}
