/*
 * Provides the concrete Marketplace controller. It inherits the Index action, the breadcrumb, the
 * more-options widget and the model loading from MarketplaceControllerGenerated without changing
 * any of them.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Cfg = Fenlalio.CommonLibrary.Mvc.Configuration;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Messages;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using Fenlalio.CommonLibrary.Mvc.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers.Internal;
using Fenlalio.CommonLibrary.MvcLib.ControllerUtils.Grids;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Collections;
using System.Web.UI;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ControllerUtils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.ViewElements;
using AlneDex.Mvc.Marketplace.Tendering.ViewElements;
using AlneDex.Mvc.Marketplace.Tendering.ViewElements.Components.Tendering.Inbox;
using AlneDex.DataSheetManager.DataSheet.Controllers;
using AlneDex.DataSheetManager.DataSheet.Models;
using AlneDex.DataSheetManager.DataSheet.ViewModels;
using AlneDex.Mvc.Marketplace.DataSheet.Controllers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers;

/// <summary>
/// Declares no members, so every request goes through the generated base class, including its
/// Generic perspective default and its credit checks. Behaviour for this page can be changed here
/// by overriding the base's virtual hooks.
/// </summary>
public class MarketplaceController : MarketplaceControllerGenerated
{
}
