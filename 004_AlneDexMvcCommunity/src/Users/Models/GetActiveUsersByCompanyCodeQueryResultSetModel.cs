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
    /// Class containing all data list information for GetActiveUsersByCompanyCodeQueryResultSetModel Class
    /// </summary>
    [System.SerializableAttribute()]
    public class GetActiveUsersByCompanyCodeQueryResultSetModel : AlneDex.Mvc.Community.Users.Models.Generated.GetActiveUsersByCompanyCodeQueryResultSetModelGenerated
    {
    }
}
