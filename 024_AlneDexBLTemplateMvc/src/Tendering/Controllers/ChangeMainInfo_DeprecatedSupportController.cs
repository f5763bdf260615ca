using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ContentVisibility;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.InputLanguages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MarkupLanguages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Presentation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Providers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Providers.Html;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Providers.MVCViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Services;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SOA.ExceptionFaults;
using Fenlalio.CommonLibrary.WCFExtensions.Security;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class ChangeMainInfo_DeprecatedSupportController : Generated.ChangeMainInfo_DeprecatedSupportControllerGenerated
    {
    }
}
