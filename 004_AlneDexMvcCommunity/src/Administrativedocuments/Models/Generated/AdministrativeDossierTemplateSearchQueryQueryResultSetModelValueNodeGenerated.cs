/*
 * Generated base that wraps one search result model in an MVCModelValueNodeBase.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using System;
    
    [Serializable]
    public abstract class AdministrativeDossierTemplateSearchQueryQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<AdministrativeDossierTemplateSearchQueryQueryResultSetModel>
    {
        public AdministrativeDossierTemplateSearchQueryQueryResultSetModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// This constructor hands the given model straight to the base; the parameterless one
        /// leaves the value to the base class default.
        /// </summary>
        public AdministrativeDossierTemplateSearchQueryQueryResultSetModelValueNodeGenerated(AdministrativeDossierTemplateSearchQueryQueryResultSetModel value) : 
                base(value)
        {
        }
    }
}
