/*
 * Generated base that wraps one dossier image result model in an MVCModelValueNodeBase.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using System;
    
    [Serializable]
    public abstract class GetCompanyAdministrativeDossiersImageQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetCompanyAdministrativeDossiersImageQueryResultSetModel>
    {
        public GetCompanyAdministrativeDossiersImageQueryResultSetModelValueNodeGenerated()
        {
        }
        
        /// <summary>
        /// Passes the given model straight to the base; the parameterless constructor leaves the
        /// value to the base default.
        /// </summary>
        public GetCompanyAdministrativeDossiersImageQueryResultSetModelValueNodeGenerated(GetCompanyAdministrativeDossiersImageQueryResultSetModel value) : 
                base(value)
        {
        }
    }
}
