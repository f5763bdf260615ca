using System;
using Fenlalio.CommonLibrary.Services.Contracts;
using AlneDex.Mvc.Community.Users.Models.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Services.Contracts.ListFiltering;
using Fenlalio.Translator.Services.Contracts.Translation;
using Fenlalio.CommonLibrary.Services.Contracts.ListFiltering.ParametersStructure;
using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Community.Users.Common;
using Fenlalio.CommonLibrary.Services.Contracts.ListFiltering.Results;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common.Helpers.LogHelper;
using Fenlalio.CommonLibrary.Services.Contracts.MetaModels.AuthorizeModels;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.FilteringNodes;
using AlneDex.Mvc.Community.Users.Models;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Default collection type for GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModel
    /// </summary>
    [System.SerializableAttribute()]
    public class GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModelCollection : AlneDex.Mvc.Community.Users.Models.Generated.GetActiveMembersNameAndCodeByCompanyCodeQueryResultSetModelCollectionGenerated
    {
    }
}
