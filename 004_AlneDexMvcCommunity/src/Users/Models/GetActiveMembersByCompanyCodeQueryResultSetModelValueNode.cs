using System;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community.Users.Models.Common;
using AlneDex.Mvc.Community.Common.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.ListFiltering;
using Fenlalio.Translator.Services.Contracts.Translation;
using Fenlalio.CommonLibrary.Services.Contracts.ListFiltering.ParametersStructure;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Community.Users.Common;
using Fenlalio.CommonLibrary.Services.Contracts.ListFiltering.Results;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Helpers.LogHelper;
using System.Security.Authentication;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModels.AuthorizeModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.FilteringNodes;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModels.Enums;
using Fenlalio.CommonLibrary.Common.Exceptions.Validator;
using AlneDex.Mvc.Community.Users.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Model Value Node for GetActiveMembersByCompanyCodeQueryResultSetModel
    /// </summary>
    [System.SerializableAttribute()]
    public class GetActiveMembersByCompanyCodeQueryResultSetModelValueNode : AlneDex.Mvc.Community.Users.Models.Generated.GetActiveMembersByCompanyCodeQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Represents a MVC model value node which can hold GetActiveMembersByCompanyCodeQueryResultSetModel value
        /// </summary>
        public GetActiveMembersByCompanyCodeQueryResultSetModelValueNode() : 
                base()
        {
        }

        /// <summary>
        /// Represents a MVC model value node which can hold GetActiveMembersByCompanyCodeQueryResultSetModel value
        /// </summary>
        public GetActiveMembersByCompanyCodeQueryResultSetModelValueNode(GetActiveMembersByCompanyCodeQueryResultSetModel value) : 
                base(value)
        {
        }
    }
}
