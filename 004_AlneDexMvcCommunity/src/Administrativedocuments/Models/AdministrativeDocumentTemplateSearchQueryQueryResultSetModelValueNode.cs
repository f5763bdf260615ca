namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    #region Namespaces

    using System;

    using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;
    
    #endregion

	/// <summary>
    /// Contains AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNode 
    /// </summary>
	[Serializable]
    public class AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNode : AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Creates a new instance of AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNode 
        /// </summary>
        public AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNode() : base()
        {
        }

        /// <summary>
        /// Creates a new instance of AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNode and initializes its value to the one that is
        /// passed as parameter
        /// </summary>
        /// <param name="value">The value to set to the new node</param>
        public AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNode(AdministrativeDocumentTemplateSearchQueryQueryResultSetModel value) : base(value)
        {
        }
    }
}
