/*
 * Each action here follows the same pipeline. It copies the request arguments into private fields
 * and pushes them into the model through a virtual Process...BoundArguments hook. It then checks
 * credits and a before-action meta-action, runs the matching ...Internal method, runs the
 * after-action, and records a credit view on success. The fields carry arguments from the public
 * action to the parameterless hook, which runs directly when model storage is enabled or is handed
 * to InitializeModel otherwise. Failure paths add a message and re-render the full view for
 * non-AJAX requests, while AJAX requests receive an EmptyResult.
 */
namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
   using System.Web.Mvc;
   using Fenlalio.CommonLibrary.MvcLib;
   using Fenlalio.CommonLibrary.MvcLib.Expressions;
   using Fenlalio.CommonLibrary.MvcLib.TreeModel;
   using AlneDex.Mvc.Community.Directory.Models;
   using AlneDex.Services.Community.Contracts.Directory;

   /// <summary>
   /// Company Feedback Management controller base generated.
   /// </summary>
   public abstract partial class CompanyFeedbackManagementControllerGenerated : CommunityManagementControllerBase<CompanyFeedbackManagementModel>
   {
      /// <summary>
      /// Executes the action.
      /// </summary>
      [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
      public ActionResult QuickSearchAjax(CompanyFeedbackManagementPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
      {
         // Arguments are kept in fields because ProcessQuickSearchAjaxBoundArguments takes no
         // parameters and may be invoked later as a callback from InitializeModel.
         _currentPerspective = perspective;
         _quickSearchAjaxAllWords2Search = allWords2Search;
         _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

         // With model storage enabled, the existing Model is updated in place from this request
         // and the context URL is refreshed. The hook dereferences Model, so a model must already
         // be present on this path.
         if (ModelStorageEnabled)
         {
            ProcessQuickSearchAjaxBoundArguments();
            UpdateCurrentContextUrl();
         }

         // Without model storage, a model is built only when none exists yet. The hook is passed
         // to InitializeModel so this request's arguments can be applied to the new model.
         if (!ModelStorageEnabled && Model == null)
         {
            if (!_currentPerspective.HasValue)
            {
               _currentPerspective = perspective;
            }
            InitializeModel(false, ProcessQuickSearchAjaxBoundArguments, null);
            // The page name is set only on this fresh-model path, from the screen label lookup for
            // ScreenCode.
            Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Company Feedback Management"));
         }
         // This default is what an AJAX request gets back whenever the credit check or the
         // before-action check fails.
         ActionResult result = new EmptyResult();
         // The credit check key has no ScreenCode prefix, unlike the key recorded after success.
         // For example, with ScreenCode "S" the check uses
         // "CompanyFeedbackManagement.QuickSearchAjax" but the record uses
         // "S.CompanyFeedbackManagement.QuickSearchAjax".
         if (HasCreditsToPerformAction("CompanyFeedbackManagement.QuickSearchAjax"))
         {
            // The before-action meta-action acts as a veto: when it returns false, neither
            // QuickSearchAjaxInternal nor the after-action runs.
            if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
            {
               result = QuickSearchAjaxInternal();
               // The after-action runs whether or not the action succeeded, while credit is
               // recorded only when IsActionSuccesful returns true.
               ExecuteAfterActionMetaAction("QuickSearchAjax");
               if (IsActionSuccesful())
               {
                  Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(
                     this, this.ScreenCode + ".CompanyFeedbackManagement.QuickSearchAjax",
                     "CompanyFeedbackManagement", "Community"
                     );
               }
            }
            else
            {
               // InitializeElements must run before View so the re-rendered page has its elements
               // prepared. On AJAX requests only the message is queued and the EmptyResult is
               // returned.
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
            // Insufficient credits follow the same rendering rule as a vetoed before-action: a
            // full view for normal requests, EmptyResult for AJAX.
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
      /// The overload of the Execute function.
      /// </summary>
      public ActionResult QuickSearchAjax()
      {
         // This passes Default as the perspective and null for the search text and flag, so the
         // hook writes null into AllWords2Search and DisplayAdvancedParams rather than leaving
         // earlier values.
         return QuickSearchAjax(CompanyFeedbackManagementPerspectiveEnum.Default, null, null);
      }
      /// <summary>
      /// Protected virtual function for invoking after the binding occured.
      /// </summary>
      protected virtual void ProcessQuickSearchAjaxBoundArguments()
      {
         // Assignments overwrite unconditionally, so an omitted argument clears the stored
         // criterion instead of keeping its previous value. SearchCriteria.Value must be non-null.
         Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;

         Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
      }
      /// <summary>
      /// Executes the action.
      /// </summary>
      [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
      public ActionResult AdvancedSearchAjax(CompanyFeedbackManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, CompanyFeedbackSearchOrderParamDataContract? orderParam, bool? searchExecuted, string companyAuthorCode, string companyAuthorCodeText, string selectedCompany, string selectedCompanyText, string actNumber, string procedureRequest, string procurementContract, CompanyFeedbackStateDataContract? state, CompanyFeedbackTypeDataContract? type, string issueDateFrom, string issueDateTo, string validUntilDateFrom, string validUntilDateTo)
      {
         // All criteria, paging and display arguments are staged in fields for
         // ProcessAdvancedSearchAjaxBoundArguments, in the same way as the quick search.
         _currentPerspective = perspective;
         _advancedSearchAjaxAllWords2Search = allWords2Search;
         _advancedSearchAjaxPageNumber = pageNumber;
         _advancedSearchAjaxStartIdx = startIdx;
         _advancedSearchAjaxEndIdx = endIdx;
         _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
         _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
         _advancedSearchAjaxOrderParam = orderParam;
         _advancedSearchAjaxSearchExecuted = searchExecuted;
         _advancedSearchAjaxCompanyAuthorCode = companyAuthorCode;
         _advancedSearchAjaxCompanyAuthorCodeText = companyAuthorCodeText;
         _advancedSearchAjaxSelectedCompany = selectedCompany;
         _advancedSearchAjaxSelectedCompanyText = selectedCompanyText;
         _advancedSearchAjaxActNumber = actNumber;
         _advancedSearchAjaxProcedureRequest = procedureRequest;
         _advancedSearchAjaxProcurementContract = procurementContract;
         _advancedSearchAjaxState = state;
         _advancedSearchAjaxType = type;
         // Dates arrive as strings and are parsed with DateTime.TryParse, which uses the current
         // culture. A null, empty or unparsable value such as "abc" becomes null rather than
         // raising an error, and the same rule applies to the other three date bounds below.
         System.DateTime issueDateFrom1;
         if (System.DateTime.TryParse(issueDateFrom, out issueDateFrom1))
         {
            _advancedSearchAjaxIssueDateFrom = issueDateFrom1;
         }
         else
         {
            _advancedSearchAjaxIssueDateFrom = null;
         }

         System.DateTime issueDateTo1;
         if (System.DateTime.TryParse(issueDateTo, out issueDateTo1))
         {
            _advancedSearchAjaxIssueDateTo = issueDateTo1;
         }
         else
         {
            _advancedSearchAjaxIssueDateTo = null;
         }

         System.DateTime validUntilDateFrom1;
         if (System.DateTime.TryParse(validUntilDateFrom, out validUntilDateFrom1))
         {
            _advancedSearchAjaxValidUntilDateFrom = validUntilDateFrom1;
         }
         else
         {
            _advancedSearchAjaxValidUntilDateFrom = null;
         }

         System.DateTime validUntilDateTo1;
         if (System.DateTime.TryParse(validUntilDateTo, out validUntilDateTo1))
         {
            _advancedSearchAjaxValidUntilDateTo = validUntilDateTo1;
         }
         else
         {
            _advancedSearchAjaxValidUntilDateTo = null;
         }

         // This uses the same storage-enabled path as the quick search, but applies the full set
         // of advanced arguments.
         if (ModelStorageEnabled)
         {
            ProcessAdvancedSearchAjaxBoundArguments();
            UpdateCurrentContextUrl();
         }

         // On the fresh-model path, the advanced hook is the callback, so paging, ordering and
         // filters are applied to the new model.
         if (!ModelStorageEnabled && Model == null)
         {
            if (!_currentPerspective.HasValue)
            {
               _currentPerspective = perspective;
            }
            InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments, null);
            Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Company Feedback Management"));
         }
         ActionResult result = new EmptyResult();
         // The credit key again lacks the ScreenCode prefix that is added to the recorded key
         // after success.
         if (HasCreditsToPerformAction("CompanyFeedbackManagement.AdvancedSearchAjax"))
         {
            if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
            {
               // AdvancedSearchAjaxInternal produces the result only when the before-action allows
               // it; the after-action follows in either outcome of the internal call.
               result = AdvancedSearchAjaxInternal();
               ExecuteAfterActionMetaAction("AdvancedSearchAjax");
               if (IsActionSuccesful())
               {
                  Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(
                     this, this.ScreenCode + ".CompanyFeedbackManagement.AdvancedSearchAjax",
                     "CompanyFeedbackManagement", "Community"
                     );
               }
            }
            else
            {
               // A vetoed advanced search re-renders the full view for non-AJAX requests, with the
               // failure message added first.
               AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
               if (!Request.IsAjaxRequest())
               {
                  InitializeElements();
                  result = View(ViewName, Model);
               }
            }
         }
         else
         {
            // With insufficient credits, the search is not run at all, and only the message and an
            // optional full view are produced.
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
      /// The overload of the Execute function.
      /// </summary>
      public ActionResult AdvancedSearchAjax()
      {
         // Every criterion is null here, so the date fields go through TryParse(null) and become
         // null, and the hook clears paging, ordering and every filter on the model.
         return AdvancedSearchAjax(CompanyFeedbackManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
      }
      /// <summary>
      /// Protected virtual function for invoking after the binding occured.
      /// </summary>
      protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
      {
         // Values used by the search go into SearchCriteria, while display state such as page
         // number, paging style and the ...Text labels goes onto the model itself.
         Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;

         // PageNumber lives on the model, while the StartIdx and EndIdx range below is carried
         // inside SearchCriteria.
         Model.PageNumber.Value = _advancedSearchAjaxPageNumber;

         Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;

         Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;

         Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;

         Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;

         Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;

         Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;

         // Codes and their display texts are split: CompanyAuthorCode goes into the criteria,
         // while CompanyAuthorCodeText, set just below, goes onto the model for display.
         Model.SearchCriteria.Value.CompanyAuthorCode.Value = _advancedSearchAjaxCompanyAuthorCode;

         Model.CompanyAuthorCodeText.Value = _advancedSearchAjaxCompanyAuthorCodeText;

         Model.SearchCriteria.Value.SelectedCompany.Value = _advancedSearchAjaxSelectedCompany;

         Model.SelectedCompanyText.Value = _advancedSearchAjaxSelectedCompanyText;

         Model.SearchCriteria.Value.ActNumber.Value = _advancedSearchAjaxActNumber;

         Model.SearchCriteria.Value.ProcedureRequest.Value = _advancedSearchAjaxProcedureRequest;

         Model.SearchCriteria.Value.ProcurementContract.Value = _advancedSearchAjaxProcurementContract;

         Model.SearchCriteria.Value.State.Value = _advancedSearchAjaxState;

         Model.SearchCriteria.Value.Type.Value = _advancedSearchAjaxType;

         // The date bounds receive the already parsed nullable values, so an unparsable input
         // string clears the bound.
         Model.SearchCriteria.Value.IssueDateFrom.Value = _advancedSearchAjaxIssueDateFrom;

         Model.SearchCriteria.Value.IssueDateTo.Value = _advancedSearchAjaxIssueDateTo;

         Model.SearchCriteria.Value.ValidUntilDateFrom.Value = _advancedSearchAjaxValidUntilDateFrom;

         Model.SearchCriteria.Value.ValidUntilDateTo.Value = _advancedSearchAjaxValidUntilDateTo;
      }
      /// <summary>
      /// Executes the action.
      /// </summary>
      [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
      public ActionResult Folder(CompanyFeedbackManagementPerspectiveEnum? perspective, string folderName, string folderCode)
      {
         // Folder name and code are stored in fields, but the default ProcessFolderBoundArguments
         // is empty. Unless it is overridden, these arguments change nothing on the model.
         _currentPerspective = perspective;
         _folderFolderName = folderName;
         _folderFolderCode = folderCode;

         if (ModelStorageEnabled)
         {
            ProcessFolderBoundArguments();
            UpdateCurrentContextUrl();
         }

         if (!ModelStorageEnabled && Model == null)
         {
            if (!_currentPerspective.HasValue)
            {
               _currentPerspective = perspective;
            }
            InitializeModel(false, ProcessFolderBoundArguments, null);
            Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Company Feedback Management"));
         }
         ActionResult result = new EmptyResult();
         // Folder uses the same credit key pattern: "CompanyFeedbackManagement.Folder" for the
         // check, prefixed with ScreenCode when recorded.
         if (HasCreditsToPerformAction("CompanyFeedbackManagement.Folder"))
         {
            if (ExecuteBeforeActionMetaAction("Folder"))
            {
               // FolderInternal runs only after both the credit check and the before-action have
               // passed.
               result = FolderInternal();
               ExecuteAfterActionMetaAction("Folder");
               if (IsActionSuccesful())
               {
                  Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(
                     this, this.ScreenCode + ".CompanyFeedbackManagement.Folder",
                     "CompanyFeedbackManagement", "Community"
                     );
               }
            }
            else
            {
               // A vetoed Folder action renders the full view only for non-AJAX requests.
               AddExecuteBeforeActionFailedMessage("Folder");
               if (!Request.IsAjaxRequest())
               {
                  InitializeElements();
                  result = View(ViewName, Model);
               }
            }
         }
         else
         {
            // With insufficient credits, FolderInternal is skipped entirely.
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
      /// The overload of the Execute function.
      /// </summary>
      public ActionResult Folder()
      {
         // The parameterless form passes Default with null folder name and code.
         return Folder(CompanyFeedbackManagementPerspectiveEnum.Default, null, null);
      }
      /// <summary>
      /// Protected virtual function for invoking after the binding occured.
      /// </summary>
      protected virtual void ProcessFolderBoundArguments()
      {
      }
      /// <summary>
      /// Executes the action.
      /// </summary>
      [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
      public ActionResult DeleteFolder(CompanyFeedbackManagementPerspectiveEnum? perspective, string folderName, string folderCode)
      {
         // DeleteFolder stages its arguments exactly like Folder, and its default hook is also
         // empty.
         _currentPerspective = perspective;
         _deleteFolderFolderName = folderName;
         _deleteFolderFolderCode = folderCode;

         if (ModelStorageEnabled)
         {
            ProcessDeleteFolderBoundArguments();
            UpdateCurrentContextUrl();
         }

         if (!ModelStorageEnabled && Model == null)
         {
            if (!_currentPerspective.HasValue)
            {
               _currentPerspective = perspective;
            }
            InitializeModel(false, ProcessDeleteFolderBoundArguments, null);
            Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Company Feedback Management"));
         }
         ActionResult result = new EmptyResult();
         // The check key is "CompanyFeedbackManagement.DeleteFolder", while the recorded key gains
         // the ScreenCode prefix on success.
         if (HasCreditsToPerformAction("CompanyFeedbackManagement.DeleteFolder"))
         {
            if (ExecuteBeforeActionMetaAction("DeleteFolder"))
            {
               // DeleteFolderInternal is reached only when credits suffice and the before-action
               // returns true.
               result = DeleteFolderInternal();
               ExecuteAfterActionMetaAction("DeleteFolder");
               if (IsActionSuccesful())
               {
                  Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(
                     this, this.ScreenCode + ".CompanyFeedbackManagement.DeleteFolder",
                     "CompanyFeedbackManagement", "Community"
                     );
               }
            }
            else
            {
               // On a veto, the message is added, and the view is rebuilt only for non-AJAX
               // requests.
               AddExecuteBeforeActionFailedMessage("DeleteFolder");
               if (!Request.IsAjaxRequest())
               {
                  InitializeElements();
                  result = View(ViewName, Model);
               }
            }
         }
         else
         {
            // With insufficient credits, DeleteFolderInternal does not run.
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
      /// The overload of the Execute function.
      /// </summary>
      public ActionResult DeleteFolder()
      {
         // The parameterless form passes Default with null folder name and code.
         return DeleteFolder(CompanyFeedbackManagementPerspectiveEnum.Default, null, null);
      }
      /// <summary>
      /// Protected virtual function for invoking after the binding occured.
      /// </summary>
      protected virtual void ProcessDeleteFolderBoundArguments()
      {
      }
      /// <summary>
      /// Executes the action.
      /// </summary>
      /// <returns>Implementation of <see cref="IndexInternal"/>.</returns>
      protected virtual ActionResult IndexInternal()
      {
         // The model is initialised first because InitializeElements and CleanUpTitleFields run
         // next and operate before the view is rendered with ViewName.
         InitModel();
         InitializeElements();
         CleanUpTitleFields();
         return View(ViewName, Model);
      }
   }
}
