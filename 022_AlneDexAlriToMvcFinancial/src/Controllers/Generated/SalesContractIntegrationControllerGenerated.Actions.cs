/*
 * Four search actions for the sales contract integration screen share one request pipeline. Each
 * action copies its bound arguments into per-action fields, turning the two date strings into
 * nullable DateTime values, then puts those fields on the model: at once when model storage is on,
 * or through the callback given to InitializeModel when no model exists yet. A credit check and a
 * before-action meta hook then gate the matching ...Internal method, whose result is returned; the
 * after hook runs next, and the view is charged only when the action reports success. A failed
 * gate adds a message and re-renders the full view for non-AJAX requests, while AJAX callers get
 * an empty result.
 */
using System;
using System.Web.Mvc;



using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Messaging;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;
using Message = Fenlalio.CommonLibrary.Common.Messaging.Message;

using Fenlalio.CommonLibrary.MvcLib.Assets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

using AlneDex.AlriTo.Mvc.Financial.Models;
using AlneDex.AlriTo.Mvc.Financial.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering;

namespace AlneDex.AlriTo.Mvc.Financial.Controllers.Generated 
{
   /// <summary>
   /// Represents a base class for all controllers of SalesContractIntegration entity.
   /// </summary>
   public abstract partial class SalesContractIntegrationControllerGenerated
       : AlriToManagementControllerBase<SalesContractIntegrationModel> 
   {
      #region Actions

         #region ResultListGoToPage

      /// <summary>
      /// Action that executes after user has requested to show result-list page.
      /// </summary>
      [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
      public ActionResult ResultListGoToPage(SalesContractIntegrationPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SalesContractIntegrationSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string state, string createdFrom, string createdTo)
      {
         // The arguments go into fields rather than straight onto the model because the model may
         // not exist yet; ProcessResultListGoToPageBoundArguments reads these fields later, either
         // directly or as the InitializeModel callback.
         _currentPerspective = perspective;
         _resultListGoToPageAllWords2Search = allWords2Search;
         _resultListGoToPagePageNumber = pageNumber;
         _resultListGoToPageStartIdx = startIdx;
         _resultListGoToPageEndIdx = endIdx;
         _resultListGoToPageCurrentPagingStyle = currentPagingStyle;
         _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
         _resultListGoToPageOrderParam = orderParam;
         _resultListGoToPageSearchExecuted = searchExecuted;
         _resultListGoToPageReference = reference;
         _resultListGoToPageState = state;
         {
            DateTime tempResultListGoToPageCreatedFrom;
            // A null, empty or unparsable string such as "abc" makes TryParse return false, so the
            // field becomes null and the CreatedFrom criterion is cleared rather than keeping an
            // earlier value; parsing follows the current culture.
            if(DateTime.TryParse(createdFrom,out tempResultListGoToPageCreatedFrom))
            {
               _resultListGoToPageCreatedFrom = tempResultListGoToPageCreatedFrom;
            }
            else
            {
                _resultListGoToPageCreatedFrom=null;
            }
         }
         {
            DateTime tempResultListGoToPageCreatedTo;
            // Parsed the same way as createdFrom, so the two bounds are independent: one can be
            // set while the other stays null.
            if(DateTime.TryParse(createdTo,out tempResultListGoToPageCreatedTo))
            {
               _resultListGoToPageCreatedTo = tempResultListGoToPageCreatedTo;
            }
            else
            {
                _resultListGoToPageCreatedTo=null;
            }
         }
         // With model storage on, the arguments overwrite the stored model's criteria immediately,
         // so Model must already be non-null here; the context URL is refreshed after the values
         // change so that it reflects them.
         if (ModelStorageEnabled)
         {
             ProcessResultListGoToPageBoundArguments();
             UpdateCurrentContextUrl();
         }

         // Without storage, a model is built only when none exists, and the bound arguments are
         // passed in as a callback so they land on the fresh model instead of a null one. If
         // storage is off and a Model already exists, neither branch runs and the stored fields
         // are not applied here.
         if (!ModelStorageEnabled && Model == null)
         {
             if(!_currentPerspective.HasValue)
             {
                _currentPerspective = perspective;
             }
             // Of the four actions here, only this one sets AvoidCallingInitTransaction before
             // initializing the model.
             AvoidCallingInitTransaction = true;
             InitializeModel(processBoundArguments: ProcessResultListGoToPageBoundArguments);
             // The page title is looked up by ScreenCode, with "Sales Contract Integration" passed
             // as the default label.
             Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Sales Contract Integration"));
         }

         // The EmptyResult stays the answer when a gate fails on an AJAX request, because the
         // view-rendering branches below run only for non-AJAX requests.
         ActionResult result = new EmptyResult();

         // The credit check uses the bare "SalesContractIntegration.ResultListGoToPage" key, while
         // the charge below prefixes the same key with ScreenCode.
         if (HasCreditsToPerformAction("SalesContractIntegration.ResultListGoToPage"))
         {
            if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
            {
               result = ResultListGoToPageInternal();

               // The after hook runs whether or not the internal action succeeded.
               // IsActionSuccesful is checked only afterwards, so credits are charged only for
               // successful runs and only after the hook has finished.
               ExecuteAfterActionMetaAction("ResultListGoToPage");
               if (IsActionSuccesful())
               {
                   CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SalesContractIntegration.ResultListGoToPage", "SalesContractIntegration", "AlriTo");
               }
            }
            else
            {
               // For full-page requests, the elements are initialized and the view is rendered
               // with the current Model so that the failure message is shown.
               AddExecuteBeforeActionFailedMessage("ResultListGoToPage");

               if (!Request.IsAjaxRequest())
               {
                   InitializeElements();
                   result = View(ViewName, Model);
               }
            }
         }
         else
         {
            // The insufficient-credits path mirrors the failed-hook path: it adds a message,
            // renders a view only for non-AJAX requests, and never calls the internal action.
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
      /// Forwards to the full overload with the Default perspective and every other argument null,
      /// so all criteria, including both dates, are cleared on a storage-backed model.
      /// </summary>
      public ActionResult ResultListGoToPage()
      {
          return ResultListGoToPage(perspective:SalesContractIntegrationPerspectiveEnum.Default, allWords2Search:null, pageNumber:null, startIdx:null, endIdx:null, currentPagingStyle:null, displayAdvancedParams:null, orderParam:null, searchExecuted:null, reference:null, state:null, createdFrom:null, createdTo:null);
      }

      /// <summary>
      /// Copies every stored field onto the model, null values included, so a missing argument
      /// overwrites the earlier value rather than keeping it. Free text, index range, ordering and
      /// dates go into SearchCriteria; page number, paging style and the two flags go on the model
      /// itself. Because the method is virtual, an override can change this mapping for both the
      /// immediate path and the InitializeModel callback.
      /// </summary>
      protected virtual void ProcessResultListGoToPageBoundArguments()
      {
         Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
         Model.PageNumber.Value = _resultListGoToPagePageNumber;
         Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
         Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
         Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
         Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
         Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
         Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
         Model.SearchCriteria.Value.Reference.Value = _resultListGoToPageReference;
         Model.SearchCriteria.Value.State.Value = _resultListGoToPageState;
         Model.SearchCriteria.Value.CreatedFrom.Value = _resultListGoToPageCreatedFrom;
         Model.SearchCriteria.Value.CreatedTo.Value = _resultListGoToPageCreatedTo;
      }


         #endregion
         #region ResetSearchAjax

      /// <summary>
      /// Only the perspective is bound, so there is no argument-processing step or URL update, and
      /// InitializeModel is called without a callback.
      /// </summary>
      [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
      public ActionResult ResetSearchAjax(SalesContractIntegrationPerspectiveEnum? perspective)
      {
         _currentPerspective = perspective;
         if (!ModelStorageEnabled && Model == null)
         {
             if(!_currentPerspective.HasValue)
             {
                _currentPerspective = perspective;
             }
             InitializeModel();
             Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Sales Contract Integration"));
         }

         ActionResult result = new EmptyResult();

         // The same credit-then-hook gate as the other actions, keyed with "ResetSearchAjax".
         if (HasCreditsToPerformAction("SalesContractIntegration.ResetSearchAjax"))
         {
            if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
            {
               result = ResetSearchAjaxInternal();

               ExecuteAfterActionMetaAction("ResetSearchAjax");
               if (IsActionSuccesful())
               {
                   CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SalesContractIntegration.ResetSearchAjax", "SalesContractIntegration", "AlriTo");
               }
            }
            else
            {
               AddExecuteBeforeActionFailedMessage("ResetSearchAjax");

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

            if (!Request.IsAjaxRequest())
            {
                InitializeElements();
                result = View(ViewName, Model);
            }
         }
         return result;
      }

      /// <summary>
      /// Forwards with the Default perspective.
      /// </summary>
      public ActionResult ResetSearchAjax()
      {
          return ResetSearchAjax(perspective:SalesContractIntegrationPerspectiveEnum.Default);
      }


         #endregion
         #region SaveSearchAjax

      /// <summary>
      /// Binds the same criteria as ResultListGoToPage plus popupModelKey, and keeps them in a
      /// separate set of fields so the two actions don't share state.
      /// </summary>
      [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
      public ActionResult SaveSearchAjax(SalesContractIntegrationPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, SalesContractIntegrationSearchOrderParamDataContract? orderParam, bool? searchExecuted, string reference, string state, string createdFrom, string createdTo)
      {
         _currentPerspective = perspective;
         _saveSearchAjaxPopupModelKey = popupModelKey;
         _saveSearchAjaxAllWords2Search = allWords2Search;
         _saveSearchAjaxPageNumber = pageNumber;
         _saveSearchAjaxStartIdx = startIdx;
         _saveSearchAjaxEndIdx = endIdx;
         _saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
         _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
         _saveSearchAjaxOrderParam = orderParam;
         _saveSearchAjaxSearchExecuted = searchExecuted;
         _saveSearchAjaxReference = reference;
         _saveSearchAjaxState = state;
         {
            DateTime tempSaveSearchAjaxCreatedFrom;
            // Same date handling as above: an unparsable or null input becomes null.
            if(DateTime.TryParse(createdFrom,out tempSaveSearchAjaxCreatedFrom))
            {
               _saveSearchAjaxCreatedFrom = tempSaveSearchAjaxCreatedFrom;
            }
            else
            {
                _saveSearchAjaxCreatedFrom=null;
            }
         }
         {
            DateTime tempSaveSearchAjaxCreatedTo;
            if(DateTime.TryParse(createdTo,out tempSaveSearchAjaxCreatedTo))
            {
               _saveSearchAjaxCreatedTo = tempSaveSearchAjaxCreatedTo;
            }
            else
            {
                _saveSearchAjaxCreatedTo=null;
            }
         }
         // Applies the criteria at once and refreshes the context URL when model storage is on, as
         // in ResultListGoToPage.
         if (ModelStorageEnabled)
         {
             ProcessSaveSearchAjaxBoundArguments();
             UpdateCurrentContextUrl();
         }

         if (!ModelStorageEnabled && Model == null)
         {
             if(!_currentPerspective.HasValue)
             {
                _currentPerspective = perspective;
             }
             // Unlike ResultListGoToPage, this action doesn't set AvoidCallingInitTransaction
             // before InitializeModel.
             InitializeModel(processBoundArguments: ProcessSaveSearchAjaxBoundArguments);
             Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Sales Contract Integration"));
         }

         ActionResult result = new EmptyResult();

         if (HasCreditsToPerformAction("SalesContractIntegration.SaveSearchAjax"))
         {
            if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
            {
               result = SaveSearchAjaxInternal();

               ExecuteAfterActionMetaAction("SaveSearchAjax");
               if (IsActionSuccesful())
               {
                   // Charged under ScreenCode + ".SalesContractIntegration.SaveSearchAjax" only
                   // after the after hook has run and the action has reported success.
                   CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SalesContractIntegration.SaveSearchAjax", "SalesContractIntegration", "AlriTo");
               }
            }
            else
            {
               AddExecuteBeforeActionFailedMessage("SaveSearchAjax");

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

            if (!Request.IsAjaxRequest())
            {
                InitializeElements();
                result = View(ViewName, Model);
            }
         }
         return result;
      }

      public ActionResult SaveSearchAjax()
      {
          // Forwards with the Default perspective and every other argument null.
          return SaveSearchAjax(perspective:SalesContractIntegrationPerspectiveEnum.Default, popupModelKey:null, allWords2Search:null, pageNumber:null, startIdx:null, endIdx:null, currentPagingStyle:null, displayAdvancedParams:null, orderParam:null, searchExecuted:null, reference:null, state:null, createdFrom:null, createdTo:null);
      }

      /// <summary>
      /// Mirrors ProcessResultListGoToPageBoundArguments field for field, reading from the
      /// SaveSearchAjax fields; null values overwrite the current criteria.
      /// </summary>
      protected virtual void ProcessSaveSearchAjaxBoundArguments()
      {
         Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
         Model.PageNumber.Value = _saveSearchAjaxPageNumber;
         Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
         Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
         Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
         Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
         Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
         Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
         Model.SearchCriteria.Value.Reference.Value = _saveSearchAjaxReference;
         Model.SearchCriteria.Value.State.Value = _saveSearchAjaxState;
         Model.SearchCriteria.Value.CreatedFrom.Value = _saveSearchAjaxCreatedFrom;
         Model.SearchCriteria.Value.CreatedTo.Value = _saveSearchAjaxCreatedTo;
      }


         #endregion
         #region QuickSearchAjax

      /// <summary>
      /// Binds only the free-text words and the advanced-parameters flag, so the other criteria on
      /// a stored model are left as they are.
      /// </summary>
      [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
      public ActionResult QuickSearchAjax(SalesContractIntegrationPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
      {
         _currentPerspective = perspective;
         _quickSearchAjaxAllWords2Search = allWords2Search;
         _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
         // When model storage is on, the two values are applied at once through
         // ProcessQuickSearchAjaxBoundArguments, and the context URL is refreshed afterwards.
         if (ModelStorageEnabled)
         {
             ProcessQuickSearchAjaxBoundArguments();
             UpdateCurrentContextUrl();
         }

         if (!ModelStorageEnabled && Model == null)
         {
             if(!_currentPerspective.HasValue)
             {
                _currentPerspective = perspective;
             }
             InitializeModel(processBoundArguments: ProcessQuickSearchAjaxBoundArguments);
             Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Sales Contract Integration"));
         }

         ActionResult result = new EmptyResult();

         // The same gate and charging order as the other actions, keyed with "QuickSearchAjax".
         if (HasCreditsToPerformAction("SalesContractIntegration.QuickSearchAjax"))
         {
            if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
            {
               result = QuickSearchAjaxInternal();

               ExecuteAfterActionMetaAction("QuickSearchAjax");
               if (IsActionSuccesful())
               {
                   CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SalesContractIntegration.QuickSearchAjax", "SalesContractIntegration", "AlriTo");
               }
            }
            else
            {
               AddExecuteBeforeActionFailedMessage("QuickSearchAjax");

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

            if (!Request.IsAjaxRequest())
            {
                InitializeElements();
                result = View(ViewName, Model);
            }
         }
         return result;
      }

      public ActionResult QuickSearchAjax()
      {
          // Forwards with the Default perspective, null search words and a null
          // advanced-parameters flag.
          return QuickSearchAjax(perspective:SalesContractIntegrationPerspectiveEnum.Default, allWords2Search:null, displayAdvancedParams:null);
      }


         #endregion
      #endregion
   }
}
