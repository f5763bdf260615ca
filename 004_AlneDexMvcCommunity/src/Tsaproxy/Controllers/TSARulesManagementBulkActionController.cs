/*
 * Declares the concrete controller for the TSA rules bulk-action page; it adds no members, so all
 * of its behaviour comes from TSARulesManagementBulkActionControllerGenerated and that class's own
 * base.
 */
using AlneDex.Mvc.Community.Tsaproxy.Controllers.Generated;

#region USINGS

using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewModels;
using AlneDex.Mvc.Community.Tsaproxy.Helpers;
using AlneDex.Mvc.Community.Tsaproxy.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.STS;
using AlneDex.Services.Community.Contracts.Tsaproxy;

#endregion

namespace AlneDex.Mvc.Community.Tsaproxy.Controllers
{
    /// <summary>
    /// Unlike its abstract base, this class can be instantiated, so it is the type that serves as
    /// the MVC controller; overrides of base members go here.
    /// </summary>
    public class TSARulesManagementBulkActionController : TSARulesManagementBulkActionControllerGenerated
    {
    }
}
