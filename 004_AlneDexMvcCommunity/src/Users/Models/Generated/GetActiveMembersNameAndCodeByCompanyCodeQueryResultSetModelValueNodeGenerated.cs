using System;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community.Common.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    /// <summary>
    /// Model Value Node for GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModel
    /// </summary>
    [System.SerializableAttribute()]
    public abstract class GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModel>
    {
        /// <summary>
        /// Represents a MVC model value node which can hold GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModel value
        /// </summary>
        public GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModelValueNodeGenerated() : 
                base()
        {
        }

        /// <summary>
        /// Represents a MVC model value node which can hold GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModel value
        /// </summary>
        public GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModelValueNodeGenerated(GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModel value) : 
                base(value)
        {
        }
    }
}
