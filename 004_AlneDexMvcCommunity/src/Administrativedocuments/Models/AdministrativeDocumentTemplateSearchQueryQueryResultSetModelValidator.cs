namespace AlneDex.Mvc.Community.Administrativedocuments.Models
{
    #region Namespaces

    using System;

    using AlneDex.Mvc.Community.Administrativedocuments.Models.Generated;
    
    #endregion

	/// <summary>
    /// Contains AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValidator 
    /// </summary>
	[Serializable]
    public class AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValidator : AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValidatorGenerated
    {
        /// <summary>
        /// Creates a new instance of AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValidator 
        /// </summary>
        public AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValidator() : base()
        {
        }
}
}
