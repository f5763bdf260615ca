using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewActions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
	/// <summary>
	/// A generated base class for the 'Default.ContractNoticeManagementIFrame' view's controller.
	/// </summary>
	/// <remarks>
	/// This class' implementation should not be edited, as its regeneration would overwrite any changes.
	/// In order to customize its behavior, create an inheriting class and override the virtual methods.
	/// </remarks>
	public abstract partial class ContractNoticeManagementIFrameControllerGenerated: CommunityManagementControllerBase<ContractNoticeManagementIFrameModel> {

		/// <summary>
		/// Processes the bound action parameters.
		/// </summary>
		protected virtual void ProcessAdvancedSearchAjaxBoundArguments() {
			// This copies every bound search argument into the model, so the model and the current
			// context URL describe the same search. SearchCriteria.Value is dereferenced for many
			// fields, so it must already be non-null when this runs.
			this.Model.ExternalId.Value = _advancedSearchAjaxExternalId;
			this.Model.LogicalId.Value = _advancedSearchAjaxLogicalId;
			this.Model.CompanyCode.Value = _advancedSearchAjaxCompanyCode;
			this.Model.LanguageCode.Value = _advancedSearchAjaxLanguageCode;
			this.Model.AuthorityVatNumbers.Value = _advancedSearchAjaxAuthorityVat;
			this.Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
			this.Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
			this.Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
			this.Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
			this.Model.SearchCriteria.Value.AuthorityName.Value = _advancedSearchAjaxAuthorityName;
			this.Model.SearchCriteria.Value.Reference.Value = _advancedSearchAjaxReference;
			this.Model.SearchCriteria.Value.Description.Value = _advancedSearchAjaxDescription;
			this.Model.SearchCriteria.Value.MainCategory.Value = _advancedSearchAjaxMainCategory;
			this.Model.MainCategoryText.Value = _advancedSearchAjaxMainCategoryText;
			this.Model.SearchCriteria.Value.CategorizationSystemCode.Value = _advancedSearchAjaxCategorizationSystemCode;
			this.Model.SearchCriteria.Value.Country.Value = _advancedSearchAjaxCountry;
			this.Model.SearchCriteria.Value.Region.Value = _advancedSearchAjaxRegion;
			this.Model.SearchCriteria.Value.Regulation.Value = _advancedSearchAjaxRegulation;
			this.Model.SearchCriteria.Value.RequestType.Value = _advancedSearchAjaxRequestType;
			this.Model.SearchCriteria.Value.RequestStatus.Value = _advancedSearchAjaxRequestStatus;
			this.Model.SearchCriteria.Value.ProcedureType.Value = _advancedSearchAjaxProcedureType;
			this.Model.SearchCriteria.Value.PublishDateFrom.Value = _advancedSearchAjaxPublishDateFrom;
			this.Model.SearchCriteria.Value.PublishDateTo.Value = _advancedSearchAjaxPublishDateTo;
			this.Model.SearchCriteria.Value.TendersDeadlineFrom.Value = _advancedSearchAjaxTendersDeadlineFrom;
			this.Model.SearchCriteria.Value.TendersDeadlineTo.Value = _advancedSearchAjaxTendersDeadlineTo;
			this.Model.SearchCriteria.Value.OpenDateFrom.Value = _advancedSearchAjaxOpenDateFrom;
			this.Model.SearchCriteria.Value.OpenDateTo.Value = _advancedSearchAjaxOpenDateTo;
		}



		/// <summary>
		/// Processes the bound action parameters.
		/// </summary>
		protected virtual void ProcessFolderBoundArguments() {
			// Only the shared identity fields are copied into the model. folderName and folderCode
			// stay in their private fields for FolderInternal to read.
			this.Model.ExternalId.Value = _folderExternalId;
			this.Model.LogicalId.Value = _folderLogicalId;
			this.Model.CompanyCode.Value = _folderCompanyCode;
			this.Model.LanguageCode.Value = _folderLanguageCode;
			this.Model.AuthorityVatNumbers.Value = _folderAuthorityVat;
		}



		/// <summary>
		/// Processes the bound action parameters.
		/// </summary>
		protected virtual void ProcessDeleteFolderBoundArguments() {
			// As with Folder, only the identity fields reach the model. The folder name and code
			// stay in _deleteFolderFolderName and _deleteFolderFolderCode.
			this.Model.ExternalId.Value = _deleteFolderExternalId;
			this.Model.LogicalId.Value = _deleteFolderLogicalId;
			this.Model.CompanyCode.Value = _deleteFolderCompanyCode;
			this.Model.LanguageCode.Value = _deleteFolderLanguageCode;
			this.Model.AuthorityVatNumbers.Value = _deleteFolderAuthorityVat;
		}



		/// <summary>
		/// Processes the bound action parameters.
		/// </summary>
		protected virtual void ProcessAddVATNumbersBoundArguments() {
		}



		/// <summary>
		/// Processes the bound action parameters.
		/// </summary>
		protected virtual void ProcessDeleteVATNumberBoundArguments() {
		}



		/// <summary>
		/// Invokes the view's 'folder' action on GET and POST requests.
		/// </summary>
		/// <param name="perspective">The view's perspective.</param>
		/// <param name="externalId">The call's parameter. Takes it's value from ContractNoticeManagementIFrameModel.ExternalId.</param>
		/// <param name="logicalId">The call's parameter. Takes it's value from ContractNoticeManagementIFrameModel.LogicalId.</param>
		/// <param name="companyCode">The call's parameter. Takes it's value from ContractNoticeManagementIFrameModel.CompanyCode.</param>
		/// <param name="languageCode">The call's parameter. Takes it's value from ContractNoticeManagementIFrameModel.LanguageCode.</param>
		/// <param name="authorityVat">The call's parameter. Takes it's value from ContractNoticeManagementIFrameModel.AuthorityVatNumbers.</param>
		/// <param name="folderName">The folder's name.</param>
		/// <param name="folderCode">The folder's code.</param>
		/// <returns></returns>
		[AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
		public ActionResult Folder(
			ContractNoticeManagementIFramePerspectiveEnum? perspective,
			string externalId,
			string logicalId,
			string companyCode,
			string languageCode,
			string authorityVat,
			string folderName,
			string folderCode
		) {
			// The perspective is nullable, so a request without one stores null here. Only the
			// parameterless overload supplies Default.
			_currentPerspective = perspective;
			_folderExternalId = externalId;
			_folderLogicalId = logicalId;
			_folderCompanyCode = companyCode;
			_folderLanguageCode = languageCode;
			_folderAuthorityVat = authorityVat;
			_folderFolderName = folderName;
			_folderFolderCode = folderCode;

			// Bound arguments reach the model and the context URL only when model storage is
			// enabled. When it is disabled, the private fields set above are the only place they
			// are kept.
			if (ModelStorageEnabled) {
				ProcessFolderBoundArguments();
				UpdateCurrentContextUrl();
			}

			// This is the default result. An Ajax request that fails the credit check or the
			// pre-action rule gets an empty response, and only the added message reports the
			// failure.
			ActionResult result = new EmptyResult();
			// Credits are checked against the bare action key. The charge below uses the same key
			// prefixed with ScreenCode.
			if (HasCreditsToPerformAction("ContractNoticeManagementIFrame.Folder")) {
				if (this.ExecuteBeforeActionMetaAction("Folder")) {
					// The after-action meta action runs only when the pre-action rule passed and
					// the action body has run.
					result = FolderInternal();

					this.ExecuteAfterActionMetaAction("Folder");

					// Credits are charged only after the after-action meta action. That meta
					// action can therefore still affect whether IsActionSuccesful reports success
					// and a charge is made.
					if (IsActionSuccesful()) {
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractNoticeManagementIFrame.Folder", "ContractNoticeManagementIFrame", "Community");
					}
				}
				else {
					AddExecuteBeforeActionFailedMessage("Folder");

					// A non-Ajax request has the full view re-rendered so the failure message can
					// be shown. InitializeElements must run before View so the page's elements are
					// built.
					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
			}
			else {
				// The credit check happens before the pre-action rule. With insufficient credits,
				// the pre-action meta action never runs.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}

			return result;
		}

		/// <summary>
		/// Creates the controller action.
		/// </summary>
		/// <returns>The controller action.</returns>
		public ActionResult Folder() {
			// This parameterless overload runs the full action with the Default perspective and
			// every string argument null.
			return Folder(
				perspective: ContractNoticeManagementIFramePerspectiveEnum.Default,
				externalId: default(string),
				logicalId: default(string),
				companyCode: default(string),
				languageCode: default(string),
				authorityVat: default(string),
				folderName: default(string),
				folderCode: default(string)
			);
		}



		/// <summary>
		/// Invokes the view's 'deleteFolder' action on GET and POST requests.
		/// </summary>
		/// <param name="perspective">The view's perspective.</param>
		/// <param name="externalId">The call's parameter. Takes it's value from ContractNoticeManagementIFrameModel.ExternalId.</param>
		/// <param name="logicalId">The call's parameter. Takes it's value from ContractNoticeManagementIFrameModel.LogicalId.</param>
		/// <param name="companyCode">The call's parameter. Takes it's value from ContractNoticeManagementIFrameModel.CompanyCode.</param>
		/// <param name="languageCode">The call's parameter. Takes it's value from ContractNoticeManagementIFrameModel.LanguageCode.</param>
		/// <param name="authorityVat">The call's parameter. Takes it's value from ContractNoticeManagementIFrameModel.AuthorityVatNumbers.</param>
		/// <param name="folderName">The folder's name.</param>
		/// <param name="folderCode">The folder's code.</param>
		/// <returns></returns>
		[AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
		public ActionResult DeleteFolder(
			ContractNoticeManagementIFramePerspectiveEnum? perspective,
			string externalId,
			string logicalId,
			string companyCode,
			string languageCode,
			string authorityVat,
			string folderName,
			string folderCode
		) {
			// These parameters mirror Folder's. The values are kept in the deleteFolder fields so
			// the two actions do not share state.
			_currentPerspective = perspective;
			_deleteFolderExternalId = externalId;
			_deleteFolderLogicalId = logicalId;
			_deleteFolderCompanyCode = companyCode;
			_deleteFolderLanguageCode = languageCode;
			_deleteFolderAuthorityVat = authorityVat;
			_deleteFolderFolderName = folderName;
			_deleteFolderFolderCode = folderCode;

			if (ModelStorageEnabled) {
				ProcessDeleteFolderBoundArguments();
				UpdateCurrentContextUrl();
			}

			ActionResult result = new EmptyResult();
			// This follows the same check, run, then charge order as Folder, with the key of this
			// action.
			if (HasCreditsToPerformAction("ContractNoticeManagementIFrame.DeleteFolder")) {
				if (this.ExecuteBeforeActionMetaAction("DeleteFolder")) {
					result = DeleteFolderInternal();

					this.ExecuteAfterActionMetaAction("DeleteFolder");

					if (IsActionSuccesful()) {
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractNoticeManagementIFrame.DeleteFolder", "ContractNoticeManagementIFrame", "Community");
					}
				}
				else {
					AddExecuteBeforeActionFailedMessage("DeleteFolder");

					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
			}
			else {
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}

			return result;
		}

		/// <summary>
		/// Creates the controller action.
		/// </summary>
		/// <returns>The controller action.</returns>
		public ActionResult DeleteFolder() {
			return DeleteFolder(
				perspective: ContractNoticeManagementIFramePerspectiveEnum.Default,
				externalId: default(string),
				logicalId: default(string),
				companyCode: default(string),
				languageCode: default(string),
				authorityVat: default(string),
				folderName: default(string),
				folderCode: default(string)
			);
		}



		/// <summary>
		/// Invokes the view's 'addVATNumbers' action on GET requests.
		/// </summary>
		/// <param name="perspective">The view's perspective.</param>
		/// <param name="popUpModelKey">The call's parameter. Takes it's value from ContractNoticeManagementIFrame.AddVATNumbersPopUp_Model.</param>
		/// <returns></returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult AddVATNumbers(
			ContractNoticeManagementIFramePerspectiveEnum? perspective,
			string popUpModelKey
		) {
			_currentPerspective = perspective;
			// The popup model key is kept only in this field. ProcessAddVATNumbersBoundArguments
			// copies nothing into the model.
			_addVATNumbersPopUpModelKey = popUpModelKey;

			if (ModelStorageEnabled) {
				// The bound-argument step is empty for this action, so only the context URL is
				// updated here.
				ProcessAddVATNumbersBoundArguments();
				UpdateCurrentContextUrl();
			}

			ActionResult result = new EmptyResult();
			// This follows the same credit, pre-action, run, then charge sequence as Folder, with
			// the AddVATNumbers key.
			if (HasCreditsToPerformAction("ContractNoticeManagementIFrame.AddVATNumbers")) {
				if (this.ExecuteBeforeActionMetaAction("AddVATNumbers")) {
					result = AddVATNumbersInternal();

					this.ExecuteAfterActionMetaAction("AddVATNumbers");

					if (IsActionSuccesful()) {
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractNoticeManagementIFrame.AddVATNumbers", "ContractNoticeManagementIFrame", "Community");
					}
				}
				else {
					AddExecuteBeforeActionFailedMessage("AddVATNumbers");

					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
			}
			else {
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}

			return result;
		}

		/// <summary>
		/// Creates the controller action.
		/// </summary>
		/// <returns>The controller action.</returns>
		public ActionResult AddVATNumbers() {
			// Called without arguments, the action gets the Default perspective and a null popup
			// model key.
			return AddVATNumbers(
				perspective: ContractNoticeManagementIFramePerspectiveEnum.Default,
				popUpModelKey: default(string)
			);
		}

		/// <summary>
		/// Triggers the view event's actual business logic.
		/// </summary>
		/// <returns>The event's execution result.</returns>
		protected virtual ActionResult AddVATNumbersInternal() {
			// Elements are initialized before the view actions, and the view is rendered after
			// both. The view actions are then built on the initialized elements.
			InitializeElements();
			this.InitializeViewActions();

			return View(this.ViewName, this.Model);
		}



		/// <summary>
		/// Invokes the view's 'deleteVATNumber' action on GET requests.
		/// </summary>
		/// <param name="perspective">The view's perspective.</param>
		/// <param name="selected">The call's parameter. Takes it's value from hidden.</param>
		/// <returns></returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult DeleteVATNumber(
			ContractNoticeManagementIFramePerspectiveEnum? perspective,
			string selected
		) {
			_currentPerspective = perspective;
			// The selected value is kept only in this field. ProcessDeleteVATNumberBoundArguments
			// copies nothing into the model.
			_deleteVATNumberSelected = selected;

			if (ModelStorageEnabled) {
				ProcessDeleteVATNumberBoundArguments();
				UpdateCurrentContextUrl();
			}

			ActionResult result = new EmptyResult();
			// This uses the same check, run, then charge order as the other actions, with the
			// DeleteVATNumber key.
			if (HasCreditsToPerformAction("ContractNoticeManagementIFrame.DeleteVATNumber")) {
				if (this.ExecuteBeforeActionMetaAction("DeleteVATNumber")) {
					result = DeleteVATNumberInternal();

					this.ExecuteAfterActionMetaAction("DeleteVATNumber");

					if (IsActionSuccesful()) {
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ContractNoticeManagementIFrame.DeleteVATNumber", "ContractNoticeManagementIFrame", "Community");
					}
				}
				else {
					AddExecuteBeforeActionFailedMessage("DeleteVATNumber");

					if (!Request.IsAjaxRequest()) {
						InitializeElements();
						result = View(this.ViewName, this.Model);
					}
				}
			}
			else {
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest()) {
					InitializeElements();
					result = View(this.ViewName, this.Model);
				}
			}

			return result;
		}

		/// <summary>
		/// Creates the controller action.
		/// </summary>
		/// <returns>The controller action.</returns>
		public ActionResult DeleteVATNumber() {
			// Called without arguments, the action gets the Default perspective and a null
			// selection.
			return DeleteVATNumber(
				perspective: ContractNoticeManagementIFramePerspectiveEnum.Default,
				selected: default(string)
			);
		}

		/// <summary>
		/// Triggers the view event's actual business logic.
		/// </summary>
		/// <returns>The event's execution result.</returns>
		protected virtual ActionResult DeleteVATNumberInternal() {
			// InitializeElements comes before InitializeViewActions here as well, so the view is
			// rendered with both in place.
			InitializeElements();
			this.InitializeViewActions();

			return View(this.ViewName, this.Model);
		}



		/// <summary>
		/// Triggers the view event's actual business logic.
		/// </summary>
		/// <returns>The event's execution result.</returns>
		protected virtual ActionResult IndexInternal() {
			// The model is initialized first so that elements are built on it. Title fields are
			// cleaned up only after that, just before the view is rendered.
			InitModel();
			InitializeElements();
			CleanUpTitleFields();

			return View(this.ViewName, this.Model);
		}
	}
}
