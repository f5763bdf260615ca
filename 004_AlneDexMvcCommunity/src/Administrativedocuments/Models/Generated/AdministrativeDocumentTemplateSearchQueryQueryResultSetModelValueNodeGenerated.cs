namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    #region Namespaces

    using System;

    using Fenlalio.CommonLibrary.MvcLib.Models;
	using AlneDex.Mvc.Community.Administrativedocuments.Models;
    
    #endregion

    /// <summary>
    /// Contains AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNode generated code
    /// </summary>
	[Serializable]
    public abstract class AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<AdministrativeDocumentTemplateSearchQueryQueryResultSetModel>
    {
        /// <summary>
        /// Creates a new instance of AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNode
        /// </summary>
        public AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// Creates a new instance of AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNode and initializes its data with the values that are
        /// passed as parameters
        /// </summary>
        /// <param name="value">The value to set to the new node</param>
        public AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNodeGenerated(AdministrativeDocumentTemplateSearchQueryQueryResultSetModel value) : base(value)
        {
        }
    }
}
