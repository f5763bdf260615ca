using System.Web.Mvc;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.Mvc.Community.Users.Models;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Users.Controllers.Generated
{
	/// <summary>
	/// Controller responsible for managing <see cref="AlneDex.Mvc.Community.Users.Models.UserManagementModel"/>.
	/// </summary>
	public abstract partial class UserManagementControllerGenerated : CommunityManagementControllerBase<UserManagementModel>
	{
		#region Generated

		/// <summary>
		/// Method responsible for processing of all bound arguments for <see cref="AdvancedSearchAjax"/>. 
		/// </summary>
		protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
		{

			// Copies the AdvancedSearchAjax arguments captured from the request into the search
			// criteria and paging state of the model. Each assignment overwrites the stored value,
			// so a null argument clears that criterion rather than keeping the previous one.
			Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
			Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
			// StartIdx and EndIdx are copied as given, alongside PageNumber; nothing here checks
			// that they agree with PageNumber or with each other.
			Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
			Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
			Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
			Model.SearchCriteria.Value.UserCode.Value = _advancedSearchAjaxUserCode;
			Model.SearchCriteria.Value.CompleteName.Value = _advancedSearchAjaxCompleteName;
			Model.SearchCriteria.Value.DisplayName.Value = _advancedSearchAjaxDisplayName;
			Model.SearchCriteria.Value.UserName.Value = _advancedSearchAjaxUserName;
			Model.SearchCriteria.Value.Email.Value = _advancedSearchAjaxEmail;
			Model.SearchCriteria.Value.CreateDateFrom.Value = _advancedSearchAjaxCreateDateFrom;
			Model.SearchCriteria.Value.CreateDateTo.Value = _advancedSearchAjaxCreateDateTo;
			Model.SearchCriteria.Value.JobTitle.Value = _advancedSearchAjaxJobTitle;
			Model.SearchCriteria.Value.IdNumber.Value = _advancedSearchAjaxIdNumber;
			Model.SearchCriteria.Value.Phone.Value = _advancedSearchAjaxPhone;
			Model.SearchCriteria.Value.Fax.Value = _advancedSearchAjaxFax;
			Model.SearchCriteria.Value.MemberIn.Value = _advancedSearchAjaxMemberIn;
			Model.MemberInText.Value = _advancedSearchAjaxMemberInText;
			Model.SearchCriteria.Value.State.Value = _advancedSearchAjaxState;
			Model.SearchCriteria.Value.Gender.Value = _advancedSearchAjaxGender;
			Model.SearchCriteria.Value.Address.Value = _advancedSearchAjaxAddress;
			Model.SearchCriteria.Value.ZipCode.Value = _advancedSearchAjaxZipCode;
			Model.SearchCriteria.Value.Province.Value = _advancedSearchAjaxProvince;
			Model.SearchCriteria.Value.Country.Value = _advancedSearchAjaxCountry;
		}

		/// <summary>
		/// <see cref="AlneDex.Mvc.Community.Users.Controllers.UserManagementController.Folder"/>
		/// </summary>
		/// <param name="perspective"> Perspective </param>
		/// <returns> ActionResult</returns>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult Folder(UserManagementPerspectiveEnum? perspective, string folderName, string folderCode){
			// The arguments are kept in fields first because ProcessFolderBoundArguments and
			// FolderInternal read them later, not from the method parameters.
			_currentPerspective =  perspective;
				_folderFolderName = folderName;
				_folderFolderCode = folderCode;



			// Bound arguments are pushed into the model and the context URL refreshed only when
			// model storage is on; otherwise the captured fields stay unused by this method.
			if (this.ModelStorageEnabled)
			{
				ProcessFolderBoundArguments();
				UpdateCurrentContextUrl();
			}

			// EmptyResult is the fallback for Ajax requests on the failure paths, where no view is
			// rendered and only the added message is left for the caller.
			ActionResult result = new EmptyResult();

			// The credit check runs before the before-action meta action, so an action without
			// credits never reaches FolderInternal and is never charged.
			if (!HasCreditsToPerformAction("UserManagement.Folder"))
			{
				AddCreditsInsufficientMessage();
				// Full page requests get the screen view back with the insufficient-credits
				// message; Ajax requests fall through with the empty result.
				if( !Request.IsAjaxRequest() )
				{
				    InitializeElements();
					result = View( ViewName, Model );
				}


				return result;

			}

			// The action body runs only when the before-action meta action allows it; a refusal
			// adds a failure message instead.
			if (ExecuteBeforeActionMetaAction("Folder"))
			{
				// Call virtual entry point.
				result = FolderInternal();
				ExecuteAfterActionMetaAction("Folder");

				// A view is charged against credits only after the action reports success, so
				// failed attempts cost nothing. The key is ScreenCode followed by
				// ".UserManagement.Folder", which differs from the key used in the credit check
				// above.
				if(IsActionSuccesful())
				{
					Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".UserManagement.Folder", "UserManagement", "Community");
				}

			}
			else
			{
	            AddExecuteBeforeActionFailedMessage("Folder");

				
				if( !Request.IsAjaxRequest() )
				{
				    InitializeElements();
					result = View( ViewName, Model );
				}
				
			}
			return result;
		}

		/// <summary>
		/// <see cref="AlneDex.Mvc.Community.Users.Controllers.UserManagementController.Folder"/>
		/// </summary>
		/// <returns> ActionResult</returns>
		public ActionResult Folder()
		{
 			// The parameterless overload runs with the default perspective and no folder name or
 			// code.
 			return Folder( UserManagementPerspectiveEnum.Default, null, null );
		}

		/// <summary>
		/// Method responsible for processing of all bound arguments for <see cref="Folder"/>. 
		/// </summary>
		protected virtual void ProcessFolderBoundArguments()
		{
		}

		/// <summary>
		/// <see cref="AlneDex.Mvc.Community.Users.Controllers.UserManagementController.DeleteFolder"/>
		/// </summary>
		/// <param name="perspective"> Perspective </param>
		/// <returns> ActionResult</returns>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult DeleteFolder(UserManagementPerspectiveEnum? perspective, string folderName, string folderCode){
			// Same flow as Folder: capture the arguments, check credits, run the meta actions,
			// then charge the view on success.
			_currentPerspective =  perspective;
				_deleteFolderFolderName = folderName;
				_deleteFolderFolderCode = folderCode;



			if (this.ModelStorageEnabled)
			{
				ProcessDeleteFolderBoundArguments();
				UpdateCurrentContextUrl();
			}

			ActionResult result = new EmptyResult();

			if (!HasCreditsToPerformAction("UserManagement.DeleteFolder"))
			{
				AddCreditsInsufficientMessage();
				if( !Request.IsAjaxRequest() )
				{
				    InitializeElements();
					result = View( ViewName, Model );
				}


				return result;

			}

			if (ExecuteBeforeActionMetaAction("DeleteFolder"))
			{
				// Call virtual entry point.
				result = DeleteFolderInternal();
				ExecuteAfterActionMetaAction("DeleteFolder");

				if(IsActionSuccesful())
				{
					// The charge key is prefixed with ScreenCode, while the credit check above
					// uses the unprefixed action key.
					Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".UserManagement.DeleteFolder", "UserManagement", "Community");
				}

			}
			else
			{
	            AddExecuteBeforeActionFailedMessage("DeleteFolder");

				
				if( !Request.IsAjaxRequest() )
				{
				    InitializeElements();
					result = View( ViewName, Model );
				}
				
			}
			return result;
		}

		/// <summary>
		/// <see cref="AlneDex.Mvc.Community.Users.Controllers.UserManagementController.DeleteFolder"/>
		/// </summary>
		/// <returns> ActionResult</returns>
		public ActionResult DeleteFolder()
		{
 			// Runs DeleteFolder with the default perspective and no folder name or code.
 			return DeleteFolder( UserManagementPerspectiveEnum.Default, null, null );
		}

		/// <summary>
		/// Method responsible for processing of all bound arguments for <see cref="DeleteFolder"/>. 
		/// </summary>
		protected virtual void ProcessDeleteFolderBoundArguments()
		{
		}

		/// <summary>
		/// <see cref="AlneDex.Mvc.Community.Users.Controllers.UserManagementController.Import"/>
		/// </summary>
		/// <param name="perspective"> Perspective </param>
		/// <returns> ActionResult</returns>
		[HttpGet]
		public ActionResult Import(UserManagementPerspectiveEnum? perspective, string popupModelKey, string languageCode, long? languageId){
			// popupModelKey, languageCode and languageId are kept for ProcessImportBoundArguments
			// and ImportInternal; they may all be null when called through the parameterless
			// overload.
			_currentPerspective =  perspective;
				_importpopupModelKey = popupModelKey;
				_importLanguageCode = languageCode;
				_importLanguageId = languageId;



			if (this.ModelStorageEnabled)
			{
				ProcessImportBoundArguments();
				UpdateCurrentContextUrl();
			}

			ActionResult result = new EmptyResult();

			// As in the other actions, a lack of credits returns before any meta action runs and
			// before anything is charged.
			if (!HasCreditsToPerformAction("UserManagement.Import"))
			{
				AddCreditsInsufficientMessage();
				if( !Request.IsAjaxRequest() )
				{
				    InitializeElements();
					result = View( ViewName, Model );
				}


				return result;

			}

			if (ExecuteBeforeActionMetaAction("Import"))
			{
				// Call virtual entry point.
				result = ImportInternal();
				ExecuteAfterActionMetaAction("Import");

				if(IsActionSuccesful())
				{
					// The view is charged only when IsActionSuccesful reports success after the
					// after-action meta action.
					Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".UserManagement.Import", "UserManagement", "Community");
				}

			}
			else
			{
	            AddExecuteBeforeActionFailedMessage("Import");

				
				if( !Request.IsAjaxRequest() )
				{
				    InitializeElements();
					result = View( ViewName, Model );
				}
				
			}
			return result;
		}

		/// <summary>
		/// <see cref="AlneDex.Mvc.Community.Users.Controllers.UserManagementController.Import"/>
		/// </summary>
		/// <returns> ActionResult</returns>
		public ActionResult Import()
		{
 			// Runs Import with the default perspective and null popup key, language code and
 			// language id.
 			return Import( UserManagementPerspectiveEnum.Default, null, null, null );
		}

		/// <summary>
		/// Virtual entry point for <see cref="Import"/>.
		/// </summary>
		/// <returns> ActionResult</returns>
		protected virtual ActionResult ImportInternal()
		{
			// Elements and view actions are initialized before the view is rendered.
			InitializeElements();
			InitializeViewActions();
			return View( ViewName, Model );
		}

		/// <summary>
		/// Method responsible for processing of all bound arguments for <see cref="Import"/>. 
		/// </summary>
		protected virtual void ProcessImportBoundArguments()
		{
		}

		/// <summary>
		/// <see cref="AlneDex.Mvc.Community.Users.Controllers.UserManagementController.CheckImportFile"/>
		/// </summary>
		/// <param name="perspective"> Perspective </param>
		/// <returns> ActionResult</returns>
		[HttpGet]
		public ActionResult CheckImportFile(UserManagementPerspectiveEnum? perspective){
			// CheckImportFile binds no arguments besides the perspective, so there is no model
			// storage step and the context URL is not updated here.
			_currentPerspective =  perspective;



			ActionResult result = new EmptyResult();

			// Without credits the action returns before the meta actions run, and nothing is
			// charged.
			if (!HasCreditsToPerformAction("UserManagement.CheckImportFile"))
			{
				AddCreditsInsufficientMessage();
				if( !Request.IsAjaxRequest() )
				{
				    InitializeElements();
					result = View( ViewName, Model );
				}


				return result;

			}

			if (ExecuteBeforeActionMetaAction("CheckImportFile"))
			{
				// Call virtual entry point.
				result = CheckImportFileInternal();
				ExecuteAfterActionMetaAction("CheckImportFile");

				if(IsActionSuccesful())
				{
					// Only successful runs are charged.
					Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".UserManagement.CheckImportFile", "UserManagement", "Community");
				}

			}
			else
			{
	            AddExecuteBeforeActionFailedMessage("CheckImportFile");

				
				if( !Request.IsAjaxRequest() )
				{
				    InitializeElements();
					result = View( ViewName, Model );
				}
				
			}
			return result;
		}

		/// <summary>
		/// <see cref="AlneDex.Mvc.Community.Users.Controllers.UserManagementController.CheckImportFile"/>
		/// </summary>
		/// <returns> ActionResult</returns>
		public ActionResult CheckImportFile()
		{
 			return CheckImportFile( UserManagementPerspectiveEnum.Default );
		}

		/// <summary>
		/// Virtual entry point for <see cref="CheckImportFile"/>.
		/// </summary>
		/// <returns> ActionResult</returns>
		protected virtual ActionResult CheckImportFileInternal()
		{
			// The default body renders the screen view; derived controllers override this method
			// to do the actual check.
			InitializeElements();
			InitializeViewActions();
			return View( ViewName, Model );
		}

		/// <summary>
		/// <see cref="AlneDex.Mvc.Community.Users.Controllers.UserManagementController.ImportFile"/>
		/// </summary>
		/// <param name="perspective"> Perspective </param>
		/// <returns> ActionResult</returns>
		[HttpGet]
		public ActionResult ImportFile(UserManagementPerspectiveEnum? perspective){
			// Like CheckImportFile, only the perspective is captured and the context URL is left
			// as it is.
			_currentPerspective =  perspective;



			ActionResult result = new EmptyResult();

			if (!HasCreditsToPerformAction("UserManagement.ImportFile"))
			{
				AddCreditsInsufficientMessage();
				if( !Request.IsAjaxRequest() )
				{
				    InitializeElements();
					result = View( ViewName, Model );
				}


				return result;

			}

			if (ExecuteBeforeActionMetaAction("ImportFile"))
			{
				// Call virtual entry point.
				result = ImportFileInternal();
				ExecuteAfterActionMetaAction("ImportFile");

				if(IsActionSuccesful())
				{
					// Only successful runs are charged, under the ScreenCode-prefixed key.
					Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".UserManagement.ImportFile", "UserManagement", "Community");
				}

			}
			else
			{
	            AddExecuteBeforeActionFailedMessage("ImportFile");

				
				if( !Request.IsAjaxRequest() )
				{
				    InitializeElements();
					result = View( ViewName, Model );
				}
				
			}
			return result;
		}

		/// <summary>
		/// <see cref="AlneDex.Mvc.Community.Users.Controllers.UserManagementController.ImportFile"/>
		/// </summary>
		/// <returns> ActionResult</returns>
		public ActionResult ImportFile()
		{
 			return ImportFile( UserManagementPerspectiveEnum.Default );
		}

		/// <summary>
		/// Virtual entry point for <see cref="ImportFile"/>.
		/// </summary>
		/// <returns> ActionResult</returns>
		protected virtual ActionResult ImportFileInternal()
		{
			// The default body only renders the screen view.
			InitializeElements();
			InitializeViewActions();
			return View( ViewName, Model );
		}

		/// <summary>
		/// <see cref="AlneDex.Mvc.Community.Users.Controllers.UserManagementController.AdministrativeModeApplySelection"/>
		/// </summary>
		/// <param name="perspective"> Perspective </param>
		/// <returns> ActionResult</returns>
		[HttpGet]
		public ActionResult AdministrativeModeApplySelection(UserManagementPerspectiveEnum? perspective){
			// Only the perspective is captured; the selection itself is not passed to this action
			// as an argument.
			_currentPerspective =  perspective;



			ActionResult result = new EmptyResult();

			if (!HasCreditsToPerformAction("UserManagement.AdministrativeModeApplySelection"))
			{
				AddCreditsInsufficientMessage();
				if( !Request.IsAjaxRequest() )
				{
				    InitializeElements();
					result = View( ViewName, Model );
				}


				return result;

			}

			if (ExecuteBeforeActionMetaAction("AdministrativeModeApplySelection"))
			{
				// Call virtual entry point.
				result = AdministrativeModeApplySelectionInternal();
				ExecuteAfterActionMetaAction("AdministrativeModeApplySelection");

				if(IsActionSuccesful())
				{
					// Only successful runs are charged.
					Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".UserManagement.AdministrativeModeApplySelection", "UserManagement", "Community");
				}

			}
			else
			{
	            AddExecuteBeforeActionFailedMessage("AdministrativeModeApplySelection");

				
				if( !Request.IsAjaxRequest() )
				{
				    InitializeElements();
					result = View( ViewName, Model );
				}
				
			}
			return result;
		}

		/// <summary>
		/// <see cref="AlneDex.Mvc.Community.Users.Controllers.UserManagementController.AdministrativeModeApplySelection"/>
		/// </summary>
		/// <returns> ActionResult</returns>
		public ActionResult AdministrativeModeApplySelection()
		{
 			return AdministrativeModeApplySelection( UserManagementPerspectiveEnum.Default );
		}

		/// <summary>
		/// Virtual entry point for <see cref="AdministrativeModeApplySelection"/>.
		/// </summary>
		/// <returns> ActionResult</returns>
		protected virtual ActionResult AdministrativeModeApplySelectionInternal()
		{
			// The default body only renders the screen view.
			InitializeElements();
			InitializeViewActions();
			return View( ViewName, Model );
		}


		/// <summary>
		/// Default idempotent (does not alter order of action execution on client) index
		/// action. Delegates its logic to the virtual methods of this type. Typical
		/// override might consist just of the following statement:
		/// <code>
		///	Model = GetModelInstance();
		///	return base.IndexInternal();
		/// </code>
		/// </summary>
		/// <remarks>
		/// This action is also responsible for the initial insertion of the page context
		/// into the history stack. This insertion is done in the virtual entry methods
		/// after the specific page model is constructed using <see cref="ModelBase.UpdateContextUrl"/> 
		/// cross platform URL memento mechanism.
		/// </remarks>
		/// <returns>
		/// </returns>
		protected virtual ActionResult IndexInternal()
		{
			// The model is built before elements are initialized and title fields are cleaned up,
			// because both steps work on that model.
			InitModel();
		    InitializeElements();
			CleanUpTitleFields();
			return View( ViewName, Model );
		}

		#endregion
	}
}
