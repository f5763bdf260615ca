using System;
using System.Text;
using Fenlalio.CommonLibrary.Common;
using System.Security.Principal;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.CommonBusiness.Mvc.Events.Models;
using AlneDex.CommonBusiness.Mvc.Events.ClientBridge;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Trees;
using Fenlalio.CommonLibrary.MvcLib.Messages;
using Fenlalio.CommonLibrary.SOA.Messages;
using AlneDex.CommonBusiness.Mvc.Events.Controllers;
using System.Web;
using System.Web.Mvc;
using System.Linq;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.CommonBusiness.Services.Contracts.Events;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models;
using Fenlalio.CommonLibrary.MvcLib.Screens.Models;

namespace AlneDex.CommonBusiness.Mvc.Events.Controllers.Generated
{
  public abstract partial class EventSubscriptionDetailControllerGenerated : CommonBusinessControllerBase<EventSubscriptionDetailModel>
  {
    /// <summary>
    /// Displays Index view, invokes IndexInternal() method and populates model instance.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult Index(long? id)
    {
      _indexId = id;
      // With model storage disabled, no new model is built here and the action runs against the
      // model the base class already holds.
      if (ModelStorageEnabled)
      {
        BeforeModelInstanciation();
        // A null current perspective is passed as enum value 0.
        Model = new EventSubscriptionDetailModel(EventSubscriptionDetailInitActionEnum.Index, _currentPerspective.HasValue ? (EventSubscriptionDetailPerspectiveEnum)_currentPerspective : 0);
        AfterModelInstanciation();
        InitializeModelAttributes();
        // The order matters: attributes are initialized before bound arguments are processed, and
        // defaults are applied afterwards.
        ProcessIndexBoundArguments();
        SetModelDefaultValues();
        UpdateCurrentContextUrl();
      }
      ActionResult baseResult = new EmptyResult();
      // The credit check comes before the meta action and IndexInternal, so a user without credits
      // never triggers the service call.
      if (HasCreditsToPerformAction(@"EventSubscriptionDetail.Index"))
      {
        if (ExecuteBeforeActionMetaAction("Index"))
        {
          baseResult = IndexInternal();
          ExecuteAfterActionMetaAction("Index");
          // Credits are charged only after a successful action, using the key ScreenCode +
          // ".EventSubscriptionDetail.Index".
          if (IsActionSuccesful())
            CreditManagementHelper.CreditViewAction(this, string.Concat(ScreenCode, @".EventSubscriptionDetail.Index"), @"EventSubscriptionDetail", @"CommonBusiness");
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("Index");
          // Ajax requests get an EmptyResult carrying only the message; full requests render the
          // view with elements initialized.
          if (!Request.IsAjaxRequest())
          {
            InitializeElements();
            baseResult = View(ViewName, Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();
        // Same fallback as the failed before-action branch: the view is rendered only for non-Ajax
        // requests.
        if (!Request.IsAjaxRequest())
        {
          InitializeElements();
          baseResult = View(ViewName, Model);
        }
      }
      return baseResult;
    }
    
    /// <summary>
    /// Invokes:<para/>
    /// InitModel<para/>
    /// InitializeElements<para/>
    /// and returns a ViewResult for the Index action. 
    /// </summary>
    protected virtual ActionResult IndexInternal()
    {
      InitModel();
      // InitModel may start a redirect; rendering the view then would conflict with it, so an
      // empty result is returned.
      if (IsRequestBeingRedirected)
        return new EmptyResult();
      if (!AvoidInitializingElements)
      {
        InitializeElements();
        InitializeViewActions();
      }
      return View(ViewName, Model);
    }
    
    /// <summary>
    /// Invoked by the Index action to process
    /// the elements corresponding to the
    /// arguments of the action.
    /// </summary>
    protected virtual void ProcessIndexBoundArguments()
    {
    }
    
    /// <summary>
    /// Returns a hyperlink for this controller initialized
    /// as an Index action.
    /// </summary>
    protected virtual string GetIndexHyperLink()
    {
      var sb = new StringBuilder();

      sb.Append("Events/EventSubscriptionDetail/Index");
      // The perspective goes into the query string as the enum's name, for example
      // "?Perspective=Default".
      sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
      return sb.ToString();
    }
    
    /// <summary>
    /// Returns a hyperlink for this controller.
    /// </summary>
    protected override string GetHyperLink()
    {
      string retVal = null;

      // Returns null when there is no model or when the init action is not Index.
      if (Model != null)
      {
        if (Model.InitAction == EventSubscriptionDetailInitActionEnum.Index)
          retVal = GetIndexHyperLink();
      }
      return retVal;
    }
    
    /// <summary>
    /// Return a pageId for this controller.
    /// The pageId is an string containing
    /// a codification of the structure of the 
    /// model and controller graphs.
    /// </summary>
    protected override string GetPageId()
    {
      string retVal = null;

      // With a model, an id is returned only for the Default perspective and other perspectives
      // give null; with no model, the screen code is returned.
      if (Model != null)
      {
        if (Model.CurrentPerspective == EventSubscriptionDetailPerspectiveEnum.Default)
          retVal = @"66000884";
      }
      else
        retVal = @"66000884";
      return retVal;
    }
    
    /// <summary>
    /// Return a packageId for this controller.
    /// The packageId is a string containing the
    /// id of the main component for this controller.
    /// </summary>
    protected override string GetPackageId()
    {
      string retVal = null;

      if (Model != null)
      {
        // Unlike GetPageId, this returns null when there is no model.
        if (Model.CurrentPerspective == EventSubscriptionDetailPerspectiveEnum.Default)
          retVal = @"events.66000884";
      }
      return retVal;
    }

    /// <summary>
    /// Displays a partial view using the records obtained from processing the ConditionsListOrderByInternal method.
    /// </summary>
    /// <param name="columnId">Id of the column to order by.</param>
    /// <param name="sort">Sorting criteria.</param>
    /// <returns></returns>
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult ConditionsListOrderBy(String columnId, String sort)
    {
      return ConditionsListOrderByInternal(columnId, sort);
    }
    
    /// <summary>
    /// Defines the predefined behavior for the sorting of the records for the ConditionsList grid in the EventSubscriptionDetail view.
    /// <para/>
    /// The sorting of the records of the grid should be implemented in this method if the controller
    /// is not a Setting-Controller or if the grid does not allow sorting operations over the records.
    /// </summary>
    protected virtual ActionResult ConditionsListOrderByInternal(String columnId, String sort)
    {
      // The default does not sort and returns an empty response; subclasses override it to sort.
      return new EmptyResult();
    }

    /// <summary>
    /// Displays a partial view using the records obtained from processing the EventConfigurationListOrderByInternal method.
    /// </summary>
    /// <param name="columnId">Id of the column to order by.</param>
    /// <param name="sort">Sorting criteria.</param>
    /// <returns></returns>
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult EventConfigurationListOrderBy(String columnId, String sort)
    {
      return EventConfigurationListOrderByInternal(columnId, sort);
    }
    
    /// <summary>
    /// Defines the predefined behavior for the sorting of the records for the EventConfigurationList grid in the EventSubscriptionDetail view.
    /// <para/>
    /// The sorting of the records of the grid should be implemented in this method if the controller
    /// is not a Setting-Controller or if the grid does not allow sorting operations over the records.
    /// </summary>
    protected virtual ActionResult EventConfigurationListOrderByInternal(String columnId, String sort)
    {
      // As with the conditions list, the default returns an empty response until a subclass
      // overrides it.
      return new EmptyResult();
    }
    
    /// <summary>
    /// Initializes this instance for the "Index" view.
    /// </summary>
    protected override void InitModelInternal()
    {
      // When AvoidCallingInitTransaction is set, the service is not called and CurrentPageName is
      // not set either, so the model keeps only its defaults.
      if (!AvoidCallingInitTransaction)
      {
        InitEventSubscriptionDetailModelResponseMessage resp = null;
        // The client is disposed as soon as the call returns; FillModel works only on the response
        // already received.
        using (var eventsServiceClient = new EventsServiceClient())
        {
          var req = new InitEventSubscriptionDetailModelRequestMessage(CurrentUserContext);  
          FillInitModelRequestMessage(req);
          resp = eventsServiceClient.InitEventSubscriptionDetailModel(req);
        }
        FillModel(resp);
        // The page name is looked up by screen code, so it changes together with ScreenCode.
        Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "EventSubscriptionDetail"));
      }
    }
    
    /// <summary>
    /// Fills the model from the specified response message.
    /// </summary>
    /// <param name="resp">The response message.</param>
    protected virtual void FillModel(InitEventSubscriptionDetailModelResponseMessage resp)
    {
      // A null field in the response keeps whatever default the model already holds instead of
      // clearing it.
      if (resp.AdministrativeModeSelectedCompanyCode != null)
      {
        Model.AdministrativeModeSelectedCompanyCode.Value = resp.AdministrativeModeSelectedCompanyCode;
        Model.AdministrativeModeSelectedCompanyCode.OriginalValue = Model.AdministrativeModeSelectedCompanyCode.Value;
      }
      if (resp.AdministrativeModeSelectedUserCode != null)
      {
        Model.AdministrativeModeSelectedUserCode.Value = resp.AdministrativeModeSelectedUserCode;
        Model.AdministrativeModeSelectedUserCode.OriginalValue = Model.AdministrativeModeSelectedUserCode.Value;
      }
      if (resp.CurrentCompanyCode != null)
      {
        Model.CurrentCompanyCode.Value = resp.CurrentCompanyCode;
        Model.CurrentCompanyCode.OriginalValue = Model.CurrentCompanyCode.Value;
      }
      if (resp.CurrentEventSub != null)
      {
        // Collection and entity values go through the adapter, which receives the current model
        // value, instead of being assigned directly like the string fields above.
        Model.CurrentEventSub.Value = EventsModelsAdapter.Transform(Model.CurrentEventSub.Value, resp.CurrentEventSub);
        // OriginalValue is set to the freshly loaded value so the loaded state counts as
        // unchanged; any later difference between Value and OriginalValue comes from the user.
        Model.CurrentEventSub.OriginalValue = Model.CurrentEventSub.Value;
      }
      if (resp.CurrentEmailContentName != null)
      {
        Model.CurrentEmailContentName.Value = resp.CurrentEmailContentName;
        Model.CurrentEmailContentName.OriginalValue = Model.CurrentEmailContentName.Value;
      }
      // Lists are copied only when the response has at least one item, so an empty list from the
      // service leaves the model's existing list and its OriginalValue untouched.
      if (resp.JobTypes != null && resp.JobTypes.Count > 0)
      {
        Model.JobTypes.Value = EventsModelsAdapter.Transform(Model.JobTypes.Value, resp.JobTypes);
        Model.JobTypes.OriginalValue = Model.JobTypes.Value;
      }
      if (resp.EmailPriorities != null && resp.EmailPriorities.Count > 0)
      {
        Model.EmailPriorities.Value = CommunicationsModelsAdapter.Transform(Model.EmailPriorities.Value, resp.EmailPriorities);
        Model.EmailPriorities.OriginalValue = Model.EmailPriorities.Value;
      }
      if (resp.TaskRelations != null && resp.TaskRelations.Count > 0)
      {
        Model.TaskRelations.Value = EventsModelsAdapter.Transform(Model.TaskRelations.Value, resp.TaskRelations);
        Model.TaskRelations.OriginalValue = Model.TaskRelations.Value;
      }
      if (resp.TaskTypes != null && resp.TaskTypes.Count > 0)
      {
        Model.TaskTypes.Value = EventsModelsAdapter.Transform(Model.TaskTypes.Value, resp.TaskTypes);
        Model.TaskTypes.OriginalValue = Model.TaskTypes.Value;
      }
      if (resp.TaskPriorities != null && resp.TaskPriorities.Count > 0)
      {
        Model.TaskPriorities.Value = EventsModelsAdapter.Transform(Model.TaskPriorities.Value, resp.TaskPriorities);
        Model.TaskPriorities.OriginalValue = Model.TaskPriorities.Value;
      }
      if (resp.ReminderPeriods != null && resp.ReminderPeriods.Count > 0)
      {
        Model.ReminderPeriods.Value = EventsModelsAdapter.Transform(Model.ReminderPeriods.Value, resp.ReminderPeriods);
        Model.ReminderPeriods.OriginalValue = Model.ReminderPeriods.Value;
      }
      if (resp.EventCatalogName != null)
      {
        Model.EventCatalogName.Value = resp.EventCatalogName;
        Model.EventCatalogName.OriginalValue = Model.EventCatalogName.Value;
      }
      // Runs after every field has been copied, so overrides see the fully filled model.
      OnAfterFillModel();
    }
    
    /// <summary>
    /// Fills the specified request message.
    /// </summary>
    /// <param name="req">The request message.</param>
    protected virtual void FillInitModelRequestMessage(InitEventSubscriptionDetailModelRequestMessage req)
    {
      if (Model.InitAction == EventSubscriptionDetailInitActionEnum.Index)
      {
        // Index stores the route id here before InitModel runs; when Index is requested without
        // an id, req.Id is left unset, as it is for other init actions.
        if (_indexId.HasValue)
          req.Id = _indexId.Value;
        req.ControllerInitActionName = EventSubscriptionDetailInitActionEnum.Index.ToString();
      }
    }
  }
}
