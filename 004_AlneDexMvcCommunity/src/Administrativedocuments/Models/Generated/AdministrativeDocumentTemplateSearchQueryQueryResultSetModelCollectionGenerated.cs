namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    #region Namespaces

    using System;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using AlneDex.Mvc.Community.Administrativedocuments.Models;

    #endregion

	/// <summary>
    /// Contains AdministrativeDocumentTemplateSearchQueryQueryResultSetModelCollection generated code
    /// </summary>
	[Serializable]
    public abstract class AdministrativeDocumentTemplateSearchQueryQueryResultSetModelCollectionGenerated : NodeBase<AdministrativeDocumentTemplateSearchQueryQueryResultSetModel>
    {
        /// <summary>
        /// Creates a new instance of AdministrativeDocumentTemplateSearchQueryQueryResultSetModelCollection 
        /// </summary>
        protected AdministrativeDocumentTemplateSearchQueryQueryResultSetModelCollectionGenerated() : base()
        {
        }
    }
}
