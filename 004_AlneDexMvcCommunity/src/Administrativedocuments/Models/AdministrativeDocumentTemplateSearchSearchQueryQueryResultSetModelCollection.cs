namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    #region namespaces

    using global::System;

    #endregion

    /// <summary>
    /// AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelCollection
    /// </summary>
    [Serializable]
    public class AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelCollection : Generated.AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelCollectionGenerated
    {
    }
}
