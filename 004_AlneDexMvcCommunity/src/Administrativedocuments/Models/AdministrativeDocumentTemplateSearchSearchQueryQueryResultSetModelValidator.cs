namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    #region namespaces

    using global::System;

    #endregion

    /// <summary>
    /// AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelValidator
    /// </summary>
    [Serializable]
    public class AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelValidator : Generated.AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelValidatorGenerated
    {
    }
}
