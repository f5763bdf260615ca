namespace AlneDex.Mvc.Community.Certificatekb.Controllers.Generated
{
  using System;
  using System.Web.Mvc;

  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.MvcLib.Controllers;
  using Fenlalio.CommonLibrary.MvcLib.Expressions;
  using Fenlalio.CommonLibrary.MvcLib.TreeModel;
  using Fenlalio.CommonLibrary.Services.Contracts.Core;
  using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
  using Fenlalio.Receiver.Services.Contracts;
  using Fenlalio.Translator.Mvc;
  using Fenlalio.Translator.Services.Contracts;
  using Fenlalio.ReferenceData.Mvc.Helpers;
  using Models = AlneDex.Mvc.Community.Certificatekb.Models;
  using ServiceContracts = AlneDex.Services.Community.Contracts;

  using Fenlalio.CommonLibrary.MvcBase.Helpers;

  /// <summary>
  /// The Controller class is responsible for performing actions that are 
  /// triggered by the user operating on the Screen interface. 
  /// 
  /// A given Screen interface has a direct relationship with the Controller, 
  /// Model and View classes because they share the same base name:
  /// {Base Name}Controller.cs
  /// {Base Name}Model.cs
  /// {Base Name}Screen.aspx
  /// </summary>
  public abstract partial class EldeDexManagementControllerGenerated : CommunityManagementControllerBase<Models.EldeDexManagementModel>
  {
    
    /// <summary>
    /// The action probes by default for the incoming POST request body pointing to the embedded model structure
    /// Wraps a bounded action, meaning the parameters get automatically deserialized. 
    /// </summary>
    public ActionResult SaveSearchAjax()
    {
      // Forwards to the bound overload with the Default perspective and every filter null, so a
      // bare request starts with no criteria applied.
      return SaveSearchAjax(Models.EldeDexManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// This method is responsible for processing the defined boundedactions parameters by filling in the Model properties with the key-value pairs provided in the input parameters.
    /// </summary>
    protected virtual void ProcessSaveSearchAjaxBoundArguments()
    {
      // Every criterion is overwritten from the bound fields, so a null field clears the matching
      // model value instead of keeping an earlier one.
      Model.SearchCriteria.Value.AllWords2Search.Value = this._saveSearchAjaxAllWords2Search; /* All Words to Search */
      Model.PageNumber.Value = this._saveSearchAjaxPageNumber; /* Page Number for Advanced Search Results */
      Model.SearchCriteria.Value.StartIdx.Value = this._saveSearchAjaxStartIdx; /* Start Index for Search Results */
      Model.SearchCriteria.Value.EndIdx.Value = this._saveSearchAjaxEndIdx; /* End Index for Search Results */
      Model.CurrentPagingStyle.Value = this._saveSearchAjaxCurrentPagingStyle; /* Current Paging Style */
      Model.DisplayAdvancedParams.Value = this._saveSearchAjaxDisplayAdvancedParams; /* Display Advanced Parameters? */
      Model.SearchCriteria.Value.OrderParam.Value = this._saveSearchAjaxOrderParam; /* Search Results Order Parameter */
      Model.SearchExecuted.Value = this._saveSearchAjaxSearchExecuted; /* Search Already Executed? */
      Model.SearchCriteria.Value.UserDisplayName.Value = this._saveSearchAjaxUserDisplayName; /* User the Document belongs to */
      Model.SearchCriteria.Value.DocumentType.Value = this._saveSearchAjaxDocumentType; /* Search only for Documents of this type */
      Model.SearchCriteria.Value.DocumentReference.Value = this._saveSearchAjaxDocumentReference; /* Document Reference */
      Model.SearchCriteria.Value.DocumentUniqueIdentifier.Value = this._saveSearchAjaxDocumentUniqueIdentifier; /* Document Unique Identifier */
      Model.SearchCriteria.Value.LogDateFrom.Value = this._saveSearchAjaxLogDateFrom; /* Log Date From */
      Model.SearchCriteria.Value.LogDateTo.Value = this._saveSearchAjaxLogDateTo; /* Log Date To */
      Model.SearchCriteria.Value.ActionType.Value = this._saveSearchAjaxActionType; /* Action Type */
      Model.SearchCriteria.Value.ActionDescription.Value = this._saveSearchAjaxActionDescription; /* Action Description */
  }
/// <summary>
    /// The action probes by default for the incoming POST request body pointing to the embedded model structure
    /// Wraps a bounded action, meaning the parameters get automatically deserialized. 
    /// </summary>
    public ActionResult QuickSearchAjax()
    {
      return QuickSearchAjax(Models.EldeDexManagementPerspectiveEnum.Default, null, null);
    }

    /// <summary>
    /// This method is responsible for processing the defined boundedactions parameters by filling in the Model properties with the key-value pairs provided in the input parameters.
    /// </summary>
    protected virtual void ProcessQuickSearchAjaxBoundArguments()
    {
      Model.SearchCriteria.Value.AllWords2Search.Value = this._quickSearchAjaxAllWords2Search; /* All Words to Search */
      Model.DisplayAdvancedParams.Value = this._quickSearchAjaxDisplayAdvancedParams; /* Display Advanced Parameters? */
  }
    
    /// <summary>
    /// This action responds to HTTP POST method operations submitted to the server by the user via the Screen.
    /// The action probes for the incoming POST request body pointing to the embedded model structure.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult QuickSearchAjax(Models.EldeDexManagementPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
    {
      // The arguments are kept in fields first because the Process...BoundArguments methods read
      // these fields, and they run either right away or later as the InitializeModel callback.
      this._currentPerspective = perspective;
      this._quickSearchAjaxAllWords2Search = allWords2Search;
      this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
      // With model storage enabled, a stored model is expected to exist, so the arguments are
      // applied to it directly and the context URL is refreshed to match.
      if (this.ModelStorageEnabled)
      {
        this.ProcessQuickSearchAjaxBoundArguments();
        UpdateCurrentContextUrl();
      }

      // A fresh model is built only when storage is off and no model is present, so an existing
      // model is never replaced here.
      if (!ModelStorageEnabled && Model == null)
      {
        if (!_currentPerspective.HasValue)
        {
          _currentPerspective = perspective;
        }

        // The binder is passed as the callback so the quick-search arguments land in the new model
        // during initialization.
        InitializeModel(false, this.ProcessQuickSearchAjaxBoundArguments);
        
				// The page name is set after initialization because it needs the model to exist.
				Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Certificate Authority Data Visualizer"));
      }

      // This stays the result for Ajax requests that fail the credit or before-action check, so
      // they get an empty body and the added message reports the outcome.
      ActionResult result = new EmptyResult();
      // The credit check key is the controller and action name, e.g.
      // "EldeDexManagement.QuickSearchAjax".
      if (HasCreditsToPerformAction("EldeDexManagement.QuickSearchAjax"))
      {
        if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
        {
          result = this.QuickSearchAjaxInternal();
          // The after-action step runs whenever the internal action ran, before success is tested.
          this.ExecuteAfterActionMetaAction("QuickSearchAjax");
          // Credits are charged only after a successful action, so a failed search costs nothing.
          if (this.IsActionSuccesful())
          {
            // The charge key is prefixed with ScreenCode, e.g. ScreenCode "S1" gives
            // "S1.EldeDexManagement.QuickSearchAjax".
            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EldeDexManagement.QuickSearchAjax", "EldeDexManagement", "Community");
          }
        }
        else
        {
          this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");

          // Non-Ajax requests need a full page, so elements are initialized before the view is
          // rendered with the current model.
          if (!Request.IsAjaxRequest())
          {
            InitializeElements();
            result = View(ViewName, Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();

        // Same as the before-action failure path: only full-page requests re-render the view.
        if (!Request.IsAjaxRequest())
        {
          InitializeElements();
          result = View(ViewName, Model);
        }
      }

      return result;
    }
/// <summary>
    /// The action probes by default for the incoming POST request body pointing to the embedded model structure
    /// Wraps a bounded action, meaning the parameters get automatically deserialized. 
    /// </summary>
    public ActionResult AdvancedSearchAjax()
    {
      // Forwards with the Default perspective and all advanced filters null, which leaves the log
      // dates null as well.
      return AdvancedSearchAjax(Models.EldeDexManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// This method is responsible for processing the defined boundedactions parameters by filling in the Model properties with the key-value pairs provided in the input parameters.
    /// </summary>
    protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
    {
      // The paging values and every advanced criterion are overwritten together, so a null page
      // number or index clears the stored paging state.
      Model.SearchCriteria.Value.AllWords2Search.Value = this._advancedSearchAjaxAllWords2Search; /* All Words to Search */
      Model.PageNumber.Value = this._advancedSearchAjaxPageNumber; /* Page Number for Advanced Search Results */
      Model.SearchCriteria.Value.StartIdx.Value = this._advancedSearchAjaxStartIdx; /* Start Index for Search Results */
      Model.SearchCriteria.Value.EndIdx.Value = this._advancedSearchAjaxEndIdx; /* End Index for Search Results */
      Model.CurrentPagingStyle.Value = this._advancedSearchAjaxCurrentPagingStyle; /* Current Paging Style */
      Model.DisplayAdvancedParams.Value = this._advancedSearchAjaxDisplayAdvancedParams; /* Display Advanced Parameters? */
      Model.SearchCriteria.Value.OrderParam.Value = this._advancedSearchAjaxOrderParam; /* Search Results Order Parameter */
      Model.SearchExecuted.Value = this._advancedSearchAjaxSearchExecuted; /* Search Already Executed? */
      Model.SearchCriteria.Value.UserDisplayName.Value = this._advancedSearchAjaxUserDisplayName; /* User the Document belongs to */
      Model.SearchCriteria.Value.DocumentType.Value = this._advancedSearchAjaxDocumentType; /* Search only for Documents of this type */
      Model.SearchCriteria.Value.DocumentReference.Value = this._advancedSearchAjaxDocumentReference; /* Document Reference */
      Model.SearchCriteria.Value.DocumentUniqueIdentifier.Value = this._advancedSearchAjaxDocumentUniqueIdentifier; /* Document Unique Identifier */
      Model.SearchCriteria.Value.LogDateFrom.Value = this._advancedSearchAjaxLogDateFrom; /* Log Date From */
      Model.SearchCriteria.Value.LogDateTo.Value = this._advancedSearchAjaxLogDateTo; /* Log Date To */
      Model.SearchCriteria.Value.ActionType.Value = this._advancedSearchAjaxActionType; /* Action Type */
      Model.SearchCriteria.Value.ActionDescription.Value = this._advancedSearchAjaxActionDescription; /* Action Description */
  }
    
    /// <summary>
    /// This action responds to HTTP POST method operations submitted to the server by the user via the Screen.
    /// The action probes for the incoming POST request body pointing to the embedded model structure.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult AdvancedSearchAjax(Models.EldeDexManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ServiceContracts.Certificatekb.EldeDexLoggingSearchOrderParamDataContract? orderParam, bool? searchExecuted, string userDisplayName, DocumentTypeDataContract? documentType, string documentReference, string documentUniqueIdentifier, string logDateFrom, string logDateTo, ServiceContracts.Certificatekb.ActionTypeLoggingDataContract? actionType, string actionDescription)
    {
      // The arguments are kept in fields first because ProcessAdvancedSearchAjaxBoundArguments
      // reads them, either now or through InitializeModel.
      this._currentPerspective = perspective;
      this._advancedSearchAjaxAllWords2Search = allWords2Search;
      this._advancedSearchAjaxPageNumber = pageNumber;
      this._advancedSearchAjaxStartIdx = startIdx;
      this._advancedSearchAjaxEndIdx = endIdx;
      this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
      this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
      this._advancedSearchAjaxOrderParam = orderParam;
      this._advancedSearchAjaxSearchExecuted = searchExecuted;
      this._advancedSearchAjaxUserDisplayName = userDisplayName;
      this._advancedSearchAjaxDocumentType = documentType;
      this._advancedSearchAjaxDocumentReference = documentReference;
      this._advancedSearchAjaxDocumentUniqueIdentifier = documentUniqueIdentifier;
      // Dates arrive as strings and are parsed with DateTime.TryParse under the current culture.
      // Null, empty or unparseable text becomes null, so that bound is dropped instead of raising
      // an error.
      DateTime _logDateFromTryParse;
      if (DateTime.TryParse(logDateFrom, out _logDateFromTryParse))
      {
        this._advancedSearchAjaxLogDateFrom = _logDateFromTryParse;
      }
      else
      {
        this._advancedSearchAjaxLogDateFrom = null;
      }

      DateTime _logDateToTryParse;
      // The upper bound is parsed on its own, so one bad date never affects the other, and a From
      // later than To is not rejected here.
      if (DateTime.TryParse(logDateTo, out _logDateToTryParse))
      {
        this._advancedSearchAjaxLogDateTo = _logDateToTryParse;
      }
      else
      {
        this._advancedSearchAjaxLogDateTo = null;
      }

      this._advancedSearchAjaxActionType = actionType;
      this._advancedSearchAjaxActionDescription = actionDescription;
      // The dates are parsed before this point because the binder copies the parsed fields into
      // the model.
      if (this.ModelStorageEnabled)
      {
        this.ProcessAdvancedSearchAjaxBoundArguments();
        UpdateCurrentContextUrl();
      }

      if (!ModelStorageEnabled && Model == null)
      {
        if (!_currentPerspective.HasValue)
        {
          _currentPerspective = perspective;
        }

        // The advanced binder is passed so every filter, including the parsed dates, is applied
        // while the model is being created.
        InitializeModel(false, this.ProcessAdvancedSearchAjaxBoundArguments);
        
				Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Certificate Authority Data Visualizer"));
      }

      ActionResult result = new EmptyResult();
      // The credit key for this action is "EldeDexManagement.AdvancedSearchAjax".
      if (HasCreditsToPerformAction("EldeDexManagement.AdvancedSearchAjax"))
      {
        if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
        {
          result = this.AdvancedSearchAjaxInternal();
          this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
          // Credits are charged only when the action reports success.
          if (this.IsActionSuccesful())
          {
            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EldeDexManagement.AdvancedSearchAjax", "EldeDexManagement", "Community");
          }
        }
        else
        {
          this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");

          // Only full-page requests get the view back, and Ajax callers receive the empty result
          // with the failure message.
          if (!Request.IsAjaxRequest())
          {
            InitializeElements();
            result = View(ViewName, Model);
          }
        }
      }
      else
      {
        // The insufficient-credits message is added whatever the request type, so Ajax callers can
        // read it from the message state.
        AddCreditsInsufficientMessage();

        if (!Request.IsAjaxRequest())
        {
          InitializeElements();
          result = View(ViewName, Model);
        }
      }

      return result;
    }
/// <summary>
    /// The action probes by default for the incoming POST request body pointing to the embedded model structure
    /// Wraps a bounded action, meaning the parameters get automatically deserialized. 
    /// </summary>
    public ActionResult Folder()
    {
      // Forwards with the Default perspective and no folder name or code.
      return Folder(Models.EldeDexManagementPerspectiveEnum.Default, null, null);
    }

    /// <summary>
    /// This method is responsible for processing the defined boundedactions parameters by filling in the Model properties with the key-value pairs provided in the input parameters.
    /// </summary>
    protected virtual void ProcessFolderBoundArguments()
    {
    }
    
    /// <summary>
    /// This action responds to HTTP POST method operations submitted to the server by the user via the Screen.
    /// The action probes for the incoming POST request body pointing to the embedded model structure.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult Folder(Models.EldeDexManagementPerspectiveEnum? perspective, string folderName, string folderCode)
    {
      this._currentPerspective = perspective;
      // ProcessFolderBoundArguments copies nothing into the model, so the folder name and code are
      // kept only in these fields.
      this._folderFolderName = folderName;
      this._folderFolderCode = folderCode;
      if (this.ModelStorageEnabled)
      {
        this.ProcessFolderBoundArguments();
        UpdateCurrentContextUrl();
      }

      if (!ModelStorageEnabled && Model == null)
      {
        if (!_currentPerspective.HasValue)
        {
          _currentPerspective = perspective;
        }

        // The binder passed here is empty, so the new model keeps its initialized defaults.
        InitializeModel(false, this.ProcessFolderBoundArguments);
        
				Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Certificate Authority Data Visualizer"));
      }

      ActionResult result = new EmptyResult();
      // The credit key for this action is "EldeDexManagement.Folder".
      if (HasCreditsToPerformAction("EldeDexManagement.Folder"))
      {
        if (this.ExecuteBeforeActionMetaAction("Folder"))
        {
          result = this.FolderInternal();
          this.ExecuteAfterActionMetaAction("Folder");
          if (this.IsActionSuccesful())
          {
            // As in the search actions, the view credit is recorded only after a successful folder
            // action, keyed by ScreenCode plus the action key.
            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".EldeDexManagement.Folder", "EldeDexManagement", "Community");
          }
        }
        else
        {
          this.AddExecuteBeforeActionFailedMessage("Folder");

          if (!Request.IsAjaxRequest())
          {
            InitializeElements();
            result = View(ViewName, Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();

        // Full-page requests get the view re-rendered with the credit message, and Ajax requests
        // get an empty result.
        if (!Request.IsAjaxRequest())
        {
          InitializeElements();
          result = View(ViewName, Model);
        }
      }

      return result;
    }

  }
}
