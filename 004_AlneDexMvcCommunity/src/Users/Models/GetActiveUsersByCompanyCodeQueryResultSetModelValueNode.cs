using System;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.Translator.Services.Contracts.Translation;
using AlneDex.Mvc.Community.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Security.Authentication;
using AlneDex.Mvc.Community.Users.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Model Value Node for GetActiveUsersByCompanyCodeQueryResultSetModel
    /// </summary>
    [System.SerializableAttribute()]
    public class GetActiveUsersByCompanyCodeQueryResultSetModelValueNode : AlneDex.Mvc.Community.Users.Models.Generated.GetActiveUsersByCompanyCodeQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Represents a MVC model value node which can hold GetActiveUsersByCompanyCodeQueryResultSetModel value
        /// </summary>
        public GetActiveUsersByCompanyCodeQueryResultSetModelValueNode() : 
                base()
        {
        }

        /// <summary>
        /// Represents a MVC model value node which can hold GetActiveUsersByCompanyCodeQueryResultSetModel value
        /// </summary>
        public GetActiveUsersByCompanyCodeQueryResultSetModelValueNode(GetActiveUsersByCompanyCodeQueryResultSetModel value) : 
                base(value)
        {
        }
    }
}
