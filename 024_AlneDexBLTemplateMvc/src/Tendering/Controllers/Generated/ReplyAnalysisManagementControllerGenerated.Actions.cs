/*
 * Handles paging, search reset, search saving and quick search for the reply-analysis management
 * screen. Each is a public action that binds request values onto the screen model and then runs
 * its matching Internal method. Each action with parameters first copies them into fields kept per
 * action, turning the two date strings into nullable DateTime values. A protected virtual
 * Process...BoundArguments method later writes those fields into Model, either at once when model
 * storage is enabled or as a callback while InitializeModel builds a missing model. All four
 * actions then pass the same gate: a credit check, a before meta action, the Internal call, an
 * after meta action and, on success, a credit charge for the view.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Mail;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using System.Web;
using System.Web.Mvc;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.ReferenceData.Mvc.Helpers;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
   public abstract partial class ReplyAnalysisManagementControllerGenerated : BusinessLineManagementControllerBase<ReplyAnalysisManagementModel>
   {
   #region Actions
   #region General
   #region Result List Action
      #region Go To Page Actions
      /// <summary>
      /// Moves the result list to another page. It accepts both GET and POST so paging links and
      /// form posts reach the same code. Every search field arrives with the page request, so the
      /// whole search state is rebuilt from the request rather than from what the model held
      /// before.
      /// </summary>
      [AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
      public ActionResult ResultListGoToPage(
                        /// <summary>
                        /// Template/RootParty/Business Line/_ReplyAnalysisManagement.permission.man
                        /// </summary>
                        ReplyAnalysisManagementPerspectiveEnum? perspective
                        ,
                        /// <summary>
                        /// Template/RootParty/Business Line/_ReplyAnalysisManagement/_SearchCriteria/_AllWords2Search.string
                        /// All words to search.
                        /// </summary>
                                                string allWords2Search
                        ,
                        /// <summary>
                        /// Template/RootParty/Business Line/_ReplyAnalysisManagement/_PageNumber.varIn.int
                        /// </summary>
                        int? pageNumber
                        ,
                        /// <summary>
                        /// Template/RootParty/Business Line/_ReplyAnalysisManagement/_SearchCriteria/_StartIdx.varIn.long
                        /// </summary>
                        long? startIdx
                        ,
                        /// <summary>
                        /// Template/RootParty/Business Line/_ReplyAnalysisManagement/_SearchCriteria/_EndIdx.varIn.long
                        /// </summary>
                        long? endIdx
                        ,
                        /// <summary>
                        /// Template/RootParty/Business Line/_ReplyAnalysisManagement/_CurrentPagingStyle.varIn.int
                        /// </summary>
                        int? currentPagingStyle
                        ,
                        /// <summary>
                        /// Template/RootParty/Business Line/_ReplyAnalysisManagement/_DisplayAdvancedParams.varIn.bool
                        /// </summary>
                        bool? displayAdvancedParams
                        ,
                        /// <summary>
                        /// Template/RootParty/Business Line/_ReplyAnalysisManagement/_SearchCriteria/_OrderParam.varIndexedSearchOrderParam
                        /// </summary>
                        ReplyAnalysisIndexedSearchOrderParamDataContract? orderParam
                        ,
                        /// <summary>
                        /// Template/RootParty/Business Line/_ReplyAnalysisManagement/_SearchExecuted.varIn.bool
                        /// </summary>
                        bool? searchExecuted
                        ,
                        /// <summary>
                        /// Template/RootParty/Business Line/_ReplyAnalysisManagement/_SearchCriteria/_Reference.string
                        /// </summary>
                                                string reference
                        ,
                        /// <summary>
                        /// Template/RootParty/Business Line/_ReplyAnalysisManagement/_SearchCriteria/_BuyerDossierUniqueIdentifier.string
                        /// </summary>
                                                string buyerDossierUniqueIdentifier
                        ,
                        /// <summary>
                        /// Template/RootParty/Business Line/_ReplyAnalysisManagement/_SearchCriteria/_CreateDateFrom.date
                        /// </summary>
                                                string createDateFrom
                        ,
                        /// <summary>
                        /// Template/RootParty/Business Line/_ReplyAnalysisManagement/_SearchCriteria/_CreateDateTo.date
                        /// </summary>
                                                string createDateTo
                        )
      {
         // Arguments are stored in fields before any model work, because
         // ProcessResultListGoToPageBoundArguments reads these fields and not the parameters; it
         // may run later as a callback inside InitializeModel.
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
           _resultListGoToPageBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier; 
           // DateTime.TryParse returns false for null or for text it cannot read, such as "abc",
           // so a missing or malformed date becomes a null criterion rather than an error or
           // DateTime.MinValue.
           if (DateTime.TryParse(createDateFrom, out DateTime tempResultListGoToPageCreateDateFrom))
         {
             _resultListGoToPageCreateDateFrom = tempResultListGoToPageCreateDateFrom;
         }
         else
         {
             _resultListGoToPageCreateDateFrom = null;
         }
           // Same rule for the upper bound; each bound is parsed on its own, so one can be set
           // while the other stays null, and no check is made that From is not after To.
           if (DateTime.TryParse(createDateTo, out DateTime tempResultListGoToPageCreateDateTo))
         {
             _resultListGoToPageCreateDateTo = tempResultListGoToPageCreateDateTo;
         }
         else
         {
             _resultListGoToPageCreateDateTo = null;
         }
         
         // With model storage on, the values are written straight into Model here, before the null
         // check below. So this branch needs Model to be non-null already, or the first
         // Model.SearchCriteria access throws. The context URL is then refreshed so that it
         // reflects the new page and criteria.
         if (ModelStorageEnabled)
         {
              ProcessResultListGoToPageBoundArguments();
              UpdateCurrentContextUrl();
         }
         
         // Without model storage and with no model yet, a fresh model is built. The Process method
         // is passed as the callback so the bound values land on the new model and are not lost.
         // If a model already exists here, no arguments are applied to it.
         if (!ModelStorageEnabled && Model == null)
         {
            if (_currentPerspective == null)
            {
               _currentPerspective = perspective;
            }
            // Set before InitializeModel so that it is in effect during model creation. Of the
            // actions here, only ResultListGoToPage sets it.
            AvoidCallingInitTransaction = true;
            // The first argument, false, and the trailing null are the same for all three actions
            // with arguments; only the callback differs between them.
            InitializeModel(false, ProcessResultListGoToPageBoundArguments, null);
            // The page title is looked up as a screen label for the current ScreenCode, with the
            // given sentence used as the key.
            Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Reply Analysis Management"));
         }
      
           // EmptyResult stays the answer when a gate fails on an AJAX request, so the client gets
           // no body and only the messages added to the controller state.
           ActionResult ar = new EmptyResult();
         // The credit key here has no ScreenCode prefix, whereas the charge below adds one. For a
         // ScreenCode of X the check uses "ReplyAnalysisManagement.ResultListGoToPage" and the
         // charge uses "X.ReplyAnalysisManagement.ResultListGoToPage".
         if (HasCreditsToPerformAction("ReplyAnalysisManagement.ResultListGoToPage"))
         {
            // The before meta action can veto the action. When it returns false,
            // ResultListGoToPageInternal never runs and no credit is charged.
            if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
            {
               // The real paging work and the choice of view happen in the Internal method, which
               // sees the model already filled with the bound values.
               ar = ResultListGoToPageInternal();
               // Runs after the Internal call whether or not that call succeeded. Success is only
               // checked afterwards, for charging.
               ExecuteAfterActionMetaAction("ResultListGoToPage");
               // Credits are charged only when the action reports success, so a failed page change
               // costs nothing even though the after meta action already ran.
               if (IsActionSuccesful())
               {
                  // The last two arguments name the screen and its area for the credit record; the
                  // same pair is used by every action in this class.
                  CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyAnalysisManagement.ResultListGoToPage", "ReplyAnalysisManagement", "BusinessLine");
               }
            }
            else
            {
               // A failed before meta action and a lack of credits are reported the same way. A
               // message is added and then the view is chosen by request type.
               AddExecuteBeforeActionFailedMessage("ResultListGoToPage");

               // For a normal browser request, the elements are initialised and the full screen
               // view is rendered with the current Model. This keeps the page usable and shows the
               // message, where a bare empty result would blank the page.
               if (!Request.IsAjaxRequest())
               {
                  InitializeElements();
                  ar = View(ViewName, Model);
               }
            }
         }
         else
         {
            // Without enough credits, nothing runs and nothing is charged; only the message is
            // added.
            AddCreditsInsufficientMessage();
            if (!Request.IsAjaxRequest())
            {
               InitializeElements();
               ar = View(ViewName, Model);
            }
         }
      
      // The result is one of three: the Internal result, the full view after a gate failure, or
      // EmptyResult after an AJAX gate failure.
      return ar;
      }
      /// <summary>
      /// Supplies defaults: the Default perspective and null for every other parameter. The two
      /// dates therefore parse to null, and the bound-argument step clears all criteria and the
      /// page number on the model.
      /// </summary>
      public ActionResult ResultListGoToPage()
      {
         return ResultListGoToPage(
                  Models.ReplyAnalysisManagementPerspectiveEnum.Default,
                                                                      null,
               
               default(Nullable<int>),


               
                                 default(Nullable<long>),


                              default(Nullable<long>),


                                          default(Nullable<int>),


                                        default(Nullable<bool>),


                                                default(Nullable<ReplyAnalysisIndexedSearchOrderParamDataContract>),


                                                default(Nullable<bool>),

                                                            null,

                                                            null,

                           null,

                  null
                  );
      }
            /// <summary>
            /// Copies every stored argument onto the model, null ones included, so any criterion
            /// absent from the request is cleared rather than kept. Being virtual, a subclass can
            /// change which values are applied. It must run after the fields are set and while
            /// Model exists.
            /// </summary>
            protected virtual void ProcessResultListGoToPageBoundArguments()
      {

            // Search criteria live under Model.SearchCriteria.Value, while paging and display
            // flags sit directly on Model; both wrappers are written through their Value
            // properties.
            Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search; 

             Model.PageNumber.Value = _resultListGoToPagePageNumber; 

               Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx; 

               Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx; 

             Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle; 

             Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams; 

               Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam; 

             Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted; 

               Model.SearchCriteria.Value.Reference.Value = _resultListGoToPageReference; 

               Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier.Value = _resultListGoToPageBuyerDossierUniqueIdentifier; 

               // The dates written here are the values already parsed in the action, so a date
               // that failed to parse lands as null.
               Model.SearchCriteria.Value.CreateDateFrom.Value = _resultListGoToPageCreateDateFrom; 

               Model.SearchCriteria.Value.CreateDateTo.Value = _resultListGoToPageCreateDateTo; 
      }
      #endregion
   #endregion
      #region Search Actions
      /// <summary>
      /// Resets the search criteria. Apart from the perspective it takes no arguments, so nothing
      /// from the request is written into the model before ResetSearchAjaxInternal runs.
      /// </summary>
      [AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
      public ActionResult ResetSearchAjax(
                        /// <summary>
                        /// Template/RootParty/Business Line/_ReplyAnalysisManagement.permission.man
                        /// </summary>
                        ReplyAnalysisManagementPerspectiveEnum? perspective
                        )
      {
            // Only the perspective is recorded; no per-action fields exist for this action, and no
            // storage-enabled branch writes arguments or refreshes the context URL.
            _currentPerspective = perspective;
      
         // A missing model is still built when storage is off, so that ResetSearchAjaxInternal has
         // a model to reset.
         if (!ModelStorageEnabled && Model == null)
         {
            if (_currentPerspective == null)
            {
               _currentPerspective = perspective;
            }
            // A null callback is passed because there are no bound arguments to apply;
            // AvoidCallingInitTransaction is not set here.
            InitializeModel(false, null, null);
            Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Reply Analysis Management"));
         }
      
           // The gate below is the same as in ResultListGoToPage, with credit and meta-action
           // names specific to this action.
           ActionResult ar = new EmptyResult();
         // An action name without a prefix for the credit check; the charge on success adds
         // ScreenCode in front.
         if (HasCreditsToPerformAction("ReplyAnalysisManagement.ResetSearchAjax"))
         {
            if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
            {
               ar = ResetSearchAjaxInternal();
               ExecuteAfterActionMetaAction("ResetSearchAjax");
               if (IsActionSuccesful())
               {
                  CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyAnalysisManagement.ResetSearchAjax", "ReplyAnalysisManagement", "BusinessLine");
               }
            }
            else
            {
               // The action name is passed so the message can say which action was refused by its
               // before meta action.
               AddExecuteBeforeActionFailedMessage("ResetSearchAjax");

               if (!Request.IsAjaxRequest())
               {
                  InitializeElements();
                  ar = View(ViewName, Model);
               }
            }
         }
         else
         {
            AddCreditsInsufficientMessage();
            if (!Request.IsAjaxRequest())
            {
               InitializeElements();
               ar = View(ViewName, Model);
            }
         }
      
      // Despite the Ajax name, a non-AJAX request that fails a gate still gets the full view.
      return ar;
      }
      /// <summary>
      /// Calls the reset with the Default perspective.
      /// </summary>
      public ActionResult ResetSearchAjax()
      {
         return ResetSearchAjax(
                  Models.ReplyAnalysisManagementPerspectiveEnum.Default
                  );
      }
      /// <summary>
      /// Saves the current search. It takes the same criteria as ResultListGoToPage plus
      /// popupModelKey, and binds them the same way before SaveSearchAjaxInternal runs.
      /// </summary>
      [AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
      public ActionResult SaveSearchAjax(
                        /// <summary>
                        /// Template/RootParty/Business Line/_ReplyAnalysisManagement.permission.man
                        /// </summary>
                        ReplyAnalysisManagementPerspectiveEnum? perspective
                        ,
                                                string popupModelKey
                        ,
                        /// <summary>
                        /// Template/RootParty/Business Line/_ReplyAnalysisManagement/_SearchCriteria/_AllWords2Search.string
                        /// All words to search.
                        /// </summary>
                                                string allWords2Search
                        ,
                        /// <summary>
                        /// Template/RootParty/Business Line/_ReplyAnalysisManagement/_PageNumber.varIn.int
                        /// </summary>
                        int? pageNumber
                        ,
                        /// <summary>
                        /// Template/RootParty/Business Line/_ReplyAnalysisManagement/_SearchCriteria/_StartIdx.varIn.long
                        /// </summary>
                        long? startIdx
                        ,
                        /// <summary>
                        /// Template/RootParty/Business Line/_ReplyAnalysisManagement/_SearchCriteria/_EndIdx.varIn.long
                        /// </summary>
                        long? endIdx
                        ,
                        /// <summary>
                        /// Template/RootParty/Business Line/_ReplyAnalysisManagement/_CurrentPagingStyle.varIn.int
                        /// </summary>
                        int? currentPagingStyle
                        ,
                        /// <summary>
                        /// Template/RootParty/Business Line/_ReplyAnalysisManagement/_DisplayAdvancedParams.varIn.bool
                        /// </summary>
                        bool? displayAdvancedParams
                        ,
                        /// <summary>
                        /// Template/RootParty/Business Line/_ReplyAnalysisManagement/_SearchCriteria/_OrderParam.varIndexedSearchOrderParam
                        /// </summary>
                        ReplyAnalysisIndexedSearchOrderParamDataContract? orderParam
                        ,
                        /// <summary>
                        /// Template/RootParty/Business Line/_ReplyAnalysisManagement/_SearchExecuted.varIn.bool
                        /// </summary>
                        bool? searchExecuted
                        ,
                        /// <summary>
                        /// Template/RootParty/Business Line/_ReplyAnalysisManagement/_SearchCriteria/_Reference.string
                        /// </summary>
                                                string reference
                        ,
                        /// <summary>
                        /// Template/RootParty/Business Line/_ReplyAnalysisManagement/_SearchCriteria/_BuyerDossierUniqueIdentifier.string
                        /// </summary>
                                                string buyerDossierUniqueIdentifier
                        ,
                        /// <summary>
                        /// Template/RootParty/Business Line/_ReplyAnalysisManagement/_SearchCriteria/_CreateDateFrom.date
                        /// </summary>
                                                string createDateFrom
                        ,
                        /// <summary>
                        /// Template/RootParty/Business Line/_ReplyAnalysisManagement/_SearchCriteria/_CreateDateTo.date
                        /// </summary>
                                                string createDateTo
                        )
      {
         _currentPerspective = perspective;
           // popupModelKey is kept in its own field but is not among the values
           // ProcessSaveSearchAjaxBoundArguments writes into Model.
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
           _saveSearchAjaxBuyerDossierUniqueIdentifier = buyerDossierUniqueIdentifier; 
           // As in paging, null or unreadable date text, such as "abc", becomes null instead of
           // stopping the save.
           if (DateTime.TryParse(createDateFrom, out DateTime tempSaveSearchAjaxCreateDateFrom))
         {
             _saveSearchAjaxCreateDateFrom = tempSaveSearchAjaxCreateDateFrom;
         }
         else
         {
             _saveSearchAjaxCreateDateFrom = null;
         }
           if (DateTime.TryParse(createDateTo, out DateTime tempSaveSearchAjaxCreateDateTo))
         {
             _saveSearchAjaxCreateDateTo = tempSaveSearchAjaxCreateDateTo;
         }
         else
         {
             _saveSearchAjaxCreateDateTo = null;
         }
         
         // With storage enabled, the bound values overwrite the stored model right away, so the
         // saved search reflects this request and not earlier model state.
         if (ModelStorageEnabled)
         {
              ProcessSaveSearchAjaxBoundArguments();
              UpdateCurrentContextUrl();
         }
         
         // When a model has to be built, the Process method is handed over as the callback, so it
         // applies the values after construction.
         if (!ModelStorageEnabled && Model == null)
         {
            if (_currentPerspective == null)
            {
               _currentPerspective = perspective;
            }
            // Unlike ResultListGoToPage, this path leaves AvoidCallingInitTransaction unchanged
            // before building the model.
            InitializeModel(false, ProcessSaveSearchAjaxBoundArguments, null);
            Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Reply Analysis Management"));
         }
      
           // On an AJAX gate failure the empty result is returned, so nothing is saved and no view
           // is sent.
           ActionResult ar = new EmptyResult();
         if (HasCreditsToPerformAction("ReplyAnalysisManagement.SaveSearchAjax"))
         {
            if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
            {
               ar = SaveSearchAjaxInternal();
               ExecuteAfterActionMetaAction("SaveSearchAjax");
               if (IsActionSuccesful())
               {
                  // Charged only after a successful save, under the ScreenCode-prefixed key for
                  // this action.
                  CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyAnalysisManagement.SaveSearchAjax", "ReplyAnalysisManagement", "BusinessLine");
               }
            }
            else
            {
               AddExecuteBeforeActionFailedMessage("SaveSearchAjax");

               if (!Request.IsAjaxRequest())
               {
                  InitializeElements();
                  ar = View(ViewName, Model);
               }
            }
         }
         else
         {
            // Insufficient credits stop the save before SaveSearchAjaxInternal is reached.
            AddCreditsInsufficientMessage();
            if (!Request.IsAjaxRequest())
            {
               InitializeElements();
               ar = View(ViewName, Model);
            }
         }
      
      return ar;
      }
      /// <summary>
      /// Forwards with the Default perspective and null for popupModelKey and all criteria, so
      /// applying the arguments clears every listed criterion.
      /// </summary>
      public ActionResult SaveSearchAjax()
      {
         return SaveSearchAjax(
                  Models.ReplyAnalysisManagementPerspectiveEnum.Default,
                                                                      null,
               
                                 null,
               
               default(Nullable<int>),


               
                                 default(Nullable<long>),


                              default(Nullable<long>),


                                          default(Nullable<int>),


                                        default(Nullable<bool>),


                                                default(Nullable<ReplyAnalysisIndexedSearchOrderParamDataContract>),


                                                default(Nullable<bool>),

                                                            null,

                                                            null,

                           null,

                  null
                  );
      }
            /// <summary>
            /// Writes the same set of model properties as the paging version, but from the fields
            /// for SaveSearchAjax, so the two actions cannot overwrite each other's pending values.
            /// </summary>
            protected virtual void ProcessSaveSearchAjaxBoundArguments()
      {

            // Each line replaces the model value outright; a null argument erases whatever the
            // model held for that criterion.
            Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search; 

             Model.PageNumber.Value = _saveSearchAjaxPageNumber; 

               Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx; 

               Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx; 

             Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle; 

             Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams; 

               Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam; 

             Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted; 

               Model.SearchCriteria.Value.Reference.Value = _saveSearchAjaxReference; 

               Model.SearchCriteria.Value.BuyerDossierUniqueIdentifier.Value = _saveSearchAjaxBuyerDossierUniqueIdentifier; 

               Model.SearchCriteria.Value.CreateDateFrom.Value = _saveSearchAjaxCreateDateFrom; 

               Model.SearchCriteria.Value.CreateDateTo.Value = _saveSearchAjaxCreateDateTo; 
      }
      #endregion
   #endregion
      #region Quick Search Actions
      /// <summary>
      /// Runs a quick search from the free-text words and the advanced-parameters flag only. It
      /// takes neither dates nor paging values, so these stay as they were on the model.
      /// </summary>
      [AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
      public ActionResult QuickSearchAjax(
                        /// <summary>
                        /// Template/RootParty/Business Line/_ReplyAnalysisManagement.permission.man
                        /// </summary>
                        ReplyAnalysisManagementPerspectiveEnum? perspective
                        ,
                        /// <summary>
                        /// Template/RootParty/Business Line/_ReplyAnalysisManagement/_SearchCriteria/_AllWords2Search.string
                        /// All words to search.
                        /// </summary>
                                                string allWords2Search
                        ,
                        /// <summary>
                        /// Template/RootParty/Business Line/_ReplyAnalysisManagement/_DisplayAdvancedParams.varIn.bool
                        /// </summary>
                        bool? displayAdvancedParams
                        )
      {
         // Only two values are stored, since only these two are bound for this action.
         _currentPerspective = perspective;
           _quickSearchAjaxAllWords2Search = allWords2Search; 
           _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams; 
         
         // In storage mode, only the two quick-search properties are overwritten; the remaining
         // criteria, paging and ordering on the stored model are left as they were.
         if (ModelStorageEnabled)
         {
              ProcessQuickSearchAjaxBoundArguments();
              UpdateCurrentContextUrl();
         }
         
         // A model built here receives only the two quick-search values, and other properties keep
         // whatever InitializeModel gives them.
         if (!ModelStorageEnabled && Model == null)
         {
            if (_currentPerspective == null)
            {
               _currentPerspective = perspective;
            }
            // Passing the quick-search callback makes the words and flag land on the newly built
            // model.
            InitializeModel(false, ProcessQuickSearchAjaxBoundArguments, null);
            Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procedure Reply Analysis Management"));
         }
      
           ActionResult ar = new EmptyResult();
         if (HasCreditsToPerformAction("ReplyAnalysisManagement.QuickSearchAjax"))
         {
            if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
            {
               // The search itself happens in QuickSearchAjaxInternal. By then the model carries
               // the new words and flag.
               ar = QuickSearchAjaxInternal();
               ExecuteAfterActionMetaAction("QuickSearchAjax");
               if (IsActionSuccesful())
               {
                  CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReplyAnalysisManagement.QuickSearchAjax", "ReplyAnalysisManagement", "BusinessLine");
               }
            }
            else
            {
               AddExecuteBeforeActionFailedMessage("QuickSearchAjax");

               if (!Request.IsAjaxRequest())
               {
                  InitializeElements();
                  ar = View(ViewName, Model);
               }
            }
         }
         else
         {
            // Same refusal path as the other actions: a message is added, and a full view is
            // rendered only for non-AJAX requests.
            AddCreditsInsufficientMessage();
            if (!Request.IsAjaxRequest())
            {
               InitializeElements();
               ar = View(ViewName, Model);
            }
         }
      
      return ar;
      }
      /// <summary>
      /// Calls the quick search with the Default perspective, no words and a null flag, so both
      /// quick-search properties become null.
      /// </summary>
      public ActionResult QuickSearchAjax()
      {
         return QuickSearchAjax(
                  Models.ReplyAnalysisManagementPerspectiveEnum.Default,
                                                                      null,
               
               default(Nullable<bool>)
                  );
      }
            /// <summary>
            /// Touches only AllWords2Search and DisplayAdvancedParams, so this is the one action
            /// here that changes part of the criteria and keeps the rest.
            /// </summary>
            protected virtual void ProcessQuickSearchAjaxBoundArguments()
      {

            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search; 

             // A null flag is written as null rather than false, since the model property takes
             // the nullable value as it is.
             Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams; 
      }
      #endregion
   #endregion

   }
}
