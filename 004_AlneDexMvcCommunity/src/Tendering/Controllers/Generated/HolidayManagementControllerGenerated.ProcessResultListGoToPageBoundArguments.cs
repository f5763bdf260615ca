/*
 * Handles the Ajax search actions of the holiday management screen (reset, save, quick search and
 * advanced search) and copies stored search arguments onto the model. Each search action first
 * saves its request arguments in fields named after the action. When model storage is enabled, a
 * matching Process...BoundArguments method then writes those fields onto the model's search
 * criteria, paging and display properties, and the context URL is updated. After that, every
 * action follows one gate: check credits, run the before-action hook, call its ...Internal method,
 * run the after-action hook, and record credit use only if the action succeeded. On a refusal,
 * Ajax callers get an EmptyResult, while other requests get the full view rebuilt.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Tendering;
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Mvc;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
   public abstract partial class HolidayManagementControllerGenerated : CommunityManagementControllerBase<HolidayManagementModel>
   {
      /// <summary>
      /// Writes every _resultListGoToPage field onto the model, null values included, so each of
      /// these thirteen model properties takes the field's value rather than keeping its old one.
      /// It reads only the fields, so they must be set before it is called.
      /// </summary>
      protected virtual void ProcessResultListGoToPageBoundArguments(
         )
      {
         Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
         Model.PageNumber.Value = _resultListGoToPagePageNumber;
         Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
         Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
         Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
         Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
         Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
         Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
         Model.SearchCriteria.Value.PublicHolidayId.Value = _resultListGoToPagePublicHolidayId;
         Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
         Model.SearchCriteria.Value.CountryCode.Value = _resultListGoToPageCountryCode;
         Model.SearchCriteria.Value.PublisDateTo.Value = _resultListGoToPagePublisDateTo;
         Model.SearchCriteria.Value.ModificationDateFrom.Value = _resultListGoToPageModificationDateFrom;
      }

      /// <summary>
      /// Unlike the other search actions, it binds no search arguments and does not touch model
      /// storage. Only the perspective is recorded, and the reset itself is left to
      /// ResetSearchAjaxInternal behind the usual credit and hook gate.
      /// </summary>
      [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
      public ActionResult ResetSearchAjax(
            global::AlneDex.Mvc.Community.Tendering.Models.HolidayManagementPerspectiveEnum? perspective
            )
      {
         // The perspective is set before any check, so it is in place even when the action is
         // refused.
         _currentPerspective = perspective;
         // The EmptyResult stays the answer for Ajax requests that fail the credit or
         // before-action check, because only non-Ajax requests replace it with a view.
         ActionResult result = new EmptyResult();
         if (HasCreditsToPerformAction("HolidayManagement.ResetSearchAjax"))
         {
            if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
            {
               result = ResetSearchAjaxInternal();
               // The after-action hook runs whether or not the internal action succeeded. Only the
               // credit recording below depends on IsActionSuccesful.
               ExecuteAfterActionMetaAction("ResetSearchAjax");
               if (IsActionSuccesful())
               {
                  // The credit key prefixes the action key with ScreenCode. For example, a
                  // ScreenCode of "S1" gives "S1.HolidayManagement.ResetSearchAjax", while the
                  // check above uses the key without the prefix.
                  CreditManagementHelper.CreditViewAction(this, ScreenCode + ".HolidayManagement.ResetSearchAjax", "HolidayManagement", "Community");
               }
            }
            else
            {
               AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
               // A full-page request needs the elements initialised and the whole view rendered so
               // that the added message can be shown. An Ajax request keeps the EmptyResult.
               if(!Request.IsAjaxRequest())
               {
                     InitializeElements();
                     result = View(ViewName, Model);
               }
            }
         }
         else
         {
            AddCreditsInsufficientMessage();
            if(!Request.IsAjaxRequest())
            {
                  InitializeElements();
                  result = View(ViewName, Model);
            }
         }
         return result;
      }

      /// <summary>
      /// Forwards to the full overload with the Default perspective, so the action still goes
      /// through the credit and hook gate.
      /// </summary>
      public System.Web.Mvc.ActionResult ResetSearchAjax(
            )
      {
         return ResetSearchAjax(
            global::AlneDex.Mvc.Community.Tendering.Models.HolidayManagementPerspectiveEnum.Default
            );
      }

      /// <summary>
      /// Binds the full set of search, paging and ordering arguments as strings and nullables,
      /// normalises the country and the two dates, and then goes through the same gate as the other
      /// actions.
      /// </summary>
      [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
      public ActionResult SaveSearchAjax(
            global::AlneDex.Mvc.Community.Tendering.Models.HolidayManagementPerspectiveEnum? perspective,
      string popupModelKey,
            System.String allWords2Search,
            System.Nullable<System.Int32> pageNumber,
            System.Nullable<System.Int64> startIdx,
            System.Nullable<System.Int64> endIdx,
            System.Nullable<System.Int32> currentPagingStyle,
            System.Nullable<System.Boolean> displayAdvancedParams,
            System.Nullable<global::AlneDex.Services.Community.Contracts.Tendering.HolidayIndexedSearchOrderParamDataContract> orderParam,
            System.Nullable<System.Boolean> searchExecuted,
            System.String publicHolidayId,
            System.String name,
            System.String countryCode,
            System.String publisDateTo,
            System.String modificationDateFrom
            )
      {
         _currentPerspective = perspective;
         // popupModelKey is kept only in its field. ProcessSaveSearchAjaxBoundArguments does not
         // write it onto the model.
         _saveSearchAjaxPopupModelKey = popupModelKey;
         _saveSearchAjaxAllWords2Search = allWords2Search;
         _saveSearchAjaxPageNumber = pageNumber;
         _saveSearchAjaxStartIdx = startIdx;
         _saveSearchAjaxEndIdx = endIdx;
         _saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
         _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
         _saveSearchAjaxOrderParam = orderParam;
         _saveSearchAjaxSearchExecuted = searchExecuted;
         _saveSearchAjaxPublicHolidayId = publicHolidayId;
         _saveSearchAjaxName = name;
         // An empty country code is stored as null, so "" and a missing value end up the same.
         _saveSearchAjaxCountryCode = string.IsNullOrEmpty(countryCode) ? null : countryCode;
         DateTime publisDateTo2;
         // TryParse uses the current culture and never throws. A null, empty or unparseable string
         // such as "abc" leaves the field null instead of failing the request.
         if (DateTime.TryParse(publisDateTo, out publisDateTo2))
         {
            _saveSearchAjaxPublisDateTo = publisDateTo2;
         }
         else
         {
            _saveSearchAjaxPublisDateTo = (DateTime?)null;
         }
         DateTime modificationDateFrom2;
         if (DateTime.TryParse(modificationDateFrom, out modificationDateFrom2))
         {
            _saveSearchAjaxModificationDateFrom = modificationDateFrom2;
         }
         else
         {
            _saveSearchAjaxModificationDateFrom = (DateTime?)null;
         }
         // Any value other than true skips this block. The arguments then stay only in the fields,
         // and the model is not changed here.
         if (ModelStorageEnabled == true)
         {
            // Binding happens before the credit check, so the model already holds the new criteria
            // even if the action is refused afterwards.
            ProcessSaveSearchAjaxBoundArguments();
            UpdateCurrentContextUrl();
         }
         ActionResult result = new EmptyResult();
         if (HasCreditsToPerformAction("HolidayManagement.SaveSearchAjax"))
         {
            if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
            {
               // The internal action takes no parameters. It relies on the fields set above and,
               // when storage is on, on the model.
               result = SaveSearchAjaxInternal(
                  );
               ExecuteAfterActionMetaAction("SaveSearchAjax");
               if (IsActionSuccesful())
               {
                  CreditManagementHelper.CreditViewAction(this, ScreenCode + ".HolidayManagement.SaveSearchAjax", "HolidayManagement", "Community");
               }
            }
            else
            {
               AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
               if(!Request.IsAjaxRequest())
               {
                     InitializeElements();
                     result = View(ViewName, Model);
               }
            }
         }
         else
         {
            AddCreditsInsufficientMessage();
            if(!Request.IsAjaxRequest())
            {
                  InitializeElements();
                  result = View(ViewName, Model);
            }
         }
         return result;
      }

      /// <summary>
      /// Passes the Default perspective and null for all fourteen other arguments. The null country
      /// stays null, and the null dates fail TryParse, so every bound field ends up null.
      /// </summary>
      public System.Web.Mvc.ActionResult SaveSearchAjax(
            )
      {
         return SaveSearchAjax(
            global::AlneDex.Mvc.Community.Tendering.Models.HolidayManagementPerspectiveEnum.Default,
         null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null
            );
      }
      
      /// <summary>
      /// Applies thirteen of the save fields to the model, each one overwriting its target even
      /// when null. popupModelKey is the one saved value it leaves out.
      /// </summary>
      protected virtual void ProcessSaveSearchAjaxBoundArguments(
         )
      {
         Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
         Model.PageNumber.Value = _saveSearchAjaxPageNumber;
         Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
         Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
         Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
         Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
         Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
         Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
         Model.SearchCriteria.Value.PublicHolidayId.Value = _saveSearchAjaxPublicHolidayId;
         Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
         Model.SearchCriteria.Value.CountryCode.Value = _saveSearchAjaxCountryCode;
         Model.SearchCriteria.Value.PublisDateTo.Value = _saveSearchAjaxPublisDateTo;
         Model.SearchCriteria.Value.ModificationDateFrom.Value = _saveSearchAjaxModificationDateFrom;
      }

      /// <summary>
      /// Takes only the free-text words and the advanced-panel flag. Paging, ordering and the
      /// individual filters already on the model are left as they are.
      /// </summary>
      [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
      public ActionResult QuickSearchAjax(
            global::AlneDex.Mvc.Community.Tendering.Models.HolidayManagementPerspectiveEnum? perspective,
            System.String allWords2Search,
            System.Nullable<System.Boolean> displayAdvancedParams
            )
      {
         // The perspective is recorded first, just as in the other actions, so it is set before
         // the storage step and the credit check.
         this._currentPerspective = perspective;
         _quickSearchAjaxAllWords2Search = allWords2Search;
         _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
         // Like the other actions, it binds into the model and updates the context URL only when
         // storage is on, and does so before the credit check.
         if (ModelStorageEnabled == true)
         {
            ProcessQuickSearchAjaxBoundArguments();
            UpdateCurrentContextUrl();
         }
         ActionResult result = new EmptyResult();
         if (HasCreditsToPerformAction("HolidayManagement.QuickSearchAjax"))
         {
            if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
            {
               result = QuickSearchAjaxInternal();
               ExecuteAfterActionMetaAction("QuickSearchAjax");
               if (IsActionSuccesful())
               {
                  CreditManagementHelper.CreditViewAction(this, ScreenCode + ".HolidayManagement.QuickSearchAjax", "HolidayManagement", "Community");
               }
            }
            else
            {
               AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
               if(!Request.IsAjaxRequest())
               {
                     InitializeElements();
                     result = View(ViewName, Model);
               }
            }
         }
         else
         {
            // The insufficient-credits message is added for both kinds of request. Only non-Ajax
            // requests get the view rebuilt.
            AddCreditsInsufficientMessage();
            if(!Request.IsAjaxRequest())
            {
                  InitializeElements();
                  result = View(ViewName, Model);
            }
         }
         return result;
      }

      /// <summary>
      /// Forwards the Default perspective and two nulls, which clears both quick-search fields.
      /// </summary>
      public System.Web.Mvc.ActionResult QuickSearchAjax(
            )
      {
         return QuickSearchAjax(
            global::AlneDex.Mvc.Community.Tendering.Models.HolidayManagementPerspectiveEnum.Default,
            null,
            null
            );
      }
      
      /// <summary>
      /// Overwrites just two model properties. Every other search criterion keeps its current model
      /// value.
      /// </summary>
      protected virtual void ProcessQuickSearchAjaxBoundArguments(
         )
      {
         Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
         Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
      }

      /// <summary>
      /// Takes the same arguments as SaveSearchAjax without popupModelKey, with the same
      /// normalisation, and gates AdvancedSearchAjaxInternal in the same way.
      /// </summary>
      [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
      public ActionResult AdvancedSearchAjax(
            global::AlneDex.Mvc.Community.Tendering.Models.HolidayManagementPerspectiveEnum? perspective,
            System.String allWords2Search,
            System.Nullable<System.Int32> pageNumber,
            System.Nullable<System.Int64> startIdx,
            System.Nullable<System.Int64> endIdx,
            System.Nullable<System.Int32> currentPagingStyle,
            System.Nullable<System.Boolean> displayAdvancedParams,
            System.Nullable<global::AlneDex.Services.Community.Contracts.Tendering.HolidayIndexedSearchOrderParamDataContract> orderParam,
            System.Nullable<System.Boolean> searchExecuted,
            System.String publicHolidayId,
            System.String name,
            System.String countryCode,
            System.String publisDateTo,
            System.String modificationDateFrom
            )
      {
         _currentPerspective = perspective;
         _advancedSearchAjaxAllWords2Search = allWords2Search;
         _advancedSearchAjaxPageNumber = pageNumber;
         _advancedSearchAjaxStartIdx = startIdx;
         _advancedSearchAjaxEndIdx = endIdx;
         _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
         _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
         _advancedSearchAjaxOrderParam = orderParam;
         _advancedSearchAjaxSearchExecuted = searchExecuted;
         _advancedSearchAjaxPublicHolidayId = publicHolidayId;
         _advancedSearchAjaxName = name;
         // As in the save action, an empty country code becomes null before it is stored.
         _advancedSearchAjaxCountryCode = string.IsNullOrEmpty(countryCode) ? null : countryCode;
         DateTime publisDateTo2;
         // An unparseable or missing date becomes null here rather than raising an error. For
         // example, "31/31/2020" fails to parse and leaves the filter unset.
         if (DateTime.TryParse(publisDateTo, out publisDateTo2))
         {
            _advancedSearchAjaxPublisDateTo = publisDateTo2;
         }
         else
         {
            _advancedSearchAjaxPublisDateTo = (DateTime?)null;
         }
         DateTime modificationDateFrom2;
         if (DateTime.TryParse(modificationDateFrom, out modificationDateFrom2))
         {
            _advancedSearchAjaxModificationDateFrom = modificationDateFrom2;
         }
         else
         {
            _advancedSearchAjaxModificationDateFrom = (DateTime?)null;
         }
         // With storage enabled, the parsed values reach the model and the URL before the credit
         // check, so a refused request still changes the stored criteria.
         if (ModelStorageEnabled == true)
         {
            ProcessAdvancedSearchAjaxBoundArguments();
            UpdateCurrentContextUrl();
         }
         ActionResult result = new EmptyResult();
         if (HasCreditsToPerformAction("HolidayManagement.AdvancedSearchAjax"))
         {
            if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
            {
               // The internal action works from the fields and the model, because it receives no
               // arguments.
               result = AdvancedSearchAjaxInternal(
                  );
               ExecuteAfterActionMetaAction("AdvancedSearchAjax");
               if (IsActionSuccesful())
               {
                  CreditManagementHelper.CreditViewAction(this, ScreenCode + ".HolidayManagement.AdvancedSearchAjax", "HolidayManagement", "Community");
               }
            }
            else
            {
               AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
               if(!Request.IsAjaxRequest())
               {
                     InitializeElements();
                     result = View(ViewName, Model);
               }
            }
         }
         else
         {
            AddCreditsInsufficientMessage();
            if(!Request.IsAjaxRequest())
            {
                  InitializeElements();
                  result = View(ViewName, Model);
            }
         }
         return result;
      }

      /// <summary>
      /// Forwards the Default perspective and thirteen nulls. As traced for SaveSearchAjax, this
      /// leaves every advanced-search field null.
      /// </summary>
      public System.Web.Mvc.ActionResult AdvancedSearchAjax(
            )
      {
         return AdvancedSearchAjax(
            global::AlneDex.Mvc.Community.Tendering.Models.HolidayManagementPerspectiveEnum.Default,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null,
            null
            );
      }
      
      /// <summary>
      /// Copies all thirteen advanced-search fields onto the same model properties that the save
      /// and go-to-page steps write, null values included.
      /// </summary>
      protected virtual void ProcessAdvancedSearchAjaxBoundArguments(
         )
      {
         Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
         Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
         Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
         Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
         Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
         Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
         Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
         Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
         Model.SearchCriteria.Value.PublicHolidayId.Value = _advancedSearchAjaxPublicHolidayId;
         Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
         Model.SearchCriteria.Value.CountryCode.Value = _advancedSearchAjaxCountryCode;
         Model.SearchCriteria.Value.PublisDateTo.Value = _advancedSearchAjaxPublisDateTo;
         Model.SearchCriteria.Value.ModificationDateFrom.Value = _advancedSearchAjaxModificationDateFrom;
      }
   }
}
