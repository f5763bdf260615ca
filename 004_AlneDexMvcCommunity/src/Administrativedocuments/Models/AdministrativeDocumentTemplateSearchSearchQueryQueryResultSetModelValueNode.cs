namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    #region namespaces

    using global::System;

    #endregion

    /// <summary>
    /// AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelValueNode
    /// </summary>
    [Serializable]
    public class AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelValueNode : Generated.AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelValueNode" /> class.
        /// </summary>
        public AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelValueNode()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelValueNode" /> class.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        public AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModelValueNode(AdministrativeDocumentTemplateSearchSearchQueryQueryResultSetModel value) : 
                base(value)
        {
        }
    }
}
