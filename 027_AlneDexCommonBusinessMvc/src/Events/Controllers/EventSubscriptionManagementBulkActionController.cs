using System.Web;
using System.Web.Helpers;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Modules;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.SOA;
using Fenlalio.CommonLibrary.MvcLib.StaticConfiguration;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Modular;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ModularElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Utils;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.SubSystem;
using AlneDex.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using AlneDex.CommonBusiness.Services.Contracts.Events.Generated;
using AlneDex.CategorizationSystem.MetaModel;
using AlneDex.Services.Applications.Contracts.Events;
using AlneDex.Services.Applications.Contracts.Events.Generated;
using AlneDex.Services.Community.Contracts.Events;
using AlneDex.Services.Community.Contracts.Events.Generated;
using AlneDex.Services.Marketplace.Contracts.Events;
using AlneDex.Services.Marketplace.Contracts.Events.Generated;
using AlneDex.CommonBusiness.Services.Contracts.Events.EventSubscription;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated;
using AlneDex.ReferenceData.Mvc.Client.Events;
namespace AlneDex.CommonBusiness.Mvc.Events.Controllers
{
  /// <summary>
  /// Controller that manages the given STS Page
  /// </summary>
  public class EventSubscriptionManagementBulkActionController : EventSubscriptionManagementBulkActionControllerGenerated
  {
    #region Constructors

    /// <summary>
    /// Default Constructor
    /// </summary>
    public EventSubscriptionManagementBulkActionController()
    {
    }
    #endregion
  }
}
