using System;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community.Common.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Model Value Node for GetActiveMembersByCompanyCodeQueryResultSetModel
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetActiveMembersByCompanyCodeQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<GetActiveMembersByCompanyCodeQueryResultSetModel>
    {
        /// <summary>
        /// Represents a MVC model value node which can hold GetActiveMembersByCompanyCodeQueryResultSetModel value
        /// </summary>
        public GetActiveMembersByCompanyCodeQueryResultSetModelValueNodeGenerated() : 
                base()
        {
        }

        /// <summary>
        /// Represents a MVC model value node which can hold GetActiveMembersByCompanyCodeQueryResultSetModel value
        /// </summary>
        public GetActiveMembersByCompanyCodeQueryResultSetModelValueNodeGenerated(GetActiveMembersByCompanyCodeQueryResultSetModel value) : 
                base(value)
        {
        }
    }
}
