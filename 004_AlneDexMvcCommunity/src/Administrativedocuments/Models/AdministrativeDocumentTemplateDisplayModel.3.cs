namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    /// <summary>
    /// InitActions supported by the AdministrativeDocumentTemplateDisplayModel module
    /// </summary>
    public enum AdministrativeDocumentTemplateDisplayInitActionEnum
    {
        /// <summary>
        /// Index is the only member, so every value of this init action type is Index, the zero
        /// value.
        /// </summary>
        Index
    }

    /// <summary>
    /// Perspectives supported by the AdministrativeDocumentTemplateDisplayModel module 
    /// </summary>
    public enum AdministrativeDocumentTemplateDisplayPerspectiveEnum
    {
       /// <summary>
       /// Default is the sole member and zero value, so this template display has a single fixed
       /// perspective.
       /// </summary>
       Default
    }

}
