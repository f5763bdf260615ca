using System.Xml.XPath;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Security.Principal;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Messages;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ControllerActionWrap;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Banners;
using Fenlalio.CommonLibrary.Services.Contracts.Banners.Generated;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
using Vortal.Receiver.Services.Contracts;
using Vortal.Receiver.Services.Contracts.Generated;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Generated;
using Vortal.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.GeneratedSettings;
using Vortal.Translator.Services.Contracts.Core;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts.Generated;
using Vortal.Translator.Services.Contracts.Core.Generated;
using Fenlalio.CommonLibrary.MvcBase;
using AlneDex.Mvc.Community.Administration.Controllers.Generated;
using AlneDex.Mvc.Community.Administration.Areas.Administration;
using AlneDex.Mvc.Community.Administration.Helpers;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Administration.Models.Generated;
using AlneDex.Mvc.Community.Administration.Localization;
using AlneDex.Mvc.Community.Administration.ToolbarHelper;
using AlneDex.Services.Community.Contracts.Core;
using Vortal.Translator.Mvc.Core.Controllers.Generated;
using Vortal.Translator.Mvc.Core.Models;
using Vortal.Translator.Mvc.Core.Models.Generated;
using AlneDex.Mvc.Community.Administration.Controllers.Generated;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
namespace AlneDex.Mvc.Community.Administration.Controllers
{
	/// <summary>
	/// Represents the user defined controller type.
	/// Use this class to add extra methods with user defined code to the generated <see cref="ScopeManagementControllerGenerated" />.	/// </summary>
	public class ScopeManagementController : ScopeManagementControllerGenerated
	{
    }
}

#line default
