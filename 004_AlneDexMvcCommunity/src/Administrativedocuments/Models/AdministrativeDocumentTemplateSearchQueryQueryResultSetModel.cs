namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    #region Namespaces

    using System;

    using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;
    
    #endregion

	/// <summary>
    /// Contains AdministrativeDocumentTemplateSearchQueryQueryResultSetModel 
    /// </summary>
	[Serializable]
	public class AdministrativeDocumentTemplateSearchQueryQueryResultSetModel : AdministrativeDocumentTemplateSearchQueryQueryResultSetModelGenerated
    {
        /// <summary>
        /// Creates a new instance of AdministrativeDocumentTemplateSearchQueryQueryResultSetModel 
        /// </summary>
        public AdministrativeDocumentTemplateSearchQueryQueryResultSetModel() : base()
        {
        }
    }
}
