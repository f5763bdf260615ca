/*
 * Controller actions for quick search, advanced search and folder browsing share one pipeline.
 * Each action stores its request arguments in fields, then copies them into the model: directly
 * when model storage is enabled, or through a Process…BoundArguments callback handed to
 * InitializeModel when no model exists yet. Each request then passes a credit check and a
 * before-action meta action, runs the matching …Internal method, and runs the after-action meta
 * action. A view credit is recorded only when IsActionSuccesful reports success. Parameterless
 * overloads call the full actions with the Default perspective and null for every other argument.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	using System;
	using System.ServiceModel;
	using System.Web;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	//Model type
	using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcBase.Helpers;
	using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Models;
	using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
	
	    public abstract partial class ProcedureProfileInstanceManagementControllerGenerated: Fenlalio.CommonLibrary.MvcLib.Controllers.BusinessLineManagementControllerBase<ProcedureProfileInstanceManagementModel>
	    {
			/// <summary>
			/// Copies the _saveSearchAjax fields into the model. Text, index bounds, order, catalog
			/// and date filters go into SearchCriteria, while page number, paging style, the
			/// advanced-params flag and the executed flag go onto the model itself. It dereferences
			/// Model and SearchCriteria.Value, so both must already exist when it runs.
			/// </summary>
			protected virtual void ProcessSaveSearchAjaxBoundArguments()
			{
				this.Model.SearchCriteria.Value.AllWords2Search.Value=_saveSearchAjaxAllWords2Search;
				this.Model.PageNumber.Value=_saveSearchAjaxPageNumber;
				this.Model.SearchCriteria.Value.StartIdx.Value=_saveSearchAjaxStartIdx;
				this.Model.SearchCriteria.Value.EndIdx.Value=_saveSearchAjaxEndIdx;
				this.Model.CurrentPagingStyle.Value=_saveSearchAjaxCurrentPagingStyle;
				this.Model.DisplayAdvancedParams.Value=_saveSearchAjaxDisplayAdvancedParams;
				this.Model.SearchCriteria.Value.OrderParam.Value=_saveSearchAjaxOrderParam;
				this.Model.SearchExecuted.Value=_saveSearchAjaxSearchExecuted;
				this.Model.SearchCriteria.Value.UniqueIdentifier.Value=_saveSearchAjaxUniqueIdentifier;
				this.Model.SearchCriteria.Value.CatalogName.Value=_saveSearchAjaxCatalogName;
				this.Model.SearchCriteria.Value.CatalogVersion.Value=_saveSearchAjaxCatalogVersion;
				this.Model.SearchCriteria.Value.DocumentsCatalogVersion.Value=_saveSearchAjaxDocumentsCatalogVersion;
				this.Model.SearchCriteria.Value.CreateDateFrom.Value=_saveSearchAjaxCreateDateFrom;
				this.Model.SearchCriteria.Value.CreateDateTo.Value=_saveSearchAjaxCreateDateTo;
			}
			
            /// <summary>
            /// Both verbs are accepted, so the same search can be triggered by an AJAX GET or by a
            /// form post.
            /// </summary>
            [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
            public ActionResult QuickSearchAjax(ProcedureProfileInstanceManagementPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
            {
				// The arguments are parked in fields because the parameterless Process method must
				// read them, including when InitializeModel invokes it as a callback.
				_currentPerspective=perspective;
				_quickSearchAjaxAllWords2Search=allWords2Search;
				_quickSearchAjaxDisplayAdvancedParams=displayAdvancedParams;
                // A stored model already exists, so the new arguments are written into it at once
                // and the current context URL is refreshed to match.
                if (this.ModelStorageEnabled)
                {
                    ProcessQuickSearchAjaxBoundArguments();
                    this.UpdateCurrentContextUrl();
                }
                // Without storage and with no model yet, InitializeModel builds one and receives
                // ProcessQuickSearchAjaxBoundArguments, so the bound values are applied during
                // initialization rather than afterwards.
                if (!this.ModelStorageEnabled && (this.Model == null))
                {
					if(!_currentPerspective.HasValue)
					{
						_currentPerspective=perspective;
					}
					this.InitializeModel(false, ProcessQuickSearchAjaxBoundArguments);
					// The page name is set only on this fresh-model path, using the screen label
					// lookup for ScreenCode.
					this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Procurement Procedure Instance Management"));
                }
                // EmptyResult is the default, so an AJAX request rejected by the credit or
                // before-action check gets an empty body plus the added message.
                ActionResult result = new EmptyResult();
                // The credit check key is "ProcedureProfileInstanceManagement.QuickSearchAjax",
                // without the ScreenCode prefix used when the credit is recorded below.
                if (HasCreditsToPerformAction("ProcedureProfileInstanceManagement.QuickSearchAjax"))
                {
                    // The before-action meta action can veto the request; when it returns false,
                    // QuickSearchAjaxInternal is never called.
                    if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
				    {
		
						result = QuickSearchAjaxInternal();
					
						// The after-action meta action runs whatever the internal result was, but
						// crediting still depends on IsActionSuccesful.
						ExecuteAfterActionMetaAction("QuickSearchAjax");

                        if (IsActionSuccesful())
                        {
                            // The recorded key is prefixed with ScreenCode; for a ScreenCode of
                            // "S1" it becomes
                            // "S1.ProcedureProfileInstanceManagement.QuickSearchAjax".
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileInstanceManagement.QuickSearchAjax", "ProcedureProfileInstanceManagement", "BusinessLine");
                        }
                    }
				    else
				    {
					    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
						
						// Only a full-page request gets the view re-rendered with the current
						// model, after InitializeElements has prepared the screen elements.
						if (!Request.IsAjaxRequest())
						{
							this.InitializeElements();
							result = this.View(ViewName, this.Model);
						}
				    }
                }
                else
                {
                    // Same fallback as the veto branch: a message is added, and a view is produced
                    // only for non-AJAX requests.
                    AddCreditsInsufficientMessage();

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(ViewName, this.Model);
                    }
                }
                return result;
            }
            
            /// <summary>
            /// Routes a call without arguments to the full overload with the Default perspective
            /// and no search text or flag.
            /// </summary>
            public ActionResult QuickSearchAjax()
            {
				return QuickSearchAjax(ProcedureProfileInstanceManagementPerspectiveEnum.Default, null, null);
            }
            /// <summary>
            /// Quick search overwrites only the search text and the advanced-params flag; every
            /// other criterion keeps whatever value the model already holds.
            /// </summary>
            protected virtual void ProcessQuickSearchAjaxBoundArguments()
			{
				this.Model.SearchCriteria.Value.AllWords2Search.Value=_quickSearchAjaxAllWords2Search;
				this.Model.DisplayAdvancedParams.Value=_quickSearchAjaxDisplayAdvancedParams;
			}
			
			
				
            /// <summary>
            /// Takes the full criteria set. Every value is nullable, and a null is written through
            /// to the model as-is.
            /// </summary>
            [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
            public ActionResult AdvancedSearchAjax(ProcedureProfileInstanceManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ProcedureProfileInstanceIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string uniqueIdentifier, string catalogName, int? catalogVersion, int? documentsCatalogVersion, string createDateFrom, string createDateTo)
            {
				_currentPerspective=perspective;
				_advancedSearchAjaxAllWords2Search=allWords2Search;
				_advancedSearchAjaxPageNumber=pageNumber;
				_advancedSearchAjaxStartIdx=startIdx;
				_advancedSearchAjaxEndIdx=endIdx;
				_advancedSearchAjaxCurrentPagingStyle=currentPagingStyle;
				_advancedSearchAjaxDisplayAdvancedParams=displayAdvancedParams;
				_advancedSearchAjaxOrderParam=orderParam;
				_advancedSearchAjaxSearchExecuted=searchExecuted;
				_advancedSearchAjaxUniqueIdentifier=uniqueIdentifier;
				_advancedSearchAjaxCatalogName=catalogName;
				_advancedSearchAjaxCatalogVersion=catalogVersion;
				_advancedSearchAjaxDocumentsCatalogVersion=documentsCatalogVersion;
				// The create dates arrive as strings and are parsed with DateTime.TryParse. Null,
				// empty or unparsable input stores null, which clears that date filter instead of
				// raising an error.
				DateTime tmpCreateDateFrom;
				if(DateTime.TryParse(createDateFrom, out tmpCreateDateFrom))
				{
					_advancedSearchAjaxCreateDateFrom=tmpCreateDateFrom;
				}
				else
				{
				    _advancedSearchAjaxCreateDateFrom=null;
				}
				DateTime tmpCreateDateTo;
				if(DateTime.TryParse(createDateTo, out tmpCreateDateTo))
				{
					_advancedSearchAjaxCreateDateTo=tmpCreateDateTo;
				}
				else
				{
				    _advancedSearchAjaxCreateDateTo=null;
				}
                // Uses the same storage-or-initialize sequence as the quick search, but applies
                // all fourteen criteria values.
                if (this.ModelStorageEnabled)
                {
                    ProcessAdvancedSearchAjaxBoundArguments();
                    this.UpdateCurrentContextUrl();
                }
                if (!this.ModelStorageEnabled && (this.Model == null))
                {
					if(!_currentPerspective.HasValue)
					{
						_currentPerspective=perspective;
					}
					this.InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments);
					this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Procurement Procedure Instance Management"));
                }
                ActionResult result = new EmptyResult();
                // Credit check, veto handling and crediting follow the quick-search pattern, keyed
                // on AdvancedSearchAjax.
                if (HasCreditsToPerformAction("ProcedureProfileInstanceManagement.AdvancedSearchAjax"))
                {
                    if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
				    {
		
						result = AdvancedSearchAjaxInternal();
					
						ExecuteAfterActionMetaAction("AdvancedSearchAjax");

                        if (IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileInstanceManagement.AdvancedSearchAjax", "ProcedureProfileInstanceManagement", "BusinessLine");
                        }
                    }
				    else
				    {
					    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
						
						if (!Request.IsAjaxRequest())
						{
							this.InitializeElements();
							result = this.View(ViewName, this.Model);
						}
				    }
                }
                else
                {
                    AddCreditsInsufficientMessage();

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(ViewName, this.Model);
                    }
                }
                return result;
            }
            
            public ActionResult AdvancedSearchAjax()
            {
				// Passes null for each of the fourteen criteria parameters, so every advanced
				// criterion in the model is cleared when the model is processed.
				return AdvancedSearchAjax(ProcedureProfileInstanceManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null, null, null);
            }
            /// <summary>
            /// Same mapping as the save-search variant, so the two paths leave the model in
            /// identical shape for equal inputs.
            /// </summary>
            protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
			{
				this.Model.SearchCriteria.Value.AllWords2Search.Value=_advancedSearchAjaxAllWords2Search;
				this.Model.PageNumber.Value=_advancedSearchAjaxPageNumber;
				this.Model.SearchCriteria.Value.StartIdx.Value=_advancedSearchAjaxStartIdx;
				this.Model.SearchCriteria.Value.EndIdx.Value=_advancedSearchAjaxEndIdx;
				this.Model.CurrentPagingStyle.Value=_advancedSearchAjaxCurrentPagingStyle;
				this.Model.DisplayAdvancedParams.Value=_advancedSearchAjaxDisplayAdvancedParams;
				this.Model.SearchCriteria.Value.OrderParam.Value=_advancedSearchAjaxOrderParam;
				this.Model.SearchExecuted.Value=_advancedSearchAjaxSearchExecuted;
				this.Model.SearchCriteria.Value.UniqueIdentifier.Value=_advancedSearchAjaxUniqueIdentifier;
				this.Model.SearchCriteria.Value.CatalogName.Value=_advancedSearchAjaxCatalogName;
				this.Model.SearchCriteria.Value.CatalogVersion.Value=_advancedSearchAjaxCatalogVersion;
				this.Model.SearchCriteria.Value.DocumentsCatalogVersion.Value=_advancedSearchAjaxDocumentsCatalogVersion;
				this.Model.SearchCriteria.Value.CreateDateFrom.Value=_advancedSearchAjaxCreateDateFrom;
				this.Model.SearchCriteria.Value.CreateDateTo.Value=_advancedSearchAjaxCreateDateTo;
			}
			
			
				
            /// <summary>
            /// Opens a folder view identified by a name and a code, both taken from the request.
            /// </summary>
            [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
            public ActionResult Folder(ProcedureProfileInstanceManagementPerspectiveEnum? perspective, string folderName, string folderCode)
            {
				_currentPerspective=perspective;
				// The folder values stay in these fields. ProcessFolderBoundArguments has an empty
				// body, so neither model path writes them to the model.
				_folderFolderName=folderName;
				_folderFolderCode=folderCode;
                if (this.ModelStorageEnabled)
                {
                    ProcessFolderBoundArguments();
                    this.UpdateCurrentContextUrl();
                }
                if (!this.ModelStorageEnabled && (this.Model == null))
                {
					if(!_currentPerspective.HasValue)
					{
						_currentPerspective=perspective;
					}
					this.InitializeModel(false, ProcessFolderBoundArguments);
					this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Procurement Procedure Instance Management"));
                }
                ActionResult result = new EmptyResult();
                // The credit and meta-action handling matches the search actions, keyed on Folder.
                if (HasCreditsToPerformAction("ProcedureProfileInstanceManagement.Folder"))
                {
                    if (ExecuteBeforeActionMetaAction("Folder"))
				    {
		
						// FolderInternal produces the result only when the credit check and the
						// before-action check both pass.
						result = FolderInternal();
					
						ExecuteAfterActionMetaAction("Folder");

                        if (IsActionSuccesful())
                        {
                            CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureProfileInstanceManagement.Folder", "ProcedureProfileInstanceManagement", "BusinessLine");
                        }
                    }
				    else
				    {
					    AddExecuteBeforeActionFailedMessage("Folder");
						
						if (!Request.IsAjaxRequest())
						{
							this.InitializeElements();
							result = this.View(ViewName, this.Model);
						}
				    }
                }
                else
                {
                    AddCreditsInsufficientMessage();

                    if (!Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = this.View(ViewName, this.Model);
                    }
                }
                return result;
            }
            
            public ActionResult Folder()
            {
				// Routes a call without arguments to the full overload with the Default
				// perspective and null folder name and code.
				return Folder(ProcedureProfileInstanceManagementPerspectiveEnum.Default, null, null);
            }
            /// <summary>
            /// The body is empty, so the storage and initialization paths leave the model unchanged
            /// for folder requests; it is virtual, so a derived controller can override it to map
            /// the folder values.
            /// </summary>
            protected virtual void ProcessFolderBoundArguments()
			{
				
			}
			
		}
	
}

#pragma warning restore 1591
