/*
 * Serves the admin IPs management screen's actions over GET or POST: reset, save, quick and
 * advanced search, and opening or deleting a folder. Every action follows one pipeline: store the
 * perspective and any arguments in controller fields, copy them into the model, check credits, run
 * the before-action meta action, call the matching Internal method, then run the after-action and
 * record the credit on success. The copy into the model happens at once when model storage is
 * enabled, or, when storage is off and no model exists yet, through a Process…BoundArguments
 * callback handed to InitializeModel. If the credit or before-action check fails, an Ajax caller
 * gets an EmptyResult while a normal request gets the full view rebuilt from the current model.
 */
using AlneDex.Mvc.Community.Users.Controllers;
using AlneDex.Mvc.Community.Users.Models;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Services.Community.Contracts.Users;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	public abstract partial class AdminIpsManagementControllerGenerated : CommunityManagementControllerBase<AdminIpsManagementModel>
	{
		/// <summary>
		/// Takes only a perspective, so unlike the other actions nothing is copied into an existing
		/// model, and InitializeModel is called without a bound-argument callback.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResetSearchAjax(AdminIpsManagementPerspectiveEnum? perspective)
		{
			// The perspective is stored before any model setup, so every later step sees the value
			// of this request, including null when none was bound.
			this._currentPerspective = perspective;
			// A model is built only when storage is disabled and none exists yet. With storage
			// enabled, this method leaves creation of the model to other code.
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}
				this.InitializeModel();
				// The page name is set after InitializeModel, since this line dereferences Model
				// and relies on that call having assigned it.
				this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Admin Ips Management"));
			}
			// This default is what an Ajax caller receives on either failure path, because only
			// non-Ajax requests replace it with a view.
			ActionResult ret = new EmptyResult();
			// The credit check key has no screen code, while the credit recorded on success is
			// prefixed with it. With ScreenCode "S", for example, the check uses
			// "AdminIpsManagement.ResetSearchAjax" and the credit uses
			// "S.AdminIpsManagement.ResetSearchAjax".
			if (this.HasCreditsToPerformAction("AdminIpsManagement.ResetSearchAjax"))
			{
				if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
				{
					// The after-action hook runs whenever the Internal call returns, even if it
					// failed. IsActionSuccesful then decides whether a credit is recorded.
					ret = ResetSearchAjaxInternal();
					this.ExecuteAfterActionMetaAction("ResetSearchAjax");
					if (this.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdminIpsManagement.ResetSearchAjax", "AdminIpsManagement", "Community");
					}
				}
				else
				{
					// The failure message is added for both request kinds, so an Ajax caller still
					// gets it through whatever carries messages, even though its response body is
					// empty.
					this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
					if (!this.Request.IsAjaxRequest())
					{
						// The elements are initialized before View so the full page is complete
						// when it is rendered with the unchanged model.
						InitializeElements();
						ret = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				// This path mirrors the before-action failure but reports insufficient credits,
				// and the Internal method is never called.
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					InitializeElements();
					ret = View(this.ViewName, this.Model);
				}
			}
			return ret;
		}

		/// <summary>
		/// Delegates with the Default perspective, so a bare request never runs with a null
		/// perspective.
		/// </summary>
		public ActionResult ResetSearchAjax()
		{
			return this.ResetSearchAjax(AdminIpsManagementPerspectiveEnum.Default);
		}

		/// <summary>
		/// Stores all eleven bound values in fields so ProcessSaveSearchAjaxBoundArguments can
		/// apply them later, either right away or from inside InitializeModel.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult SaveSearchAjax(AdminIpsManagementPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AdminIpsSearchOrderParamDataContract? orderParam, bool? searchExecuted, string iP)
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
			this._saveSearchAjaxIP = iP;
			// With storage enabled, the model is updated in place and the context URL refreshed.
			// The branch below is then skipped, so the arguments are applied only once per
			// request.
			if (this.ModelStorageEnabled)
			{
				this.ProcessSaveSearchAjaxBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}
				// The method group is passed as a callback, leaving InitializeModel to choose when
				// the saved arguments are applied to the new model.
				this.InitializeModel(ProcessSaveSearchAjaxBoundArguments);
				this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Admin Ips Management"));
			}
			ActionResult ret = new EmptyResult();
			if (this.HasCreditsToPerformAction("AdminIpsManagement.SaveSearchAjax"))
			{
				if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
				{
					ret = SaveSearchAjaxInternal();
					this.ExecuteAfterActionMetaAction("SaveSearchAjax");
					if (this.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdminIpsManagement.SaveSearchAjax", "AdminIpsManagement", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
					if (!this.Request.IsAjaxRequest())
					{
						InitializeElements();
						ret = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					InitializeElements();
					ret = View(this.ViewName, this.Model);
				}
			}
			return ret;
		}

		public ActionResult SaveSearchAjax()
		{
			// Every argument is null. In storage-enabled mode, these nulls overwrite the stored
			// search text, paging, order, IP and flags through
			// ProcessSaveSearchAjaxBoundArguments.
			return this.SaveSearchAjax(AdminIpsManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null);
		}

		/// <summary>
		/// Assigns each saved field as it is, so a null argument clears the model value instead of
		/// keeping it. Model and SearchCriteria.Value must be non-null before this runs. An
		/// override can change how the arguments map onto the model.
		/// </summary>
		protected virtual void ProcessSaveSearchAjaxBoundArguments()
		{
			this.Model.SearchCriteria.Value.AllWords2Search.Value = this._saveSearchAjaxAllWords2Search;
			this.Model.PageNumber.Value = this._saveSearchAjaxPageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = this._saveSearchAjaxStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = this._saveSearchAjaxEndIdx;
			this.Model.CurrentPagingStyle.Value = this._saveSearchAjaxCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = this._saveSearchAjaxDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = this._saveSearchAjaxOrderParam;
			this.Model.SearchExecuted.Value = this._saveSearchAjaxSearchExecuted;
			this.Model.SearchCriteria.Value.IP.Value = this._saveSearchAjaxIP;
		}

		/// <summary>
		/// Binds only the search text and the advanced-parameters flag. Paging, order, IP and the
		/// executed flag already in the model are left alone.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult QuickSearchAjax(AdminIpsManagementPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
		{
			this._currentPerspective = perspective;
			this._quickSearchAjaxAllWords2Search = allWords2Search;
			this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			if (this.ModelStorageEnabled)
			{
				this.ProcessQuickSearchAjaxBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}
				// As in the other actions, the quick-search callback runs inside InitializeModel
				// only when a new model is being built.
				this.InitializeModel(ProcessQuickSearchAjaxBoundArguments);
				this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Admin Ips Management"));
			}
			ActionResult ret = new EmptyResult();
			if (this.HasCreditsToPerformAction("AdminIpsManagement.QuickSearchAjax"))
			{
				if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
				{
					ret = QuickSearchAjaxInternal();
					this.ExecuteAfterActionMetaAction("QuickSearchAjax");
					if (this.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdminIpsManagement.QuickSearchAjax", "AdminIpsManagement", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
					if (!this.Request.IsAjaxRequest())
					{
						InitializeElements();
						ret = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					InitializeElements();
					ret = View(this.ViewName, this.Model);
				}
			}
			return ret;
		}

		public ActionResult QuickSearchAjax()
		{
			// Passing null for both values clears the search text and the advanced flag when
			// storage is enabled.
			return this.QuickSearchAjax(AdminIpsManagementPerspectiveEnum.Default, null, null);
		}

		/// <summary>
		/// Touches just two properties, which is what makes a quick search keep the paging and
		/// order of the previous search.
		/// </summary>
		protected virtual void ProcessQuickSearchAjaxBoundArguments()
		{
			this.Model.SearchCriteria.Value.AllWords2Search.Value = this._quickSearchAjaxAllWords2Search;
			this.Model.DisplayAdvancedParams.Value = this._quickSearchAjaxDisplayAdvancedParams;
		}

		/// <summary>
		/// Takes the same values as SaveSearchAjax except popupModelKey, and keeps them in its own
		/// fields, so the two actions never share saved state.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult AdvancedSearchAjax(AdminIpsManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AdminIpsSearchOrderParamDataContract? orderParam, bool? searchExecuted, string iP)
		{
			this._currentPerspective = perspective;
			this._advancedSearchAjaxAllWords2Search = allWords2Search;
			this._advancedSearchAjaxPageNumber = pageNumber;
			this._advancedSearchAjaxStartIdx = startIdx;
			this._advancedSearchAjaxEndIdx = endIdx;
			this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			this._advancedSearchAjaxOrderParam = orderParam;
			this._advancedSearchAjaxSearchExecuted = searchExecuted;
			this._advancedSearchAjaxIP = iP;
			// Applying the arguments before UpdateCurrentContextUrl means the refreshed URL is
			// computed after the model holds the new criteria.
			if (this.ModelStorageEnabled)
			{
				this.ProcessAdvancedSearchAjaxBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}
				this.InitializeModel(ProcessAdvancedSearchAjaxBoundArguments);
				this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Admin Ips Management"));
			}
			ActionResult ret = new EmptyResult();
			if (this.HasCreditsToPerformAction("AdminIpsManagement.AdvancedSearchAjax"))
			{
				if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
				{
					ret = AdvancedSearchAjaxInternal();
					this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
					if (this.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdminIpsManagement.AdvancedSearchAjax", "AdminIpsManagement", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
					if (!this.Request.IsAjaxRequest())
					{
						InitializeElements();
						ret = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					InitializeElements();
					ret = View(this.ViewName, this.Model);
				}
			}
			return ret;
		}

		public ActionResult AdvancedSearchAjax()
		{
			// Ten nulls, one for each search argument, so in storage-enabled mode this resets
			// every criterion the advanced search binds.
			return this.AdvancedSearchAjax(AdminIpsManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null);
		}

		/// <summary>
		/// Same mapping as ProcessSaveSearchAjaxBoundArguments, but it reads the advanced-search
		/// fields.
		/// </summary>
		protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
		{
			this.Model.SearchCriteria.Value.AllWords2Search.Value = this._advancedSearchAjaxAllWords2Search;
			this.Model.PageNumber.Value = this._advancedSearchAjaxPageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = this._advancedSearchAjaxStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = this._advancedSearchAjaxEndIdx;
			this.Model.CurrentPagingStyle.Value = this._advancedSearchAjaxCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = this._advancedSearchAjaxDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = this._advancedSearchAjaxOrderParam;
			this.Model.SearchExecuted.Value = this._advancedSearchAjaxSearchExecuted;
			this.Model.SearchCriteria.Value.IP.Value = this._advancedSearchAjaxIP;
		}

		/// <summary>
		/// The folder name and code are kept in fields, but ProcessFolderBoundArguments is empty
		/// here, so they reach the model only if a derived class overrides it. The fields stay on
		/// the controller for the rest of the request.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult Folder(AdminIpsManagementPerspectiveEnum? perspective, string folderName, string folderCode)
		{
			this._currentPerspective = perspective;
			this._folderFolderName = folderName;
			this._folderFolderCode = folderCode;
			if (this.ModelStorageEnabled)
			{
				this.ProcessFolderBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}
				this.InitializeModel(ProcessFolderBoundArguments);
				this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Admin Ips Management"));
			}
			ActionResult ret = new EmptyResult();
			if (this.HasCreditsToPerformAction("AdminIpsManagement.Folder"))
			{
				if (this.ExecuteBeforeActionMetaAction("Folder"))
				{
					ret = FolderInternal();
					this.ExecuteAfterActionMetaAction("Folder");
					if (this.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdminIpsManagement.Folder", "AdminIpsManagement", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("Folder");
					if (!this.Request.IsAjaxRequest())
					{
						InitializeElements();
						ret = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					InitializeElements();
					ret = View(this.ViewName, this.Model);
				}
			}
			return ret;
		}

		public ActionResult Folder()
		{
			// Both folder values are null in this overload. Only the perspective is set.
			return this.Folder(AdminIpsManagementPerspectiveEnum.Default, null, null);
		}

		/// <summary>
		/// Empty by default, so the storage-enabled branch and InitializeModel get a no-op callback
		/// unless it is overridden.
		/// </summary>
		protected virtual void ProcessFolderBoundArguments()
		{
		}

		/// <summary>
		/// Has the same shape as Folder but its own fields, so deleting a folder never reads values
		/// stored by Folder.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult DeleteFolder(AdminIpsManagementPerspectiveEnum? perspective, string folderName, string folderCode)
		{
			this._currentPerspective = perspective;
			this._deleteFolderFolderName = folderName;
			this._deleteFolderFolderCode = folderCode;
			if (this.ModelStorageEnabled)
			{
				this.ProcessDeleteFolderBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}
				this.InitializeModel(ProcessDeleteFolderBoundArguments);
				this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Admin Ips Management"));
			}
			ActionResult ret = new EmptyResult();
			if (this.HasCreditsToPerformAction("AdminIpsManagement.DeleteFolder"))
			{
				if (this.ExecuteBeforeActionMetaAction("DeleteFolder"))
				{
					// DeleteFolderInternal runs only after both the credit check and the
					// before-action check pass.
					ret = DeleteFolderInternal();
					this.ExecuteAfterActionMetaAction("DeleteFolder");
					if (this.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AdminIpsManagement.DeleteFolder", "AdminIpsManagement", "Community");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("DeleteFolder");
					if (!this.Request.IsAjaxRequest())
					{
						InitializeElements();
						ret = View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					InitializeElements();
					ret = View(this.ViewName, this.Model);
				}
			}
			return ret;
		}

		public ActionResult DeleteFolder()
		{
			return this.DeleteFolder(AdminIpsManagementPerspectiveEnum.Default, null, null);
		}

		/// <summary>
		/// A no-op by default. Overriding it is the only way here to push the delete arguments into
		/// the model before DeleteFolderInternal runs.
		/// </summary>
		protected virtual void ProcessDeleteFolderBoundArguments()
		{
		}
	}
}
