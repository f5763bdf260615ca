/*
 * A partial search-and-folder controller for the document catalog screen, where every public
 * action follows one pipeline. It stores its request arguments in fields, then copies them into
 * the model through its Process...BoundArguments method. That copy runs at once when model storage
 * is enabled, or as a callback passed to InitializeModel when no model exists yet. The action then
 * checks credits and runs the before meta action, the Internal method and the after meta action,
 * and charges a view credit only when the action succeeded. The parameterless overloads forward to
 * the full actions with the Default perspective and null arguments.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Search;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcBase.Helpers.AccessControl;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
	public abstract partial class ProcedureDocumentsCatalogManagementControllerGenerated : BusinessLineManagementControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureDocumentsCatalogManagementModel>
	{
		#region SaveSearchAjax Methods
		/// <summary>
		/// Copies the saved-search values held in the _saveSearchAjax fields into the model and its
		/// search criteria. It overwrites paging, ordering, version and date filters together, so a
		/// null field clears the matching model value rather than keeping the old one.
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
			Model.SearchCriteria.Value.CatalogVersion.Value = _saveSearchAjaxCatalogVersion;
			Model.SearchCriteria.Value.CreateDateFrom.Value = _saveSearchAjaxCreateDateFrom;
			Model.SearchCriteria.Value.CreateDateTo.Value = _saveSearchAjaxCreateDateTo;
		}

		#endregion

		#region QuickSearchAjax Methods
		/// <summary>
		/// Accepts both GET and POST so the same action can be reached by link or by form or Ajax
		/// post.
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult QuickSearchAjax(ProcedureDocumentsCatalogManagementPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
		{
			// The arguments go into fields first because ProcessQuickSearchAjaxBoundArguments
			// takes no parameters and reads these fields, whether it runs right away or later
			// inside InitializeModel.
			_currentPerspective = perspective;
			_quickSearchAjaxAllWords2Search = allWords2Search;
			_quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

			// With model storage enabled, the stored arguments are applied to the existing model,
			// and the context URL is refreshed to match the new state.
			if (ModelStorageEnabled)
			{
				ProcessQuickSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}

			// Runs only when no stored model is available. If storage is off but a model already
			// exists, neither branch runs, and the arguments stay in the fields without reaching
			// the model.
			if (ModelStorageEnabled == false && Model == null)
			{
				if (_currentPerspective == null)
					_currentPerspective = perspective;

				// The bound-argument method is handed over as a callback, so the arguments are
				// applied during model construction instead of after it.
				InitializeModel(false, ProcessQuickSearchAjaxBoundArguments);
				//Initialize Screen Title Values
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procurement Documents Catalog Management"));
			}

			// Stays an EmptyResult when an Ajax request fails the credit or before-action checks,
			// so the client gets no markup, only the messages the controller has added.
			ActionResult result = new EmptyResult();

			// The credit key is the controller-qualified action name. The later CreditViewAction
			// call prefixes it with ScreenCode.
			if (HasCreditsToPerformAction("ProcedureDocumentsCatalogManagement.QuickSearchAjax"))
			{
				if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
				{
					// The after meta action runs whenever the Internal method returns, whatever
					// its outcome. Only the credit charge depends on IsActionSuccesful.
					result = QuickSearchAjaxInternal();

					ExecuteAfterActionMetaAction("QuickSearchAjax");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureDocumentsCatalogManagement.QuickSearchAjax", "ProcedureDocumentsCatalogManagement", "BusinessLine");
					}
				}
				else
				{
					// For a normal page request, a blocked action still renders the full view,
					// after InitializeElements rebuilds the screen elements the view needs.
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
				// Same fallback as a failed before action: a message for every request, and a
				// rendered view only for requests that are not Ajax.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
                    result = View(ViewName, Model);
				}
			}
			return result;
		}
		#endregion QuickSearchAjax Methods

		/// <summary>
		/// A route with no arguments runs the full quick search with the Default perspective, a
		/// null search text and a null advanced-params flag.
		/// </summary>
		public ActionResult QuickSearchAjax()
		{
			return QuickSearchAjax((ProcedureDocumentsCatalogManagementPerspectiveEnum?)ProcedureDocumentsCatalogManagementPerspectiveEnum.Default, default(string), default(bool?));
		}
		/// <summary>
		/// Quick search touches only the free-text words and the advanced-panel flag. Paging,
		/// ordering and filters already in the model are left as they are.
		/// </summary>
		protected virtual void ProcessQuickSearchAjaxBoundArguments()
		{
			Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
			Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
		}

		#region AdvancedSearchAjax Methods
		[System.Web.Mvc.AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult AdvancedSearchAjax(ProcedureDocumentsCatalogManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureDocumentsCatalogIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, int? catalogVersion, string createDateFrom, string createDateTo)
		{
			// Each raw argument is kept in a field, in the same order the model properties are
			// later assigned.
			_currentPerspective = perspective;
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxCatalogVersion = catalogVersion;
			
				DateTime _advancedSearchAjaxCreateDateFromToParse;
				// DateTime.TryParse uses the current culture. A null, empty or unparseable value
				// such as "abc" returns false, and the field is then set to null instead of
				// DateTime.MinValue.
				var _parseResult_advancedSearchAjaxCreateDateFromcreateDateFrom = DateTime.TryParse(createDateFrom, out _advancedSearchAjaxCreateDateFromToParse);
				if (_parseResult_advancedSearchAjaxCreateDateFromcreateDateFrom)
				{
					_advancedSearchAjaxCreateDateFrom = _advancedSearchAjaxCreateDateFromToParse;
				}
				else
				{
					// An explicit null makes a bad date clear the filter, so no value from an
					// earlier request can remain in the field.
					_advancedSearchAjaxCreateDateFrom = null;
				}
			
				DateTime _advancedSearchAjaxCreateDateToToParse;
				// Parsed like the start date, each on its own, so one bad date does not drop the
				// other.
				var _parseResult_advancedSearchAjaxCreateDateTocreateDateTo = DateTime.TryParse(createDateTo, out _advancedSearchAjaxCreateDateToToParse);
				if (_parseResult_advancedSearchAjaxCreateDateTocreateDateTo)
				{
					_advancedSearchAjaxCreateDateTo = _advancedSearchAjaxCreateDateToToParse;
				}
				else
				{
					_advancedSearchAjaxCreateDateTo = null;
				}
			

			// The dates are parsed before this point, because
			// ProcessAdvancedSearchAjaxBoundArguments reads the parsed fields, not the raw
			// strings.
			if (ModelStorageEnabled)
			{
				ProcessAdvancedSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}

			if (ModelStorageEnabled == false && Model == null)
			{
				if (_currentPerspective == null)
					_currentPerspective = perspective;

				// Builds the model with every advanced argument applied, including null ones. A
				// request with only some parameters therefore leaves the others empty.
				InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments);
				//Initialize Screen Title Values
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procurement Documents Catalog Management"));
			}

			ActionResult result = new EmptyResult();

			if (HasCreditsToPerformAction("ProcedureDocumentsCatalogManagement.AdvancedSearchAjax"))
			{
				if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
				{
					// Same credit, meta-action and fallback sequence as quick search, keyed on
					// "AdvancedSearchAjax".
					result = AdvancedSearchAjaxInternal();

					ExecuteAfterActionMetaAction("AdvancedSearchAjax");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureDocumentsCatalogManagement.AdvancedSearchAjax", "ProcedureDocumentsCatalogManagement", "BusinessLine");
					}
				}
				else
				{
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
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
                    result = View(ViewName, Model);
				}
			}
			return result;
		}
		#endregion AdvancedSearchAjax Methods

		/// <summary>
		/// Forwards every argument as null except the perspective, so both date filters end up null
		/// through the failed-parse branch.
		/// </summary>
		public ActionResult AdvancedSearchAjax()
		{
			return AdvancedSearchAjax((ProcedureDocumentsCatalogManagementPerspectiveEnum?)ProcedureDocumentsCatalogManagementPerspectiveEnum.Default, default(string), default(int?), default(long?), default(long?), default(int?), default(bool?), default(AlneDex.Services.Marketplace.Contracts.ProcedureProfile.ProcedureDocumentsCatalogIndexedSearchOrderParamDataContract?), default(bool?), default(int?), default(string), default(string));
		}
		/// <summary>
		/// Writes all eleven advanced values into the model. A null from a missing or bad argument
		/// overwrites any earlier criterion.
		/// </summary>
		protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
		{
			Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
			Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
			Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
			Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
			Model.SearchCriteria.Value.CatalogVersion.Value = _advancedSearchAjaxCatalogVersion;
			Model.SearchCriteria.Value.CreateDateFrom.Value = _advancedSearchAjaxCreateDateFrom;
			Model.SearchCriteria.Value.CreateDateTo.Value = _advancedSearchAjaxCreateDateTo;
		}

		#region Folder Methods
		/// <summary>
		/// The folder name and code are only kept in fields. The bound-argument method below does
		/// not copy them into the model, so only FolderInternal can act on them.
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult Folder(ProcedureDocumentsCatalogManagementPerspectiveEnum? perspective, string folderName, string folderCode)
		{
			_currentPerspective = perspective;
			_folderFolderName = folderName;
			_folderFolderCode = folderCode;

			if (ModelStorageEnabled)
			{
				// This call changes nothing in the model until an override fills in
				// ProcessFolderBoundArguments. The context URL is still updated.
				ProcessFolderBoundArguments();
				UpdateCurrentContextUrl();
			}

			if (ModelStorageEnabled == false && Model == null)
			{
				if (_currentPerspective == null)
					_currentPerspective = perspective;

				// The model is created with an empty argument callback, so the folder fields do
				// not reach it.
				InitializeModel(false, ProcessFolderBoundArguments);
				//Initialize Screen Title Values
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procurement Documents Catalog Management"));
			}

			ActionResult result = new EmptyResult();

			if (HasCreditsToPerformAction("ProcedureDocumentsCatalogManagement.Folder"))
			{
				if (ExecuteBeforeActionMetaAction("Folder"))
				{
					// The credit key, meta-action name and credit view key all use "Folder".
					// Renaming the action means changing all three.
					result = FolderInternal();

					ExecuteAfterActionMetaAction("Folder");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureDocumentsCatalogManagement.Folder", "ProcedureDocumentsCatalogManagement", "BusinessLine");
					}
				}
				else
				{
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
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
                    result = View(ViewName, Model);
				}
			}
			return result;
		}
		#endregion Folder Methods

		public ActionResult Folder()
		{
			return Folder((ProcedureDocumentsCatalogManagementPerspectiveEnum?)ProcedureDocumentsCatalogManagementPerspectiveEnum.Default, default(string), default(string));
		}
		/// <summary>
		/// Virtual and empty, so a derived controller can override it to bind the folder fields
		/// into the model.
		/// </summary>
		protected virtual void ProcessFolderBoundArguments()
		{
		}

		#region DeleteFolder Methods
		/// <summary>
		/// Same pipeline as Folder, but it stores the arguments in separate _deleteFolder fields
		/// and hands off to DeleteFolderInternal.
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult DeleteFolder(ProcedureDocumentsCatalogManagementPerspectiveEnum? perspective, string folderName, string folderCode)
		{
			_currentPerspective = perspective;
			_deleteFolderFolderName = folderName;
			_deleteFolderFolderCode = folderCode;

			if (ModelStorageEnabled)
			{
				// Like Folder, it binds nothing here, and the folder name and code are used only
				// by DeleteFolderInternal.
				ProcessDeleteFolderBoundArguments();
				UpdateCurrentContextUrl();
			}

			if (ModelStorageEnabled == false && Model == null)
			{
				if (_currentPerspective == null)
					_currentPerspective = perspective;

				InitializeModel(false, ProcessDeleteFolderBoundArguments);
				//Initialize Screen Title Values
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Procurement Documents Catalog Management"));
			}

			ActionResult result = new EmptyResult();

			if (HasCreditsToPerformAction("ProcedureDocumentsCatalogManagement.DeleteFolder"))
			{
				if (ExecuteBeforeActionMetaAction("DeleteFolder"))
				{
					// The result comes straight from DeleteFolderInternal. The credit is charged
					// afterwards only if IsActionSuccesful reports success.
					result = DeleteFolderInternal();

					ExecuteAfterActionMetaAction("DeleteFolder");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureDocumentsCatalogManagement.DeleteFolder", "ProcedureDocumentsCatalogManagement", "BusinessLine");
					}
				}
				else
				{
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
				// With too few credits the delete is never attempted. Ajax callers get the empty
				// result, and page requests get the re-rendered view.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
                    result = View(ViewName, Model);
				}
			}
			return result;
		}
		#endregion DeleteFolder Methods

		/// <summary>
		/// Calling this with no arguments passes null for both the folder name and the folder code.
		/// </summary>
		public ActionResult DeleteFolder()
		{
			return DeleteFolder((ProcedureDocumentsCatalogManagementPerspectiveEnum?)ProcedureDocumentsCatalogManagementPerspectiveEnum.Default, default(string), default(string));
		}
		/// <summary>
		/// Empty override point matching ProcessFolderBoundArguments.
		/// </summary>
		protected virtual void ProcessDeleteFolderBoundArguments()
		{
		}

		/// <summary>
		/// Builds the default page: it initializes the model, then the screen elements, then clears
		/// the title fields before rendering.
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
			InitModel();
			InitializeElements();

			// Runs after element setup, so the title fields that InitializeElements may have
			// filled are cleared before the view is rendered.
			CleanUpTitleFields();

            return View(ViewName, Model);
		}
	}
}
