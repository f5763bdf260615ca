namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    #region namespaces

    using global::System;

    #endregion

    /// <summary>
    /// AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModel
    /// </summary>
    [Serializable]
    public class AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModel : Generated.AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelGenerated
    {
    }
}
