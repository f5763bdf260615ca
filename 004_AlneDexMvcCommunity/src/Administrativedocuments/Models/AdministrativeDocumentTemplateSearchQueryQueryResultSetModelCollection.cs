namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    #region Namespaces

    using System;

    using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;

    #endregion

	/// <summary>
    /// Contains AdministrativeDocumentTemplateSearchQueryQueryResultSetModelCollection 
    /// </summary>
	[Serializable]
	public class AdministrativeDocumentTemplateSearchQueryQueryResultSetModelCollection : AdministrativeDocumentTemplateSearchQueryQueryResultSetModelCollectionGenerated
    {
        /// <summary>
        /// Creates a new instance of AdministrativeDocumentTemplateSearchQueryQueryResultSetModelCollection 
        /// </summary>
        public AdministrativeDocumentTemplateSearchQueryQueryResultSetModelCollection() : base()
        {
        }
    }
}
