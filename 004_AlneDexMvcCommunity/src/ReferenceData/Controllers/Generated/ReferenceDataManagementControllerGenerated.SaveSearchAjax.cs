using AlneDex.Mvc.Community.ReferenceData.Attributes;
using AlneDex.Mvc.Community.ReferenceData.Controllers;
using AlneDex.Mvc.Community.ReferenceData.Models;
using AlneDex.Mvc.Community.ReferenceData.ViewCode;
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Extensions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Exceptions.Common;
using Fenlalio.CommonLibrary.Common.Exceptions.Framework;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MetaModels.MetaActions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Notifiers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.ComplexDataContracts;
using Fenlalio.CommonLibrary.Services.Contracts.CoreDataContracts;
using Fenlalio.CommonLibrary.Services.Contracts.Utils;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MetaModels.Helpers;
using Fenlalio.CommonLibrary.MetaModels.MetaObjects.Controls.ControlContainers.BasicContainers.Form;
using Fenlalio.CommonLibrary.MetaModels.MetaObjects.Controls.DecoratorControls;
using Fenlalio.CommonLibrary.MetaModels.MetaObjects.Controls.ValueControls.BasicFields;
using Fenlalio.CommonLibrary.MetaModels.MetaObjects.Controls.ValueControls.SpecialFields;
using Fenlalio.CommonLibrary.MetaModels.MetaObjects.Documents;
using Fenlalio.CommonLibrary.ModelMetaData;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
using Fenlalio.ReferenceData.Mvc.Core.Models.SpecialFields;
using Fenlalio.CommonLibrary.Messages;

namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated
{
	/// <summary>
	/// Код, генерированный автоматически. Должны быть объявлены все поля и методы
	/// для управления элементами преставления и моделью.
	/// </summary>
	public abstract partial class ReferenceDataManagementControllerGenerated : CommunityManagementControllerBase<ReferenceDataManagementModel>
	{
		/// <summary>
		///		Действие для выполнения операции сохранить поиск.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
		public ActionResult SaveSearchAjax([Default(ReferenceDataManagementPerspectiveEnum.Default)]ReferenceDataManagementPerspectiveEnum? perspective,
										   string popupModelKey,
										   string allWords2Search,
										   int? pageNumber,
										   long? startIdx,
										   long? endIdx,
										   int? currentPagingStyle,
										   bool? displayAdvancedParams,
										   ReferenceDataSearchOrderParamDataContract? orderParam,
										   bool? searchExecuted,
										   ReferenceDataTypeDataContract? type)
		{
			// Arguments are stored in fields first because ProcessSaveSearchAjaxBoundArguments
			// reads them from there, not from the parameters; a null argument overwrites the model
			// value with null.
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
			_saveSearchAjaxType = type;

			// Processing the arguments using BoundArguments ...
			if (ModelStorageEnabled) // measure only if the command is not called subsequently from another action in the same request processing.
			{
				// Bound arguments are copied into the model only when model storage is enabled, so
				// a nested call from another action in the same request keeps the model as that
				// action left it.
				ProcessSaveSearchAjaxBoundArguments();

				// Updating the links to ensure that the index > SaveSearchAjax loop maintains the arguments it can (but must not contain specific calculations from previous steps (i.e. InitArgs)).
				this.UpdateCurrentContextUrl();
			}
			// EmptyResult is the default returned to Ajax callers when credits or pre-action rules
			// fail, since only non-Ajax requests get the full view rebuilt.
			System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();

			// The credit check runs before the before-action meta action, so a request without
			// credits never reaches the rules or the Internal method and is never credited.
			if (HasCreditsToPerformAction("ReferenceDataManagement.SaveSearchAjax"))
			{
				if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
				{
					result = SaveSearchAjaxInternal();

					ExecuteAfterActionMetaAction("SaveSearchAjax");

					// Credit is recorded only after the after-action meta action has run and only
					// when IsActionSuccesful reports success; a failed search still returns its
					// result but is not credited.
					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReferenceDataManagement.SaveSearchAjax", "ReferenceDataManagement", "Community");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SaveSearchAjax");

						// A non-Ajax request needs a complete page, so elements are initialized
						// before the view is rendered with the failure message already added.
						if (!Request.IsAjaxRequest())
						{
							// Initialization of references and data ...
							InitializeElements();

							result = View(ViewName, Model);
						}
				}
			}
			else
			{
				// The insufficient-credits message is queued before the view is built so that a
				// non-Ajax page shows it.
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					// Initialization of references and data ...
					InitializeElements();

					result = View(ViewName, Model);
				}
			}

			return result;
		}

		/// <summary>
		///		Действие для выполнения операции сохранить поиск.
		/// </summary>
		public ActionResult SaveSearchAjax()
		{
			// The parameterless overload forwards the default perspective and null for every other
			// argument, which clears the search fields in the model when model storage is enabled.
			return SaveSearchAjax(ReferenceDataManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null);
		}

		/// <summary>
		///		Processing the passed parameters (used when the method is called from another method).
		/// </summary>
		protected virtual void ProcessSaveSearchAjaxBoundArguments()
		{
			// setting of variables from the arguments ...
			Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
			// PageNumber, StartIdx and EndIdx are set together so the model keeps one consistent
			// paging window; setting only some of them would mix a new page with old bounds.
			Model.PageNumber.Value = _saveSearchAjaxPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
			Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
			Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
			// Type is assigned last along with the other criteria, so every search field reflects
			// the arguments of this request only.
			Model.SearchCriteria.Value.Type.Value = _saveSearchAjaxType;
		}

		/// <summary>
		///		Действие для быстрого поиска.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
		public ActionResult QuickSearchAjax([Default(ReferenceDataManagementPerspectiveEnum.Default)]ReferenceDataManagementPerspectiveEnum? perspective,
											string allWords2Search,
											bool? displayAdvancedParams)
		{
			// Quick search binds only the words and the advanced-params flag; paging and order are
			// reset later by QuickSearchAjaxInternal.
			_currentPerspective = perspective;
			_quickSearchAjaxAllWords2Search = allWords2Search;
			_quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

			// Processing the arguments using BoundArguments ...
			if (ModelStorageEnabled) // measure only if the command is not called subsequently from another action in the same request processing.
			{
				ProcessQuickSearchAjaxBoundArguments();

				// Updating the links to ensure that the index > QuickSearchAjax loop maintains the arguments it can (but must not contain specific calculations from previous steps (i.e. InitArgs)).
				this.UpdateCurrentContextUrl();
			}
			System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();

			// Each action checks credits under its own key, so SaveSearchAjax, QuickSearchAjax,
			// AdvancedSearchAjax, Folder and DeleteFolder are limited separately.
			if (HasCreditsToPerformAction("ReferenceDataManagement.QuickSearchAjax"))
			{
				if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
				{
					result = QuickSearchAjaxInternal();

					ExecuteAfterActionMetaAction("QuickSearchAjax");

					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReferenceDataManagement.QuickSearchAjax", "ReferenceDataManagement", "Community");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("QuickSearchAjax");

						if (!Request.IsAjaxRequest())
						{
							// Initialization of references and data ...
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
					// Initialization of references and data ...
					InitializeElements();

					result = View(ViewName, Model);
				}
			}

			return result;
		}

		/// <summary>
		///		Действие для быстрого поиска.
		/// </summary>
		public ActionResult QuickSearchAjax()
		{
			// Nulls here clear the quick-search words and the advanced-params flag in the model.
			return QuickSearchAjax(ReferenceDataManagementPerspectiveEnum.Default, null, null);
		}

		/// <summary>
		///		Processing the passed parameters (used when the method is called from another method).
		/// </summary>
		protected virtual void ProcessQuickSearchAjaxBoundArguments()
		{
			// setting of variables from the arguments ...
			Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
			Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
		}

		/// <summary>
		///		Действие для расширенного поиска.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
		public ActionResult AdvancedSearchAjax([Default(ReferenceDataManagementPerspectiveEnum.Default)]ReferenceDataManagementPerspectiveEnum? perspective,
											   string allWords2Search,
											   int? pageNumber,
											   long? startIdx,
											   long? endIdx,
											   int? currentPagingStyle,
											   bool? displayAdvancedParams,
											   ReferenceDataSearchOrderParamDataContract? orderParam,
											   bool? searchExecuted,
											   ReferenceDataTypeDataContract? type)
		{
			// Advanced search binds the same set of fields as SaveSearchAjax, so both rebuild the
			// criteria identically.
			_currentPerspective = perspective;
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxType = type;

			// Processing the arguments using BoundArguments ...
			if (ModelStorageEnabled) // measure only if the command is not called subsequently from another action in the same request processing.
			{
				ProcessAdvancedSearchAjaxBoundArguments();

				// Updating the links to ensure that the index > AdvancedSearchAjax loop maintains the arguments it can (but must not contain specific calculations from previous steps (i.e. InitArgs)).
				this.UpdateCurrentContextUrl();
			}
			System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();

			if (HasCreditsToPerformAction("ReferenceDataManagement.AdvancedSearchAjax"))
			{
				if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
				{
					result = AdvancedSearchAjaxInternal();

					ExecuteAfterActionMetaAction("AdvancedSearchAjax");

					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReferenceDataManagement.AdvancedSearchAjax", "ReferenceDataManagement", "Community");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");

						if (!Request.IsAjaxRequest())
						{
							// Initialization of references and data ...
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
					// Initialization of references and data ...
					InitializeElements();

					result = View(ViewName, Model);
				}
			}

			return result;
		}

		/// <summary>
		///		Действие для расширенного поиска.
		/// </summary>
		public ActionResult AdvancedSearchAjax()
		{
			// Ten arguments: the default perspective followed by nine nulls, one for each search
			// field.
			return AdvancedSearchAjax(ReferenceDataManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null);
		}

		/// <summary>
		///		Processing the passed parameters (used when the method is called from another method).
		/// </summary>
		protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
		{
			// setting of variables from the arguments ...
			Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
			Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
			Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
			Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
			Model.SearchCriteria.Value.Type.Value = _advancedSearchAjaxType;
		}

		/// <summary>
		///		Метод предназначен для перехода к указанной папке, трансформируемой в информационные блоки,
		///	попадающие под условия поиска. В действиях можно увидеть все поддерживаемые действия.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
		public ActionResult Folder([Default(ReferenceDataManagementPerspectiveEnum.Default)]ReferenceDataManagementPerspectiveEnum? perspective,
								   string folderName,
								   string folderCode)
		{
			// Folder and DeleteFolder store the folder name and code only in fields; their
			// bound-argument processing copies nothing into the model.
			_currentPerspective = perspective;
			_folderFolderName = folderName;
			_folderFolderCode = folderCode;

			// Processing the arguments using BoundArguments ...
			if (ModelStorageEnabled) // measure only if the command is not called subsequently from another action in the same request processing.
			{
				// This hook is empty, so for folders only the context URL update takes effect
				// here.
				ProcessFolderBoundArguments();

				// Updating the links to ensure that the index > Folder loop maintains the arguments it can (but must not contain specific calculations from previous steps (i.e. InitArgs)).
				this.UpdateCurrentContextUrl();
			}
			System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();

			// Browsing a folder is charged under its own credit key, separate from the searches.
			if (HasCreditsToPerformAction("ReferenceDataManagement.Folder"))
			{
				if (ExecuteBeforeActionMetaAction("Folder"))
				{
					result = FolderInternal();

					ExecuteAfterActionMetaAction("Folder");

					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReferenceDataManagement.Folder", "ReferenceDataManagement", "Community");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Folder");

						if (!Request.IsAjaxRequest())
						{
							// Initialization of references and data ...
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
					// Initialization of references and data ...
					InitializeElements();

					result = View(ViewName, Model);
				}
			}

			return result;
		}

		/// <summary>
		///		Метод предназначен для перехода к указанной папке, трансформируемой в информационные блоки,
		///	попадающие под условия поиска. В действиях можно увидеть все поддерживаемые действия.
		/// </summary>
		public ActionResult Folder()
		{
			return Folder(ReferenceDataManagementPerspectiveEnum.Default, null, null);
		}

		/// <summary>
		///		Processing the passed parameters (used when the method is called from another method).
		/// </summary>
		protected virtual void ProcessFolderBoundArguments()
		{
		}

		/// <summary>
		///		Метод удаления папки
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post | HttpVerbs.Get)]
		public ActionResult DeleteFolder([Default(ReferenceDataManagementPerspectiveEnum.Default)]ReferenceDataManagementPerspectiveEnum? perspective,
										 string folderName,
										 string folderCode)
		{
			_currentPerspective = perspective;
			_deleteFolderFolderName = folderName;
			_deleteFolderFolderCode = folderCode;

			// Processing the arguments using BoundArguments ...
			if (ModelStorageEnabled) // measure only if the command is not called subsequently from another action in the same request processing.
			{
				// Empty hook; the folder name and code reach DeleteFolderInternal only through the
				// stored fields.
				ProcessDeleteFolderBoundArguments();

				// Updating the links to ensure that the index > DeleteFolder loop maintains the arguments it can (but must not contain specific calculations from previous steps (i.e. InitArgs)).
				this.UpdateCurrentContextUrl();
			}
			System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();

			// Deleting a folder goes through the same credit and pre-action rule checks as
			// viewing, and is credited as a view action on success.
			if (HasCreditsToPerformAction("ReferenceDataManagement.DeleteFolder"))
			{
				if (ExecuteBeforeActionMetaAction("DeleteFolder"))
				{
					result = DeleteFolderInternal();

					ExecuteAfterActionMetaAction("DeleteFolder");

					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ReferenceDataManagement.DeleteFolder", "ReferenceDataManagement", "Community");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DeleteFolder");

						if (!Request.IsAjaxRequest())
						{
							// Initialization of references and data ...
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
					// Initialization of references and data ...
					InitializeElements();

					result = View(ViewName, Model);
				}
			}

			return result;
		}

		/// <summary>
		///		Метод удаления папки
		/// </summary>
		public ActionResult DeleteFolder()
		{
			// With null name and code the deletion has no folder to act on unless
			// DeleteFolderInternal handles that case.
			return DeleteFolder(ReferenceDataManagementPerspectiveEnum.Default, null, null);
		}

		/// <summary>
		///		Processing the passed parameters (used when the method is called from another method).
		/// </summary>
		protected virtual void ProcessDeleteFolderBoundArguments()
		{
		}

		/// <summary>
		///		Метод загружает модель по умолчанию.
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
			// The model must be initialized before elements are, because InitializeElements works
			// from model values.
			InitModel();

			// Инициализируем вспомогательные поля...
			InitializeElements();

			// Обнуляем Title полей, которые не должны их иметь
			CleanUpTitleFields();

			return View(ViewName, Model);
		}

		/// <summary>
		///		Метод для быстрого поиска, по условиям, заданным в поле формы.
		/// </summary>
		protected virtual ActionResult QuickSearchAjaxInternal()
		{
			// A quick search always hides advanced parameters and restarts paging: PageNumber 0
			// and indexes 1 to the page size, e.g. 1 to 20 when DefaultGridPageSize is 20.
			Model.DisplayAdvancedParams.Value = false;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			// int.Parse throws if DefaultGridPageSize is missing or not an integer, so that
			// setting is required for quick search to run at all.
			Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

			// When validation fails, the warning reports the minimum character count and the
			// search is not run; the grid and titles keep their previous state.
			if (!ValidateSearchModel())
			{
				AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value,CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}

			// Rows are fetched before the fields and grid are refreshed, since both show the
			// results of this search.
			PerformSearch(false);

			InitializeFieldsPartial();

			// The grid is refreshed starting from the first page, matching the paging reset above.
			RefreshMatchingResultsGrid(0);
			// The advanced title is cleared so only the quick-search title is shown.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			// The search words are appended to the current title text in quotes followed by an
			// opening parenthesis; e.g. the title Search with the words abc becomes Search 'abc'
			// (.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' (");

			UpdateSearchWidget();

			// Fields are written back last so the response carries the updated titles, grid and
			// widget state.
			WriteFieldsPartial();

			return new EmptyResult();
		}
	}
}
