namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    #region namespaces

    using global::System;

    #endregion

    /// <summary>
    /// AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelValueNodeCollectionValueNode
    /// </summary>
    [Serializable]
    public class AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelValueNodeCollectionValueNode : Generated.AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelValueNodeCollectionValueNode" /> class.
        /// </summary>
        public AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelValueNodeCollectionValueNode()
        {
        }
    }
}
