/*
 * Handles four actions of the procurement documents catalog list screen: changing the paging
 * style, going to a result page, resetting the search and saving the search. Each action that
 * takes search arguments first holds them in fields named after that action, parsing the two date
 * strings into nullable dates. It then copies them onto the model, either at once when model
 * storage is enabled or by passing the copying method to InitializeModel when no model exists yet.
 * All four actions then pass the same gate: a credit check, a before meta action, the Internal
 * method, an after meta action, and a credit charge only on success. Parameterless overloads call
 * the full forms with the Default perspective and nulls.
 */
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using System;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Allocations;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.BindingInfo;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.General;
using Fenlalio.CommonLibrary.MvcLib.JQueryUIAutoComplete;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.MultiModelManagement;
using Fenlalio.CommonLibrary.MvcLib.Rules;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using Fenlalio.CommonLibrary.MvcLib.ConstantDefinition;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.ActionResultHelper;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Managers.Custom;
using Fenlalio.CommonLibrary.MvcLib.Session.Catalogs;
using System.Web.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Session.EntityVersion;
using AlneDex.Services.Marketplace.DAL.Visibility.Procurement;
using Fenlalio.CommonLibrary.EntitlementManagement.DAL;
using Fenlalio.CommonLibrary.EntitlementManagement.Entitlement;
using Fenlalio.CommonLibrary.EntitlementManagement.Entities;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile.Enum;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
  /// <summary>
  /// Actions declaration with generic code for controller ProcedureDocumentsCatalogManagement
  ///</summary>
  public abstract partial class ProcedureDocumentsCatalogManagementControllerGenerated:BusinessLineManagementControllerBase<ProcedureDocumentsCatalogManagementModel>
  {
    /// <summary>
    /// Accepts both GET and POST. Every argument is nullable or a string, so a value missing from
    /// the query or form binds as null instead of failing model binding.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Post|HttpVerbs.Get)]
    public ActionResult ChangePagingStyle(Nullable<ProcedureDocumentsCatalogManagementPerspectiveEnum> perspective, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureDocumentsCatalogIndexedSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, Nullable<int> catalogVersion, string createDateFrom, string createDateTo)
    {
      // The perspective is stored first, before any model initialization below runs.
      _currentPerspective=perspective;
      // The raw values are held in fields instead of being written to Model straight away, because
      // Model may not exist yet. ProcessChangePagingStyleBoundArguments reads them later.
      _changePagingStyleAllWords2Search=allWords2Search;
      _changePagingStylePageNumber=pageNumber;
      _changePagingStyleStartIdx=startIdx;
      _changePagingStyleEndIdx=endIdx;
      _changePagingStyleCurrentPagingStyle=currentPagingStyle;
      _changePagingStyleDisplayAdvancedParams=displayAdvancedParams;
      _changePagingStyleOrderParam=orderParam;
      _changePagingStyleSearchExecuted=searchExecuted;
      _changePagingStyleCatalogVersion=catalogVersion;
      DateTime _changePagingStyleCreateDateFromConverted;
      // DateTime.TryParse uses the current culture. A null, empty or unparseable string leaves the
      // lower date bound null instead of raising an error, so a bad date is treated the same as no
      // date.
      if(DateTime.TryParse(createDateFrom, out _changePagingStyleCreateDateFromConverted))
            _changePagingStyleCreateDateFrom=_changePagingStyleCreateDateFromConverted;
      else
            _changePagingStyleCreateDateFrom=null;
      DateTime _changePagingStyleCreateDateToConverted;
      // The upper bound follows the same rule. The two bounds are parsed independently, so one can
      // be set while the other is null, and nothing here checks their order.
      if(DateTime.TryParse(createDateTo, out _changePagingStyleCreateDateToConverted))
            _changePagingStyleCreateDateTo=_changePagingStyleCreateDateToConverted;
      else
            _changePagingStyleCreateDateTo=null;
      // With model storage enabled, the arguments are written onto the existing Model at once, and
      // the context URL is refreshed only after Model holds them.
      // ProcessChangePagingStyleBoundArguments dereferences Model without a null check, so Model
      // must be present on this path.
      if(ModelStorageEnabled)
      {
        ProcessChangePagingStyleBoundArguments();
        UpdateCurrentContextUrl();
      }
      // Without model storage, a missing model is built here, and
      // ProcessChangePagingStyleBoundArguments is handed to InitializeModel as its callback
      // instead of being called directly on a null Model.
      if (!ModelStorageEnabled && Model == null)
      {
          if (!this._currentPerspective.HasValue)
          {
              this._currentPerspective = perspective;
          }

          this.InitializeModel(false, this.ProcessChangePagingStyleBoundArguments, cacheConstraint: null);
          // The page name is set only after InitializeModel returns, because it is written onto
          // the newly created Model.
          this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Procurement Documents Catalog Management"));
      }
      // EmptyResult is the fallback. An Ajax request receives it when the credit check or the
      // before meta action fails, while a non-Ajax request gets the view re-rendered instead.
      ActionResult ret=new EmptyResult();
      // The credit check uses the key without ScreenCode. The credit charged on success is
      // prefixed with it: a ScreenCode of "S1" charges
      // "S1.ProcedureDocumentsCatalogManagement.ChangePagingStyle".
      if(HasCreditsToPerformAction("ProcedureDocumentsCatalogManagement.ChangePagingStyle"))
      {
        if(ExecuteBeforeActionMetaAction("ChangePagingStyle"))
        {
          // The after meta action runs whether or not the action succeeded. IsActionSuccesful is
          // consulted only to decide whether the credit is charged.
          ret=ChangePagingStyleInternal();
          ExecuteAfterActionMetaAction("ChangePagingStyle");
          if(IsActionSuccesful())
            CreditManagementHelper.CreditViewAction(this, ScreenCode+".ProcedureDocumentsCatalogManagement.ChangePagingStyle", "ProcedureDocumentsCatalogManagement", "BusinessLine");
        }
        else
        {
          // The failure message is added for both Ajax and non-Ajax requests. Only the non-Ajax
          // path runs InitializeElements and then renders ViewName with the current Model.
          AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
          if(!Request.IsAjaxRequest())
          {
            InitializeElements();
            ret=View(ViewName, Model);
          }
        }
      }
      else
      {
        // Insufficient credits are handled the same way as a failed before meta action, but with a
        // different message. The Internal method never runs on this path.
        AddCreditsInsufficientMessage();
        if(!Request.IsAjaxRequest())
        {
          InitializeElements();
          ret=View(ViewName, Model);
        }
      }
      return ret;
    }

    /// <summary>
    /// Passes the Default perspective and eleven nulls. The two null date strings fail TryParse, so
    /// both date bounds end up null.
    /// </summary>
    public ActionResult ChangePagingStyle()
    {
      return ChangePagingStyle(new Nullable<ProcedureDocumentsCatalogManagementPerspectiveEnum>(ProcedureDocumentsCatalogManagementPerspectiveEnum.Default), null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Copies every stored field onto Model. Search text, indices, order, catalog version and dates
    /// go into SearchCriteria, while the page number, paging style, advanced-params flag and
    /// search-executed flag sit on Model itself. Null fields overwrite whatever values Model held,
    /// and being virtual, the mapping can be replaced in a derived controller.
    /// </summary>
    protected virtual void ProcessChangePagingStyleBoundArguments()
    {
      Model.SearchCriteria.Value.AllWords2Search.Value=_changePagingStyleAllWords2Search;
      Model.PageNumber.Value=_changePagingStylePageNumber;
      Model.SearchCriteria.Value.StartIdx.Value=_changePagingStyleStartIdx;
      Model.SearchCriteria.Value.EndIdx.Value=_changePagingStyleEndIdx;
      Model.CurrentPagingStyle.Value=_changePagingStyleCurrentPagingStyle;
      Model.DisplayAdvancedParams.Value=_changePagingStyleDisplayAdvancedParams;
      Model.SearchCriteria.Value.OrderParam.Value=_changePagingStyleOrderParam;
      Model.SearchExecuted.Value=_changePagingStyleSearchExecuted;
      Model.SearchCriteria.Value.CatalogVersion.Value=_changePagingStyleCatalogVersion;
      Model.SearchCriteria.Value.CreateDateFrom.Value=_changePagingStyleCreateDateFrom;
      Model.SearchCriteria.Value.CreateDateTo.Value=_changePagingStyleCreateDateTo;
    }

    /// <summary>
    /// Follows the same flow as ChangePagingStyle but uses its own set of fields, so the two
    /// actions never read each other's stored arguments.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Post|HttpVerbs.Get)]
    public ActionResult ResultListGoToPage(Nullable<ProcedureDocumentsCatalogManagementPerspectiveEnum> perspective, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureDocumentsCatalogIndexedSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, Nullable<int> catalogVersion, string createDateFrom, string createDateTo)
    {
      _currentPerspective=perspective;
      // These fields are consumed only by ProcessResultListGoToPageBoundArguments.
      _resultListGoToPageAllWords2Search=allWords2Search;
      _resultListGoToPagePageNumber=pageNumber;
      _resultListGoToPageStartIdx=startIdx;
      _resultListGoToPageEndIdx=endIdx;
      _resultListGoToPageCurrentPagingStyle=currentPagingStyle;
      _resultListGoToPageDisplayAdvancedParams=displayAdvancedParams;
      _resultListGoToPageOrderParam=orderParam;
      _resultListGoToPageSearchExecuted=searchExecuted;
      _resultListGoToPageCatalogVersion=catalogVersion;
      DateTime _resultListGoToPageCreateDateFromConverted;
      // A null or unparseable lower date bound becomes null, exactly as in ChangePagingStyle.
      if(DateTime.TryParse(createDateFrom, out _resultListGoToPageCreateDateFromConverted))
            _resultListGoToPageCreateDateFrom=_resultListGoToPageCreateDateFromConverted;
      else
            _resultListGoToPageCreateDateFrom=null;
      DateTime _resultListGoToPageCreateDateToConverted;
      if(DateTime.TryParse(createDateTo, out _resultListGoToPageCreateDateToConverted))
            _resultListGoToPageCreateDateTo=_resultListGoToPageCreateDateToConverted;
      else
            _resultListGoToPageCreateDateTo=null;
      // This path needs an existing Model, because the copying method dereferences it directly.
      if(ModelStorageEnabled)
      {
        ProcessResultListGoToPageBoundArguments();
        UpdateCurrentContextUrl();
      }
      if (!ModelStorageEnabled && Model == null)
      {
          if (!this._currentPerspective.HasValue)
          {
              this._currentPerspective = perspective;
          }

          // Among the four actions here, only this one sets AvoidCallingInitTransaction. It is set
          // before InitializeModel, so the flag is in place when the model is built.
          this.AvoidCallingInitTransaction = true;
          this.InitializeModel(false, this.ProcessResultListGoToPageBoundArguments, cacheConstraint: null);
          this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Procurement Documents Catalog Management"));
      }
      ActionResult ret=new EmptyResult();
      // The gate order and the ScreenCode-prefixed credit key match ChangePagingStyle, with this
      // action's name in place of that one.
      if(HasCreditsToPerformAction("ProcedureDocumentsCatalogManagement.ResultListGoToPage"))
      {
        if(ExecuteBeforeActionMetaAction("ResultListGoToPage"))
        {
          // The credit is charged only when IsActionSuccesful reports success after the after meta
          // action.
          ret=ResultListGoToPageInternal();
          ExecuteAfterActionMetaAction("ResultListGoToPage");
          if(IsActionSuccesful())
            CreditManagementHelper.CreditViewAction(this, ScreenCode+".ProcedureDocumentsCatalogManagement.ResultListGoToPage", "ProcedureDocumentsCatalogManagement", "BusinessLine");
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
          if(!Request.IsAjaxRequest())
          {
            InitializeElements();
            ret=View(ViewName, Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();
        if(!Request.IsAjaxRequest())
        {
          InitializeElements();
          ret=View(ViewName, Model);
        }
      }
      return ret;
    }

    /// <summary>
    /// Passes the Default perspective and eleven nulls, so every search field is cleared on the
    /// model and both dates are null.
    /// </summary>
    public ActionResult ResultListGoToPage()
    {
      return ResultListGoToPage(new Nullable<ProcedureDocumentsCatalogManagementPerspectiveEnum>(ProcedureDocumentsCatalogManagementPerspectiveEnum.Default), null, null, null, null, null, null, null, null, null, null, null);
    }

    /// <summary>
    /// Uses the same mapping as ProcessChangePagingStyleBoundArguments, reading the
    /// _resultListGoToPage fields instead.
    /// </summary>
    protected virtual void ProcessResultListGoToPageBoundArguments()
    {
      Model.SearchCriteria.Value.AllWords2Search.Value=_resultListGoToPageAllWords2Search;
      Model.PageNumber.Value=_resultListGoToPagePageNumber;
      Model.SearchCriteria.Value.StartIdx.Value=_resultListGoToPageStartIdx;
      Model.SearchCriteria.Value.EndIdx.Value=_resultListGoToPageEndIdx;
      Model.CurrentPagingStyle.Value=_resultListGoToPageCurrentPagingStyle;
      Model.DisplayAdvancedParams.Value=_resultListGoToPageDisplayAdvancedParams;
      Model.SearchCriteria.Value.OrderParam.Value=_resultListGoToPageOrderParam;
      Model.SearchExecuted.Value=_resultListGoToPageSearchExecuted;
      Model.SearchCriteria.Value.CatalogVersion.Value=_resultListGoToPageCatalogVersion;
      Model.SearchCriteria.Value.CreateDateFrom.Value=_resultListGoToPageCreateDateFrom;
      Model.SearchCriteria.Value.CreateDateTo.Value=_resultListGoToPageCreateDateTo;
    }

    /// <summary>
    /// Takes only the perspective and has no model-storage branch. A missing model is initialized
    /// with no callback, so nothing from the request is copied into Model before
    /// ResetSearchAjaxInternal runs.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Post|HttpVerbs.Get)]
    public ActionResult ResetSearchAjax(Nullable<ProcedureDocumentsCatalogManagementPerspectiveEnum> perspective)
    {
      _currentPerspective=perspective;
      if (!ModelStorageEnabled && Model == null)
      {
          if (!this._currentPerspective.HasValue)
          {
              this._currentPerspective = perspective;
          }

          this.InitializeModel(false, cacheCallback: null, cacheConstraint: null);
          this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Procurement Documents Catalog Management"));
      }
      ActionResult ret=new EmptyResult();
      // The failure and credit rules are the same as in the other actions: the credit is charged
      // only on success, and only non-Ajax requests get the view back.
      if(HasCreditsToPerformAction("ProcedureDocumentsCatalogManagement.ResetSearchAjax"))
      {
        if(ExecuteBeforeActionMetaAction("ResetSearchAjax"))
        {
          // All reset behavior lives in ResetSearchAjaxInternal. This method only prepares the
          // model and applies the gate.
          ret=ResetSearchAjaxInternal();
          ExecuteAfterActionMetaAction("ResetSearchAjax");
          if(IsActionSuccesful())
            CreditManagementHelper.CreditViewAction(this, ScreenCode+".ProcedureDocumentsCatalogManagement.ResetSearchAjax", "ProcedureDocumentsCatalogManagement", "BusinessLine");
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
          if(!Request.IsAjaxRequest())
          {
            InitializeElements();
            ret=View(ViewName, Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();
        if(!Request.IsAjaxRequest())
        {
          InitializeElements();
          ret=View(ViewName, Model);
        }
      }
      return ret;
    }

    /// <summary>
    /// Supplies the Default perspective as the only argument.
    /// </summary>
    public ActionResult ResetSearchAjax()
    {
      return ResetSearchAjax(new Nullable<ProcedureDocumentsCatalogManagementPerspectiveEnum>(ProcedureDocumentsCatalogManagementPerspectiveEnum.Default));
    }

    /// <summary>
    /// Carries the same search arguments as the other actions plus popupModelKey, which is stored
    /// before them.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Post|HttpVerbs.Get)]
    public ActionResult SaveSearchAjax(Nullable<ProcedureDocumentsCatalogManagementPerspectiveEnum> perspective, string popupModelKey, string allWords2Search, Nullable<int> pageNumber, Nullable<long> startIdx, Nullable<long> endIdx, Nullable<int> currentPagingStyle, Nullable<bool> displayAdvancedParams, Nullable<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureDocumentsCatalogIndexedSearchOrderParamDataContract> orderParam, Nullable<bool> searchExecuted, Nullable<int> catalogVersion, string createDateFrom, string createDateTo)
    {
      _currentPerspective=perspective;
      _saveSearchAjaxPopupModelKey=popupModelKey;
      _saveSearchAjaxAllWords2Search=allWords2Search;
      _saveSearchAjaxPageNumber=pageNumber;
      _saveSearchAjaxStartIdx=startIdx;
      _saveSearchAjaxEndIdx=endIdx;
      _saveSearchAjaxCurrentPagingStyle=currentPagingStyle;
      _saveSearchAjaxDisplayAdvancedParams=displayAdvancedParams;
      _saveSearchAjaxOrderParam=orderParam;
      _saveSearchAjaxSearchExecuted=searchExecuted;
      _saveSearchAjaxCatalogVersion=catalogVersion;
      DateTime _saveSearchAjaxCreateDateFromConverted;
      // An unparseable or missing lower date bound becomes null instead of failing the save
      // request.
      if(DateTime.TryParse(createDateFrom, out _saveSearchAjaxCreateDateFromConverted))
            _saveSearchAjaxCreateDateFrom=_saveSearchAjaxCreateDateFromConverted;
      else
            _saveSearchAjaxCreateDateFrom=null;
      DateTime _saveSearchAjaxCreateDateToConverted;
      // The upper bound is handled the same way, independently of the lower one.
      if(DateTime.TryParse(createDateTo, out _saveSearchAjaxCreateDateToConverted))
            _saveSearchAjaxCreateDateTo=_saveSearchAjaxCreateDateToConverted;
      else
            _saveSearchAjaxCreateDateTo=null;
      // The arguments are applied only here or through the InitializeModel callback below, never
      // both, because the two conditions exclude each other when storage is enabled.
      if(ModelStorageEnabled)
      {
        ProcessSaveSearchAjaxBoundArguments();
        UpdateCurrentContextUrl();
      }
      if (!ModelStorageEnabled && Model == null)
      {
          if (!this._currentPerspective.HasValue)
          {
              this._currentPerspective = perspective;
          }

          // ProcessSaveSearchAjaxBoundArguments is passed as the callback, just as the other
          // actions pass their own copying methods.
          this.InitializeModel(false, this.ProcessSaveSearchAjaxBoundArguments, cacheConstraint: null);
          this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Procurement Documents Catalog Management"));
      }
      ActionResult ret=new EmptyResult();
      // Uses the same gate as the other actions, with this action's name in the credit key.
      if(HasCreditsToPerformAction("ProcedureDocumentsCatalogManagement.SaveSearchAjax"))
      {
        if(ExecuteBeforeActionMetaAction("SaveSearchAjax"))
        {
          ret=SaveSearchAjaxInternal();
          ExecuteAfterActionMetaAction("SaveSearchAjax");
          if(IsActionSuccesful())
            CreditManagementHelper.CreditViewAction(this, ScreenCode+".ProcedureDocumentsCatalogManagement.SaveSearchAjax", "ProcedureDocumentsCatalogManagement", "BusinessLine");
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
          if(!Request.IsAjaxRequest())
          {
            InitializeElements();
            ret=View(ViewName, Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();
        if(!Request.IsAjaxRequest())
        {
          InitializeElements();
          ret=View(ViewName, Model);
        }
      }
      return ret;
    }

    /// <summary>
    /// Passes the Default perspective and twelve nulls, one more than the other search actions
    /// because of popupModelKey.
    /// </summary>
    public ActionResult SaveSearchAjax()
    {
      return SaveSearchAjax(new Nullable<ProcedureDocumentsCatalogManagementPerspectiveEnum>(ProcedureDocumentsCatalogManagementPerspectiveEnum.Default), null, null, null, null, null, null, null, null, null, null, null, null);
    }
  }
}
