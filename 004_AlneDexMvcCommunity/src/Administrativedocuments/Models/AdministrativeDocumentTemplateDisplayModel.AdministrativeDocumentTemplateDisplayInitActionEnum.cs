namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    /// <summary>
    /// InitActions supported by the AdministrativeDocumentTemplateDisplayModel module
    /// </summary>
    public enum AdministrativeDocumentTemplateDisplayInitActionEnum
    {
        /// <summary>
        /// Index is the first member, the zero value.
        /// </summary>
        Index,
        New,
        AddCountry,
        AddRelated,
        AddRelatedEnd,
        AddCountryEnd,
        UpdateRelatedFamily,
        AddParameterType,
        AddParameterTypeEnd,
        EditRelated,
        RemoveRelated,
        RemoveAllRelated,
        Create,
        Edit,
        EditCountry,
        EditCountryEnd,
        Save,
        Cancel,
        ClearFromSession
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
