using System;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.Translator.Services.Contracts.Translation;
using AlneDex.Mvc.Community.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Users.Models;
using System.Web.Mvc;

namespace AlneDex.Mvc.Community.Users.Models
{
    /// <summary>
    /// Default collection type for GetActiveUsersByCompanyCodeQueryResultSetModel
    /// </summary>
    [System.SerializableAttribute()]
    public class GetActiveUsersByCompanyCodeQueryResultSetModelCollection : AlneDex.Mvc.Community.Users.Models.Generated.GetActiveUsersByCompanyCodeQueryResultSetModelCollectionGenerated
    {
    }
}
