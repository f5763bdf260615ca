namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    #region Namespaces

    using System;

    using Fenlalio.CommonLibrary.MvcLib.Models;
    using AlneDex.Mvc.Community.Administrativedocuments.Models;

    #endregion

	/// <summary>
    /// Contains AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNodeCollection generated code
    /// </summary>
	[Serializable]
    public abstract class AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNode, AdministrativeDocumentTemplateSearchQueryQueryResultSetModel>
    {
        /// <summary>
        /// Creates a new instance of AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNodeCollection 
        /// </summary>
        protected AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base()
        {
        }
    }
}
