// --- NOTICE --- //
// This class is a GENERATED file by MetaUI, please DO NOT modify this file. //

using AlneDex.Mvc.Community.Operations.Models;
using AlneDex.Services.Community.Contracts.Operations;
using System;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Html;
using Fenlalio.CommonLibrary.MvcLib.JS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Core;

namespace AlneDex.Mvc.Community.Operations.Controllers.Generated
{
   /// <summary>
   /// Controller class for Business Operation Type Management of Operations
   /// </summary>
   /// <remarks>This class has the responsibility of providing the user interface through the ASP.NET MVC architectur, with the purpose of retrieving information and executing actions
   /// on data. OperationTypeManagementControllerGenerated determines what Screen will be shown, based on the actions and input recevied, always providing
   /// a screen for the User, which is also know as Presentation layer in the system</remarks>
   public abstract partial class OperationTypeManagementControllerGenerated:
      CommunityManagementControllerBase<AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementModel>
   {
      /// <summary>
      /// Returns the hyperlink for the index action for the Business Operation Type Management for this screen's action
      /// </summary>
      /// <returns>The complete hyperlink as a string</returns>
      protected virtual string GetIndexHyperLink()
      {
         System.Text.StringBuilder hyperlink = new System.Text.StringBuilder();
         hyperlink.Append("Operations/OperationTypeManagement/Index");
         // The perspective always opens the query string, so every later parameter is joined with
         // '&'. The flag stays false throughout, which keeps that separator choice consistent.
         hyperlink.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
         bool isStartUrlParam = false;
         // Each criteria parameter is written only when both the criteria wrapper and that field
         // hold a value. Absent filters leave no empty key in the link.
         if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
         {
            hyperlink.Append(isStartUrlParam ? '?' : '&');
            // Free-text values are URL encoded, so search text containing '&', '=' or '#' is
            // carried into the link as a single value.
            hyperlink.AppendFormat("AllWords2Search={0}", System.Uri.EscapeDataString(System.Convert.ToString(this.Model.SearchCriteria.Value.AllWords2Search)));
            isStartUrlParam = false;
         }
         if (this.Model.PageNumber.HasValue)
         {
            hyperlink.Append(isStartUrlParam ? '?' : '&');
            // The page number is formatted from its wrapper object, so the text comes from that
            // wrapper's formatting rather than from a bare integer.
            hyperlink.AppendFormat("PageNumber={0}", this.Model.PageNumber);
            isStartUrlParam = false;
         }
         if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue)
         {
            hyperlink.Append(isStartUrlParam ? '?' : '&');
            hyperlink.AppendFormat("StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx);
            isStartUrlParam = false;
         }
         if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue)
         {
            hyperlink.Append(isStartUrlParam ? '?' : '&');
            hyperlink.AppendFormat("EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx);
            isStartUrlParam = false;
         }
         if (this.Model.CurrentPagingStyle.HasValue)
         {
            hyperlink.Append(isStartUrlParam ? '?' : '&');
            hyperlink.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
            isStartUrlParam = false;
         }
         if (this.Model.DisplayAdvancedParams.HasValue)
         {
            hyperlink.Append(isStartUrlParam ? '?' : '&');
            hyperlink.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
            isStartUrlParam = false;
         }
         if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue)
         {
            hyperlink.Append(isStartUrlParam ? '?' : '&');
            hyperlink.AppendFormat("OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam);
            isStartUrlParam = false;
         }
         // The parameters follow the order of the action arguments, which keeps links stable
         // between requests that hold the same search.
         if (this.Model.SearchExecuted.HasValue)
         {
            hyperlink.Append(isStartUrlParam ? '?' : '&');
            hyperlink.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
            isStartUrlParam = false;
         }
         if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Reference.HasValue)
         {
            hyperlink.Append(isStartUrlParam ? '?' : '&');
            hyperlink.AppendFormat("Reference={0}", System.Uri.EscapeDataString(System.Convert.ToString(this.Model.SearchCriteria.Value.Reference)));
            isStartUrlParam = false;
         }
         if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Name.HasValue)
         {
            hyperlink.Append(isStartUrlParam ? '?' : '&');
            hyperlink.AppendFormat("Name={0}", System.Uri.EscapeDataString(System.Convert.ToString(this.Model.SearchCriteria.Value.Name)));
            isStartUrlParam = false;
         }
         if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.State.HasValue)
         {
            hyperlink.Append(isStartUrlParam ? '?' : '&');
            hyperlink.AppendFormat("State={0}", this.Model.SearchCriteria.Value.State);
            isStartUrlParam = false;
         }
         // The result is a path relative to the application, such as
         // "Operations/OperationTypeManagement/Index?Perspective=Default&PageNumber=2", with no
         // leading slash.
         return hyperlink.ToString();
      }
      /// <summary>
      /// Returns the hyperlink representing this Controller's action
      /// </summary>
      /// <returns>The complete hyperlink as a string</returns>
      protected override string GetHyperLink()
      {
         string hyperlink = null;
         // A link is produced only for the Index start action. Any other start action, or a
         // missing model, yields null.
         if(Model!=null && this.Model.InitAction == AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementInitActionEnum.Index)
         {
            hyperlink=GetIndexHyperLink();
         }
         return hyperlink;
      }
      /// <summary>
      /// Tells wether or not this Controller is meant for the View MVC processing framework
      /// </summary>
      /// <remarks>This is derived from the type of the class extending the MVCControllerBase class</remarks>
      protected override bool IsMvcManagement()
      {
         return true;
      }
      /// <summary>
      /// Returns the id of the page used by this screen
      /// </summary>
      /// <returns>The page id as a string</returns>
      protected override string GetPageId()
      {
         string pageId = null;
         if(Model!=null)
         {
            // Each perspective maps to its own page id. A perspective not listed here leaves the
            // id null.
            if(this.Model.CurrentPerspective == AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementPerspectiveEnum.Default)
            {
               pageId="12003301";
            }
            else if(this.Model.CurrentPerspective == AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementPerspectiveEnum.LastModified)
            {
               pageId="12003310";
            }
            else if(this.Model.CurrentPerspective == AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementPerspectiveEnum.All)
            {
               pageId="12003329";
            }
            else if(this.Model.CurrentPerspective == AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementPerspectiveEnum.Active)
            {
               pageId="12003338";
            }
            else if(this.Model.CurrentPerspective == AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementPerspectiveEnum.Inactive)
            {
               pageId="12003347";
            }
         }
         else
         {
            // Without a model, the Default perspective's page is assumed so that a page id can
            // still be resolved.
            pageId="12003301"; // Default perspective
         }
         return pageId;
      }
      /// <summary>
      /// Returns the id of the package used by this screen
      /// </summary>
      /// <returns>The package id as a string</returns>
      protected override string GetPackageId()
      {
         string packageId = null;
         // Unlike the page id, there is no fallback here, so a missing model gives a null package
         // id.
         if(Model!=null)
         {
            // The package id is the page id prefixed with "operations.", and the two mappings must
            // be kept in step.
            if(this.Model.CurrentPerspective == AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementPerspectiveEnum.Default)
            {
               packageId="operations.12003301";
            }
            else if(this.Model.CurrentPerspective == AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementPerspectiveEnum.LastModified)
            {
               packageId="operations.12003310";
            }
            else if(this.Model.CurrentPerspective == AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementPerspectiveEnum.All)
            {
               packageId="operations.12003329";
            }
            else if(this.Model.CurrentPerspective == AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementPerspectiveEnum.Active)
            {
               packageId="operations.12003338";
            }
            else if(this.Model.CurrentPerspective == AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementPerspectiveEnum.Inactive)
            {
               packageId="operations.12003347";
            }
         }
         return packageId;
      }
      /// <summary>
      /// Executes the ChangePagingStyle action on the OperationTypeManagementController Controller
      /// </summary>
      /// 
      /// <param name="perspective">
      /// <para>The requested perspective to use</para>
      /// </param>
      /// 
      /// <param name="allWords2Search">
      /// <para>The value of the variable AllWords2Search</para>
      /// </param>
      ///
      /// <param name="pageNumber">
      /// <para>The value of the variable PageNumber</para>
      /// </param>
      ///
      /// <param name="startIdx">
      /// <para>The value of the variable StartIdx</para>
      /// </param>
      ///
      /// <param name="endIdx">
      /// <para>The value of the variable EndIdx</para>
      /// </param>
      ///
      /// <param name="currentPagingStyle">
      /// <para>The value of the variable CurrentPagingStyle</para>
      /// </param>
      ///
      /// <param name="displayAdvancedParams">
      /// <para>The value of the variable DisplayAdvancedParams</para>
      /// </param>
      ///
      /// <param name="orderParam">
      /// <para>The value of the variable OrderParam</para>
      /// </param>
      ///
      /// <param name="searchExecuted">
      /// <para>The value of the variable SearchExecuted</para>
      /// </param>
      ///
      /// <param name="reference">
      /// <para>The value of the variable Reference</para>
      /// </param>
      ///
      /// <param name="name">
      /// <para>The value of the variable Name</para>
      /// </param>
      ///
      /// <param name="state">
      /// <para>The value of the variable State</para>
      /// </param>
      [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
      public System.Web.Mvc.ActionResult ChangePagingStyle(System.Nullable<AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<AlneDex.Services.Community.Contracts.Operations.OperationTypeSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string reference, string name, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state)
      {
         // Arguments are kept in fields because the binding step runs later, either directly or as
         // the initialisation callback, and reads them from there.
         this._currentPerspective=perspective;
         this._changePagingStyleAllWords2Search=allWords2Search;
         this._changePagingStylePageNumber=pageNumber;
         this._changePagingStyleStartIdx=startIdx;
         this._changePagingStyleEndIdx=endIdx;
         this._changePagingStyleCurrentPagingStyle=currentPagingStyle;
         this._changePagingStyleDisplayAdvancedParams=displayAdvancedParams;
         this._changePagingStyleOrderParam=orderParam;
         this._changePagingStyleSearchExecuted=searchExecuted;
         this._changePagingStyleReference=reference;
         this._changePagingStyleName=name;
         this._changePagingStyleState=state;
         // With model storage enabled, the stored model already exists. The bound arguments
         // overwrite its values, and the context URL is refreshed before the action runs.
         if(this.ModelStorageEnabled)
         {
            ProcessChangePagingStyleBoundArguments();
            UpdateCurrentContextUrl();
         }
         // Without model storage, a fresh model is built, and the bound arguments are applied
         // through the callback passed to initialisation.
         if(!this.ModelStorageEnabled && Model == null)
         {
            if(!this._currentPerspective.HasValue)
            {
               this._currentPerspective = perspective;
            }
            // The callback writes into Model.SearchCriteria, so it can only run once the model
            // exists. That is why it is handed to InitializeModel instead of being called first.
            InitializeModel(false, new System.Action(ProcessChangePagingStyleBoundArguments), null, null);
            // The page name is set after initialisation because the model does not exist before
            // that call.
            this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Business Operation Type Management"));
         }
         // An empty result is returned when a check fails on an Ajax request, since no view is
         // rendered in that case.
         System.Web.Mvc.ActionResult resultAction = new System.Web.Mvc.EmptyResult();
         // The credit check comes before the before-action hook, so a caller without credits never
         // triggers the hooks or the internal action.
         if (HasCreditsToPerformAction("OperationTypeManagement.ChangePagingStyle"))
         {
            if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
            {
               resultAction = ChangePagingStyleInternal();
               // The after-action hook runs whether or not the internal action succeeded. Only the
               // credit charge depends on success.
               ExecuteAfterActionMetaAction("ChangePagingStyle");
               if(IsActionSuccesful())
               {
                  // Credits are charged only after a successful action, under the key made of the
                  // screen code plus ".OperationTypeManagement.ChangePagingStyle".
                  Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OperationTypeManagement.ChangePagingStyle", "OperationTypeManagement", "Community");
               }
            }
            else
            {
               AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
               if (!Request.IsAjaxRequest())
               {
                  // On a full-page request, the screen elements are rebuilt so the current view
                  // can be shown again together with the failure message.
                  InitializeElements();
                  resultAction = View(ViewName, Model);
               }
            }
         }
         else
         {
            AddCreditsInsufficientMessage();
            if (!Request.IsAjaxRequest())
            {
               InitializeElements();
               resultAction = View(ViewName, Model);
            }
         }
         return resultAction;
      }
      /// <summary>
      /// Implicit overload for the action ChangePagingStyle Method, that uses defaults and bounds this Controller to retrieve
      /// the arguments
      /// </summary>
      public System.Web.Mvc.ActionResult ChangePagingStyle()
      {
         // This overload fixes the perspective to Default and leaves every other argument null, so
         // the binding step writes nulls into the model values.
         return ChangePagingStyle(new System.Nullable<AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementPerspectiveEnum>(AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementPerspectiveEnum.Default), default(string), default(System.Nullable<int>), default(System.Nullable<long>), default(System.Nullable<long>), default(System.Nullable<int>), default(System.Nullable<bool>), default(System.Nullable<AlneDex.Services.Community.Contracts.Operations.OperationTypeSearchOrderParamDataContract>), default(System.Nullable<bool>), default(string), default(string), default(System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>));
      }
      /// <summary>
      /// Gets the processed bound arguments of the OperationTypeManagementController controller of the ChangePagingStyle action
      /// </summary>
      protected virtual void ProcessChangePagingStyleBoundArguments()
      {
         // Every model value is overwritten, including with null, so an argument left out of the
         // request clears the matching value instead of keeping the earlier one.
         this.Model.SearchCriteria.Value.AllWords2Search.Value = this._changePagingStyleAllWords2Search;
         this.Model.PageNumber.Value = this._changePagingStylePageNumber;
         this.Model.SearchCriteria.Value.StartIdx.Value = this._changePagingStyleStartIdx;
         this.Model.SearchCriteria.Value.EndIdx.Value = this._changePagingStyleEndIdx;
         this.Model.CurrentPagingStyle.Value = this._changePagingStyleCurrentPagingStyle;
         this.Model.DisplayAdvancedParams.Value = this._changePagingStyleDisplayAdvancedParams;
         this.Model.SearchCriteria.Value.OrderParam.Value = this._changePagingStyleOrderParam;
         this.Model.SearchExecuted.Value = this._changePagingStyleSearchExecuted;
         this.Model.SearchCriteria.Value.Reference.Value = this._changePagingStyleReference;
         this.Model.SearchCriteria.Value.Name.Value = this._changePagingStyleName;
         this.Model.SearchCriteria.Value.State.Value = this._changePagingStyleState;
      }
      /// <summary>
      /// Executes the ResultListGoToPage action on the OperationTypeManagementController Controller
      /// </summary>
      /// 
      /// <param name="perspective">
      /// <para>The requested perspective to use</para>
      /// </param>
      /// 
      /// <param name="allWords2Search">
      /// <para>The value of the variable AllWords2Search</para>
      /// </param>
      ///
      /// <param name="pageNumber">
      /// <para>The value of the variable PageNumber</para>
      /// </param>
      ///
      /// <param name="startIdx">
      /// <para>The value of the variable StartIdx</para>
      /// </param>
      ///
      /// <param name="endIdx">
      /// <para>The value of the variable EndIdx</para>
      /// </param>
      ///
      /// <param name="currentPagingStyle">
      /// <para>The value of the variable CurrentPagingStyle</para>
      /// </param>
      ///
      /// <param name="displayAdvancedParams">
      /// <para>The value of the variable DisplayAdvancedParams</para>
      /// </param>
      ///
      /// <param name="orderParam">
      /// <para>The value of the variable OrderParam</para>
      /// </param>
      ///
      /// <param name="searchExecuted">
      /// <para>The value of the variable SearchExecuted</para>
      /// </param>
      ///
      /// <param name="reference">
      /// <para>The value of the variable Reference</para>
      /// </param>
      ///
      /// <param name="name">
      /// <para>The value of the variable Name</para>
      /// </param>
      ///
      /// <param name="state">
      /// <para>The value of the variable State</para>
      /// </param>
      [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
      public System.Web.Mvc.ActionResult ResultListGoToPage(System.Nullable<AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<AlneDex.Services.Community.Contracts.Operations.OperationTypeSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string reference, string name, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state)
      {
         // Arguments are kept in fields for the binding step, which reads them later, either
         // directly or through the initialisation callback.
         this._currentPerspective=perspective;
         this._resultListGoToPageAllWords2Search=allWords2Search;
         this._resultListGoToPagePageNumber=pageNumber;
         this._resultListGoToPageStartIdx=startIdx;
         this._resultListGoToPageEndIdx=endIdx;
         this._resultListGoToPageCurrentPagingStyle=currentPagingStyle;
         this._resultListGoToPageDisplayAdvancedParams=displayAdvancedParams;
         this._resultListGoToPageOrderParam=orderParam;
         this._resultListGoToPageSearchExecuted=searchExecuted;
         this._resultListGoToPageReference=reference;
         this._resultListGoToPageName=name;
         this._resultListGoToPageState=state;
         if(this.ModelStorageEnabled)
         {
            ProcessResultListGoToPageBoundArguments();
            UpdateCurrentContextUrl();
         }
         if(!this.ModelStorageEnabled && Model == null)
         {
            if(!this._currentPerspective.HasValue)
            {
               this._currentPerspective = perspective;
            }
            // Only this action sets AvoidCallingInitTransaction before building a new model. The
            // paging-style action does not set it.
            AvoidCallingInitTransaction=true;
            // The binding callback is passed in because it writes into the model, which exists
            // only after initialisation.
            InitializeModel(false, new System.Action(ProcessResultListGoToPageBoundArguments), null, null);
            this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Business Operation Type Management"));
         }
         System.Web.Mvc.ActionResult resultAction = new System.Web.Mvc.EmptyResult();
         // The credit check precedes the before-action hook, so without credits neither the hooks
         // nor the internal action run.
         if (HasCreditsToPerformAction("OperationTypeManagement.ResultListGoToPage"))
         {
            if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
            {
               resultAction = ResultListGoToPageInternal();
               ExecuteAfterActionMetaAction("ResultListGoToPage");
               if(IsActionSuccesful())
               {
                  // Credits are charged only after a successful action, under the screen code plus
                  // ".OperationTypeManagement.ResultListGoToPage".
                  Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".OperationTypeManagement.ResultListGoToPage", "OperationTypeManagement", "Community");
               }
            }
            else
            {
               AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
               // Only full-page requests re-render the view. Ajax requests get an empty result,
               // with the message added to the model.
               if (!Request.IsAjaxRequest())
               {
                  InitializeElements();
                  resultAction = View(ViewName, Model);
               }
            }
         }
         else
         {
            AddCreditsInsufficientMessage();
            if (!Request.IsAjaxRequest())
            {
               InitializeElements();
               resultAction = View(ViewName, Model);
            }
         }
         return resultAction;
      }
      /// <summary>
      /// Implicit overload for the action ResultListGoToPage Method, that uses defaults and bounds this Controller to retrieve
      /// the arguments
      /// </summary>
      public System.Web.Mvc.ActionResult ResultListGoToPage()
      {
         // This overload fixes the perspective to Default and binds null for every other argument.
         return ResultListGoToPage(new System.Nullable<AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementPerspectiveEnum>(AlneDex.Mvc.Community.Operations.Models.OperationTypeManagementPerspectiveEnum.Default), default(string), default(System.Nullable<int>), default(System.Nullable<long>), default(System.Nullable<long>), default(System.Nullable<int>), default(System.Nullable<bool>), default(System.Nullable<AlneDex.Services.Community.Contracts.Operations.OperationTypeSearchOrderParamDataContract>), default(System.Nullable<bool>), default(string), default(string), default(System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract>));
      }
   }
}
