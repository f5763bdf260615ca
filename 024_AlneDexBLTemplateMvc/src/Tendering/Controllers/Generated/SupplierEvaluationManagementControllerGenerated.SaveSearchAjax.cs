namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
 using System;
 using System.Web;
 using System.Web.Mvc;
 using Fenlalio.CommonLibrary.MvcBase.Extensions;
 using Fenlalio.CommonLibrary.MvcLib.Models;
 using Fenlalio.CommonLibrary.MvcLib.TreeModel;
 using Fenlalio.CommonLibrary.MvcLib.Expressions;
 using Fenlalio.CommonLibrary.MvcLib.Utils;
 using Fenlalio.CommonLibrary.Common;
 using AlneDex.Services.Marketplace.Contracts;
 using Fenlalio.CommonLibrary.MvcLib.Controllers;
 using Fenlalio.CommonLibrary.EntitiesBase;
 using Fenlalio.CommonLibrary.MvcBase.Helpers;
 using AlneDex.Services.Community.Contracts;
 using AlneDex.Services.Marketplace.Contracts.Tendering;
 using System.ServiceModel;
 using AlneDex.BLTemplate.Mvc.Tendering.Models;
 using AlneDex.Mvc.Community.Models;
 public abstract partial class SupplierEvaluationManagementControllerGenerated : global::AlneDex.BLTemplate.Mvc.BusinessLineManagementControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementModel>
 {
     /// <summary>
     /// Handles the action that saves a search based on the given search parameters.
     /// </summary>
     [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="This is generated code.")]
     [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
     public System.Web.Mvc.ActionResult SaveSearchAjax(global::AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, global::AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string reference, global::AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationLocationDataContract? evaluationLocation, string requestName, string supplierCompany, string documentUniqueIdentifier, string createDateFrom, string createDateTo)
     {
         this._currentPerspective = perspective;
         this._saveSearchAjaxPopupModelKey = popupModelKey;
         this._saveSearchAjaxAllWords2Search = allWords2Search;
         this._saveSearchAjaxPageNumber = pageNumber;
         this._saveSearchAjaxStartIdx = startIdx;
         this._saveSearchAjaxEndIdx = endIdx;
         this._saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
         this._saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
         this._saveSearchAjaxOrderParam = orderParam;
         this._saveSearchAjaxSearchExecuted = searchExecuted;
         this._saveSearchAjaxUniqueIdentifier = uniqueIdentifier;
         this._saveSearchAjaxReference = reference;
         this._saveSearchAjaxEvaluationLocation = evaluationLocation;
         this._saveSearchAjaxRequestName = requestName;
         this._saveSearchAjaxSupplierCompany = supplierCompany;
         this._saveSearchAjaxDocumentUniqueIdentifier = documentUniqueIdentifier;
         System.DateTime parsedValueCreateDateFrom;
         // DateTime.TryParse reads the text with the current culture, so the same string can parse
         // differently per server or user culture. A null, empty or unparseable value is not an
         // error; it just leaves this date criterion unset.
         if (System.DateTime.TryParse(createDateFrom, out parsedValueCreateDateFrom))
         {
             this._saveSearchAjaxCreateDateFrom = parsedValueCreateDateFrom;
         }

         else
         {
             // An explicit null is needed so that a bad or missing date clears any earlier lower
             // bound held by the model instead of keeping it.
             this._saveSearchAjaxCreateDateFrom = null;
         }

         System.DateTime parsedValueCreateDateTo;
         if (System.DateTime.TryParse(createDateTo, out parsedValueCreateDateTo))
         {
             this._saveSearchAjaxCreateDateTo = parsedValueCreateDateTo;
         }

         else
         {
             // Same rule as the lower bound: unparseable or missing input removes the upper date
             // limit rather than failing the action.
             this._saveSearchAjaxCreateDateTo = null;
         }

         // If model storage is enabled, bound arguments must be up to date when we
         // start processing the controller action because these are used to find the model.
         // Otherwise, we need to process bound arguments after the model is initialized;
         // i.e. in the model initializer action
         if (ModelStorageEnabled == true)
         {
             // With model storage the stored model is found from the bound arguments, so they are
             // pushed into the model and the context URL is refreshed before anything else reads
             // the model.
             this.ProcessSaveSearchAjaxBoundArguments();
             this.UpdateCurrentContextUrl();
         }

         // Without model storage the arguments can only be bound once a model exists, so binding
         // is handed to InitializeModel as a callback. If a model is already present, nothing in
         // this block runs.
         if (ModelStorageEnabled == false && base.Model == null)
         {
             // Use the same global settings as the ones used to initialize the 
             // BL index model, because the two models are decoupled and can hold different settings.
             // This is done here because we need them if the model is initialized for our first time
             // here, if we decide to initialize after we bound arguments. If model was already initialized
             // it is not used anwway.
             if (this._currentPerspective == null)
             {
                 this._currentPerspective = perspective;
             }

             // Before we initialize the model however, bind the arguments
             base.InitializeModel(false, () => this.ProcessSaveSearchAjaxBoundArguments(), null);
             // The page name is set only on a freshly created model; an existing model keeps
             // whatever name it already holds.
             base.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Supplier Evaluation Management"));
         }

         // Ajax requests that fail the credit or pre-action check fall through with this empty
         // result; only the queued message tells the caller why.
         ActionResult result = new EmptyResult();
         // The credit check uses the key without the screen code prefix, while the credit logged
         // below is prefixed with ScreenCode. Both strings have to stay aligned with the credit
         // configuration for this action.
         if (base.HasCreditsToPerformAction("SupplierEvaluationManagement.SaveSearchAjax"))
         {
             if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
             {
                 // The internal action runs only after both the credit check and the pre-action
                 // rules have passed.
                 result = this.SaveSearchAjaxInternal();
                 // The after-action rules run whenever the internal action returned, including
                 // when it reported failure, and always before credits are logged.
                 this.ExecuteAfterActionMetaAction("SaveSearchAjax");
                 if (IsActionSuccesful() == true)
                 {
                     // Credits are logged only when the action reports success, so a failed save
                     // is never charged.
                     Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupplierEvaluationManagement.SaveSearchAjax", "SupplierEvaluationManagement", "BusinessLine");

                 }
             }

             else
             {
                 this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                 // A full page request needs a view to show the message; an Ajax request keeps the
                 // empty result.
                 if (!Request.IsAjaxRequest())
                 {
                     // We need to make sure we initialize the elements before we call the view.
                     // Otherwise we may get null references.
                     base.InitializeElements();
                     result = base.View(this.ViewName, base.Model);
                 }
             }
         }

         else
         {
             this.AddCreditsInsufficientMessage();
             if (!Request.IsAjaxRequest())
             {
                 // We need to make sure we initialize the elements before we call the view.
                 // Otherwise we may get null references.
                 base.InitializeElements();
                 result = base.View(this.ViewName, base.Model);
             }
         }

         return result;
     }

     [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="This is generated code.")]
     public System.Web.Mvc.ActionResult SaveSearchAjax()
     {
         // The parameterless overload binds the Default perspective and null for every criterion.
         // The null date strings fail to parse, so both date limits end up null.
         return this.SaveSearchAjax(AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementPerspectiveEnum.Default, default(string), default(string), default(int?), default(long?), default(long?), default(int?), default(bool?), default(AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationIndexedSearchOrderParamDataContract?), default(bool?), default(string), default(string), default(AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationLocationDataContract?), default(string), default(string), default(string), default(string), default(string));
     }

     /// <summary>
     /// Binds the incoming action arguments to the model's corresponding controls
     /// </summary>
     [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="This is generated code.")]
     protected virtual void ProcessSaveSearchAjaxBoundArguments()
     {
         // Every field is assigned, including nulls, so any parameter left out of the request
         // clears the matching criterion in the model. This includes paging, ordering and the
         // advanced filters.
         base.Model.SearchCriteria.Value.AllWords2Search.Value = this._saveSearchAjaxAllWords2Search;
               base.Model.PageNumber.Value = this._saveSearchAjaxPageNumber;
               base.Model.SearchCriteria.Value.StartIdx.Value = this._saveSearchAjaxStartIdx;
               base.Model.SearchCriteria.Value.EndIdx.Value = this._saveSearchAjaxEndIdx;
               base.Model.CurrentPagingStyle.Value = this._saveSearchAjaxCurrentPagingStyle;
               base.Model.DisplayAdvancedParams.Value = this._saveSearchAjaxDisplayAdvancedParams;
               base.Model.SearchCriteria.Value.OrderParam.Value = this._saveSearchAjaxOrderParam;
               base.Model.SearchExecuted.Value = this._saveSearchAjaxSearchExecuted;
               base.Model.SearchCriteria.Value.UniqueIdentifier.Value = this._saveSearchAjaxUniqueIdentifier;
               base.Model.SearchCriteria.Value.Reference.Value = this._saveSearchAjaxReference;
               base.Model.SearchCriteria.Value.EvaluationLocation.Value = this._saveSearchAjaxEvaluationLocation;
               base.Model.SearchCriteria.Value.RequestName.Value = this._saveSearchAjaxRequestName;
               base.Model.SearchCriteria.Value.SupplierCompany.Value = this._saveSearchAjaxSupplierCompany;
               base.Model.SearchCriteria.Value.DocumentUniqueIdentifier.Value = this._saveSearchAjaxDocumentUniqueIdentifier;
               base.Model.SearchCriteria.Value.CreateDateFrom.Value = this._saveSearchAjaxCreateDateFrom;
               base.Model.SearchCriteria.Value.CreateDateTo.Value = this._saveSearchAjaxCreateDateTo;
     }

     /// <summary>
     /// Handles the action that performs a search with the given query string, and shows the results while keeping the current search parameters.
     /// </summary>
     [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="This is generated code.")]
     [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
     public System.Web.Mvc.ActionResult QuickSearchAjax(global::AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
     {
         // Only the free text and the advanced panel flag come from the request. Paging, ordering
         // and the other criteria stay as the model already holds them.
         this._currentPerspective = perspective;
         this._quickSearchAjaxAllWords2Search = allWords2Search;
         this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

         // If model storage is enabled, bound arguments must be up to date when we
         // start processing the controller action because these are used to find the model.
         // Otherwise, we need to process bound arguments after the model is initialized;
         // i.e. in the model initializer action
         if (ModelStorageEnabled == true)
         {
             // Same ordering rule as in SaveSearchAjax: with model storage, binding must come
             // before the model lookup.
             this.ProcessQuickSearchAjaxBoundArguments();
             this.UpdateCurrentContextUrl();
         }

         if (ModelStorageEnabled == false && base.Model == null)
         {
             // Use the same global settings as the ones used to initialize the 
             // BL index model, because the two models are decoupled and can hold different settings.
             // This is done here because we need them if the model is initialized for our first time
             // here, if we decide to initialize after we bound arguments. If model was already initialized
             // it is not used anwway.
             if (this._currentPerspective == null)
             {
                 this._currentPerspective = perspective;
             }

             // Before we initialize the model however, bind the arguments
             base.InitializeModel(false, () => this.ProcessQuickSearchAjaxBoundArguments(), null);
             base.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Supplier Evaluation Management"));
         }

         ActionResult result = new EmptyResult();
         // Each action has its own credit key, so quick searches are charged separately from
         // advanced searches and saved searches.
         if (base.HasCreditsToPerformAction("SupplierEvaluationManagement.QuickSearchAjax"))
         {
             if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
             {
                 result = this.QuickSearchAjaxInternal();
                 this.ExecuteAfterActionMetaAction("QuickSearchAjax");
                 if (IsActionSuccesful() == true)
                 {
                     // Credits are logged only after a successful run and after the after-action
                     // rules.
                     Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupplierEvaluationManagement.QuickSearchAjax", "SupplierEvaluationManagement", "BusinessLine");

                 }
             }

             else
             {
                 this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                 if (!Request.IsAjaxRequest())
                 {
                     // We need to make sure we initialize the elements before we call the view.
                     // Otherwise we may get null references.
                     base.InitializeElements();
                     result = base.View(this.ViewName, base.Model);
                 }
             }
         }

         else
         {
             this.AddCreditsInsufficientMessage();
             if (!Request.IsAjaxRequest())
             {
                 // We need to make sure we initialize the elements before we call the view.
                 // Otherwise we may get null references.
                 base.InitializeElements();
                 result = base.View(this.ViewName, base.Model);
             }
         }

         return result;
     }

     [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="This is generated code.")]
     public System.Web.Mvc.ActionResult QuickSearchAjax()
     {
         // The defaults give a null search text and a null panel flag. Binding writes these nulls
         // over any text the model held.
         return this.QuickSearchAjax(AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementPerspectiveEnum.Default, default(string), default(bool?));
     }

     /// <summary>
     /// Binds the incoming action arguments to the model's corresponding controls
     /// </summary>
     [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="This is generated code.")]
     protected virtual void ProcessQuickSearchAjaxBoundArguments()
     {
         // Only these two values are overwritten. The advanced criteria already in the model keep
         // applying to the quick search.
         base.Model.SearchCriteria.Value.AllWords2Search.Value = this._quickSearchAjaxAllWords2Search;
               base.Model.DisplayAdvancedParams.Value = this._quickSearchAjaxDisplayAdvancedParams;
     }

     /// <summary>
     /// Handles the action that performs an advanced search based on the given search parameters.
     /// </summary>
     [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="This is generated code.")]
     [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
     public System.Web.Mvc.ActionResult AdvancedSearchAjax(global::AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, global::AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string reference, global::AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationLocationDataContract? evaluationLocation, string requestName, string supplierCompany, string documentUniqueIdentifier, string createDateFrom, string createDateTo)
     {
         // Takes the same parameter set as SaveSearchAjax except popupModelKey. Fields are kept
         // per action so the three actions do not overwrite each other's pending values.
         this._currentPerspective = perspective;
         this._advancedSearchAjaxAllWords2Search = allWords2Search;
         this._advancedSearchAjaxPageNumber = pageNumber;
         this._advancedSearchAjaxStartIdx = startIdx;
         this._advancedSearchAjaxEndIdx = endIdx;
         this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
         this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
         this._advancedSearchAjaxOrderParam = orderParam;
         this._advancedSearchAjaxSearchExecuted = searchExecuted;
         this._advancedSearchAjaxUniqueIdentifier = uniqueIdentifier;
         this._advancedSearchAjaxReference = reference;
         this._advancedSearchAjaxEvaluationLocation = evaluationLocation;
         this._advancedSearchAjaxRequestName = requestName;
         this._advancedSearchAjaxSupplierCompany = supplierCompany;
         this._advancedSearchAjaxDocumentUniqueIdentifier = documentUniqueIdentifier;
         System.DateTime parsedValueCreateDateFrom;
         // The same culture-dependent parsing applies here; invalid text clears the bound instead
         // of raising a model error.
         if (System.DateTime.TryParse(createDateFrom, out parsedValueCreateDateFrom))
         {
             this._advancedSearchAjaxCreateDateFrom = parsedValueCreateDateFrom;
         }

         else
         {
             this._advancedSearchAjaxCreateDateFrom = null;
         }

         System.DateTime parsedValueCreateDateTo;
         if (System.DateTime.TryParse(createDateTo, out parsedValueCreateDateTo))
         {
             this._advancedSearchAjaxCreateDateTo = parsedValueCreateDateTo;
         }

         else
         {
             this._advancedSearchAjaxCreateDateTo = null;
         }

         // If model storage is enabled, bound arguments must be up to date when we
         // start processing the controller action because these are used to find the model.
         // Otherwise, we need to process bound arguments after the model is initialized;
         // i.e. in the model initializer action
         if (ModelStorageEnabled == true)
         {
             // Binding before the lookup means the stored model is keyed by the new criteria
             // rather than the previous ones.
             this.ProcessAdvancedSearchAjaxBoundArguments();
             this.UpdateCurrentContextUrl();
         }

         if (ModelStorageEnabled == false && base.Model == null)
         {
             // Use the same global settings as the ones used to initialize the 
             // BL index model, because the two models are decoupled and can hold different settings.
             // This is done here because we need them if the model is initialized for our first time
             // here, if we decide to initialize after we bound arguments. If model was already initialized
             // it is not used anwway.
             if (this._currentPerspective == null)
             {
                 this._currentPerspective = perspective;
             }

             // Before we initialize the model however, bind the arguments
             base.InitializeModel(false, () => this.ProcessAdvancedSearchAjaxBoundArguments(), null);
             base.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Supplier Evaluation Management"));
         }

         ActionResult result = new EmptyResult();
         // Failing the credit check leaves the model already updated with the new criteria, but
         // the search itself does not run.
         if (base.HasCreditsToPerformAction("SupplierEvaluationManagement.AdvancedSearchAjax"))
         {
             if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
             {
                 // The search runs only after credits and the pre-action rules have both allowed
                 // it.
                 result = this.AdvancedSearchAjaxInternal();
                 this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                 if (IsActionSuccesful() == true)
                 {
                     // Logged only on success, under the screen-prefixed key.
                     Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".SupplierEvaluationManagement.AdvancedSearchAjax", "SupplierEvaluationManagement", "BusinessLine");

                 }
             }

             else
             {
                 this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                 if (!Request.IsAjaxRequest())
                 {
                     // We need to make sure we initialize the elements before we call the view.
                     // Otherwise we may get null references.
                     base.InitializeElements();
                     result = base.View(this.ViewName, base.Model);
                 }
             }
         }

         else
         {
             this.AddCreditsInsufficientMessage();
             if (!Request.IsAjaxRequest())
             {
                 // We need to make sure we initialize the elements before we call the view.
                 // Otherwise we may get null references.
                 base.InitializeElements();
                 result = base.View(this.ViewName, base.Model);
             }
         }

         return result;
     }

     [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="This is generated code.")]
     public System.Web.Mvc.ActionResult AdvancedSearchAjax()
     {
         // Called with no arguments, this overload runs an advanced search over cleared criteria
         // with the Default perspective.
         return this.AdvancedSearchAjax(AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationManagementPerspectiveEnum.Default, default(string), default(int?), default(long?), default(long?), default(int?), default(bool?), default(AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationIndexedSearchOrderParamDataContract?), default(bool?), default(string), default(string), default(AlneDex.Services.Marketplace.Contracts.Tendering.SupplierEvaluationLocationDataContract?), default(string), default(string), default(string), default(string), default(string));
     }
}
}
