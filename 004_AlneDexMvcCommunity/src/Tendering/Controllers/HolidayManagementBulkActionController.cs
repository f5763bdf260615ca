/*
 * Declares an MVC controller for bulk actions on holiday management that adds nothing of its own,
 * so all its behaviour comes from the base controller it derives from.
 */
using System.Transactions;
using System.Web.Mvc;
using System.Collections.Concurrent;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Security;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Web;
using System.ServiceModel;
using System.Web.Caching;
using Fenlalio.ReferenceData.Client;
using Fenlalio.ReferenceData.Services.Contracts;

using AlneDex.Mvc.Community.Common;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;

namespace AlneDex.Mvc.Community.Tendering.Controllers
{
    /// <summary>
    /// With an empty body, every action, filter and field this controller has is inherited from
    /// HolidayManagementBulkActionControllerGenerated; members added here extend or override that
    /// base type.
    /// </summary>
    public class HolidayManagementBulkActionController : HolidayManagementBulkActionControllerGenerated
    {
    }
}
