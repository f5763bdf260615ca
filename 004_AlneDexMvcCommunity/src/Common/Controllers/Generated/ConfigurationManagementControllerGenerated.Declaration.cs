#region Using Directives

using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Common.Models.Generated;
using Fenlalio.CommonLibrary.Common;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.Services.Community.Contracts.Common;

#endregion

namespace AlneDex.Mvc.Community.Common.Controllers.Generated
{
    /// <summary>
    /// Generated Controller for ConfigurationManagement.
    /// Contains auto generated code.
    /// </summary>
    public abstract partial class ConfigurationManagementControllerGenerated : CommunityControllerBase<ConfigurationManagementModel>
    {
    }
}
