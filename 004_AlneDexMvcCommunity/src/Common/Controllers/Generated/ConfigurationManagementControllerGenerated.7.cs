#region Using Directives

using AlneDex.Mvc.Community.Common.Models;
using AlneDex.Mvc.Community.Common.Models.Generated;
using AlneDex.Mvc.Community.Common.Localization;
using Fenlalio.CommonLibrary.Common.ResourceProvider;
using Fenlalio.CommonLibrary.Common;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Model;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Model.MetaData;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Mvc.Community.Common.Extensions;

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
