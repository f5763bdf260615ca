using System;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Model Value Node for GetActiveUsersByCompanyCodeQueryResultSetModel
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetActiveUsersByCompanyCodeQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<GetActiveUsersByCompanyCodeQueryResultSetModel>
    {
        /// <summary>
        /// Represents a MVC model value node which can hold GetActiveUsersByCompanyCodeQueryResultSetModel value
        /// </summary>
        public GetActiveUsersByCompanyCodeQueryResultSetModelValueNodeGenerated() : 
                base()
        {
        }

        /// <summary>
        /// Represents a MVC model value node which can hold GetActiveUsersByCompanyCodeQueryResultSetModel value
        /// </summary>
        public GetActiveUsersByCompanyCodeQueryResultSetModelValueNodeGenerated(GetActiveUsersByCompanyCodeQueryResultSetModel value) : 
                base(value)
        {
        }
    }
}
