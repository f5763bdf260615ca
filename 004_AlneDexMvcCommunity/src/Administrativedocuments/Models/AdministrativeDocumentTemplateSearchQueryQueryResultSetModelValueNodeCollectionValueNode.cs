namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    #region Namespaces

    using System;

	using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;

	#endregion

	/// <summary>
    /// Contains AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNodeCollection 
    /// </summary>
	[Serializable]
    public class AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNodeCollectionValueNode : AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Creates a new instance of AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNodeCollection 
        /// </summary>
        public AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNodeCollectionValueNode() : base()
        {
        }
    }
}
