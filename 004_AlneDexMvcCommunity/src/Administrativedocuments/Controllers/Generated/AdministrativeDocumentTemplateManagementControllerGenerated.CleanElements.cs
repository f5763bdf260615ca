/*
 * Generated half of an abstract partial MVC controller for a screen that searches administrative
 * document templates, holding the model setup and the Index and PrintPDF actions. Index copies its
 * query-string arguments into instance fields, builds the model either directly (when model
 * storage is enabled) or through InitializeModel with ProcessIndexBoundArguments as a callback,
 * and then runs the action. Both actions follow the same pipeline: a credit check, a before
 * meta-action, the virtual *Internal method, an after meta-action, and a credit charge only on
 * success. The _index* fields and _currentPerspective are the state shared between Index,
 * ProcessIndexBoundArguments and CreateModel, so they must be set before the model is built.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Controllers.Generated
{
	using System;
	using System.Web;
	using System.Web.Mvc;
	using AlneDex.Mvc.Community.Administrativedocuments.Models;
	using Fenlalio.CommonLibrary.Common.Attributes;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Metadata;
	using Fenlalio.CommonLibrary.MvcLib.Resources;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.Services.Contracts.Settings;
	using Fenlalio.CommonLibrary.Services.Contracts.Structure;
	using Fenlalio.CommonLibrary.Services.Contracts.User;
	using Fenlalio.CommonLibrary.MvcLib.Settings;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Common.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.Common.Exceptions;
	using Fenlalio.CommonLibrary.Common.Logging;
	using System.Configuration;
	using System.Linq;
	using System.Xml.Linq;
	using String = System.String;
	using Fenlalio.CommonLibrary.Common.Constants;

	
	
	
	
	using Fenlalio.CommonLibrary.MvcLib.Controls;
	
	
	using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
	
	using Fenlalio.CommonLibrary.MvcLib.Logging;
	
	using Fenlalio.CommonLibrary.MvcLib.Widgets;
	
	
	
	using Fenlalio.CommonLibrary.MvcLib.Grids;
	
	
	
	
	
	
	
	using Fenlalio.CommonLibrary.MvcLib.Models;
	
	using Fenlalio.CommonLibrary.MvcLib.Models.Generated;
	
	
	
	
	
	
	
	using AlneDex.Services.Community.Contracts.Administrativedocuments;
	
	using Fenlalio.CommonLibrary.MvcBase.Controllers;

	public abstract partial class AdministrativeDocumentTemplateManagementControllerGenerated : CommunityManagementControllerBase<AdministrativeDocumentTemplateManagementModel>
	{
		#region CleanElements
		/// <summary>
		/// Drops the controller's references to every screen element (form, table rows and cells,
		/// inputs, links and boxes) by setting each field to null. An element field added to this
		/// class must also be cleared here, or it keeps its old reference after this runs.
		/// </summary>
		protected virtual void CleanElements()
		{
			this._frmMainForm = null;
			this._tblMainTable = null;
			this._tblMainTableTrRowTop = null;
			this._tblMainTableTrRowTopTdCell1 = null;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = null;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
			this._tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
			this._tblMainTableTrRowMiddle = null;
			this._tblMainTableTrRowMiddleTdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblForm = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
			this._txtAllWords2Search = null;
			this._txtAllWords2SearchAdvanced = null;
			this._txtDocumentTemplateName = null;
			this._txtDossierTemplateName = null;
			this._rdbgValidationTime = null;
			this._rdbgPeriodicity = null;
			this._rdbgSpecificLanguage = null;
			this._selState = null;
			this._btnGoButton = null;
			this._btnSearchButton = null;
			this._lnkCollapseFields = null;
			this._lnkAdvancedSearch = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
			this._tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
			this._tblMainTableTrRowBottom = null;
			this._tblMainTableTrRowBottomTdCell1 = null;
			this._tblMainTableTrRowBottomTdCell1TblForm = null;
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
			this._lnkCreateBoxLink = null;
			this._lnkActivateBoxLink = null;
			this._lnkDeactivateBoxLink = null;
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
			this._lnkLastModifiedPerspectiveBoxLink = null;
			this._lnkAllPerspectiveBoxLink = null;
			this._lnkActivePerspectiveBoxLink = null;
			this._lnkInactivePerspectiveBoxLink = null;
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
			this._tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
		}
		#endregion
		#region Generate Model Default Values
		/// <summary>
		/// Set default values in diferent model fields
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			// Each default is written only when the wrapper reports no value, so values already
			// bound from Index arguments or posted form data are kept. For example, a pageNumber
			// of 3 passed to Index stays 3 rather than becoming 0.
			if (!Model.CustomSearchMode.HasValue)
			{
				Model.CustomSearchMode.Value = false;
			}
			if (!Model.CurrentPagingStyle.HasValue)
			{
				Model.CurrentPagingStyle.Value = 0;
			}
			if (!Model.SearchExecuted.HasValue)
			{
				Model.SearchExecuted.Value = false;
			}
			if (!Model.DisplayAdvancedParams.HasValue)
			{
				Model.DisplayAdvancedParams.Value = false;
			}
			if (!Model.StartIndex.HasValue)
			{
				// StartIndex begins at 1 while PageNumber begins at 0, so the two counters use
				// different bases.
				Model.StartIndex.Value = 1;
			}
			if (!Model.EndIndex.HasValue)
			{
				// Reads the page size from the DefaultGridPageSize app setting, so a setting of
				// "20" gives EndIndex 20. int.Parse throws if the key is absent or its value is
				// not a whole number, which fails model setup.
				Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			if (!Model.PageNumber.HasValue)
			{
				Model.PageNumber.Value = 0;
			}
			// Dereferences SearchCriteria.Value, so InitializeModelAttributes must already have
			// created the criteria object or this line throws a NullReferenceException.
			if (!Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				// The default sort order depends on the current perspective, passed by its enum
				// name.
				Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
			}
			
		}
		#endregion
		#region Initialize Model Attributes
		/// <summary>
		/// Instanciate all child Tree models
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			// Creates the search criteria object that ProcessIndexBoundArguments and
			// SetModelDefaultValues write into, which is why this method runs before both of them
			// in Index.
			Model.SearchCriteria.Value = new AdministrativeDocumentTemplateSearchQueryQueryParametersModel();
			
			
			// The custom query result and column holders are tree nodes whose child collections
			// are initialised straight after creation, so later code can add rows and columns
			// without null checks.
			Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
			Model.CustomQueryResult.Value.InitializeChildNodes();
			
			
			
			Model.CustomQueryColumns.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
			Model.CustomQueryColumns.Value.InitializeChildNodes();
		}
		#endregion
		#region PrintPDF
		/// <summary>
		/// Update Model with current FormColection data and perform PrintPDF action
		/// </summary>
		/// <param name="frmData">Data in current FormColection</param>
		/// <returns>ActionResult: view for PrintPDF action</returns>
		public ActionResult PrintPDF(FormCollection frmData)
		{
			// Without model storage the model can be absent on a fresh request, so it is built
			// before posted values are applied to it.
			if (!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
			// Posted form values are copied into the model before the credit check, so even a
			// refused request renders with the user's input.
			UpdateValueNodes(frmData);					
			this.MainFormUpdateReferenceDataVersionNorm();
			ActionResult result = new EmptyResult();
			// The credit key names the screen and action; the later charge uses the same key
			// prefixed with ScreenCode.
			bool hasCredits = HasCreditsToPerformAction("AdministrativeDocumentTemplateManagement.PrintPDF");
			if (hasCredits)
			{		
				if (ExecuteBeforeActionMetaAction("PrintPDF"))
				{
					result = this.PrintPDFInternal(frmData);
					// The after meta-action runs whether or not the internal action succeeded, but
					// credits are charged only when IsActionSuccesful reports success.
					ExecuteAfterActionMetaAction("PrintPDF");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdministrativeDocumentTemplateManagement.PrintPDF", "AdministrativeDocumentTemplateManagement", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("PrintPDF");
					// For AJAX requests the result stays an EmptyResult and only the message is
					// added; full requests get the view re-rendered with elements rebuilt.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				// Same fallback as a failed before meta-action, except with the
				// insufficient-credits message.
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
		/// Perform the necesary to execute PrintPDF action
		/// </summary>
		/// PrintPDF action currently returns a view.
		/// <returns>ActionResult: view for PrintPDF action</returns>
		protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
		{
			// Builds the elements and returns the screen view with the current model; subclasses
			// override this to produce a different result.
			InitializeElements();
			return View(ViewName, Model);
		} 
		#endregion
		#region FillModelWithMainFormFormData
		/// <summary>
		/// Updates Model with data from current FormColecttion
		/// </summary>
		/// <param name="frmData">Data in current FormColection</param>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{}
		#endregion
		#region MainForm Extensions
		/// <summary>
		/// Called from PrintPDF after posted values are applied; its body is empty, so the call
		/// leaves the model unchanged.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{}

		private void MainFormExtensibleAttributesUpdate()
		{}
		#endregion
		#region CreateModel
		/// <summary>
		/// Create new Model 
		/// </summary>
		/// <returns>New AdministrativeDocumentTemplateManagementModel</returns>
		protected override AdministrativeDocumentTemplateManagementModel CreateModel()
		{
			// Uses _currentPerspective, which Index assigns before calling InitializeModel; on
			// that path Index replaces a missing perspective with LastModified first.
			AdministrativeDocumentTemplateManagementModel result = new AdministrativeDocumentTemplateManagementModel(AdministrativeDocumentTemplateManagementInitActionEnum.Index, _currentPerspective);
			return result;
		}
		#endregion
		#region Index
		/// <summary>
		/// Update Model with custom parameters and execute Index action
		/// </summary>
		/// <param name="perspective">Preset search query</param>
		/// <param name="allWords2Search">Preset search param value</param>
		/// <param name="pageNumber">Preset search param value</param>
		/// <param name="startIdx">Preset search param value</param>
		/// <param name="endIdx">Preset search param value</param>
		/// <param name="currentPagingStyle">Preset search param value</param>
		/// <param name="displayAdvancedParams">Preset search param value</param>
		/// <param name="orderParam">Preset search param value</param>
		/// <param name="searchExecuted">Preset search param value</param>
		/// <param name="documentTemplateName">Preset search param value</param>
		/// <param name="dossierTemplateName">Preset search param value</param>
		/// <param name="validationTime">Preset search param value</param>
		/// <param name="periodicity">Preset search param value</param>
		/// <param name="specificLanguage">Preset search param value</param>
		/// <param name="state">Preset search param value</param>
		/// <returns>ActionResult: view for Index action</returns>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index(AdministrativeDocumentTemplateManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, AdministrativeDocumentTemplateSearchQueryOrderParamDataContract? orderParam, bool? searchExecuted, string documentTemplateName, string dossierTemplateName, bool? validationTime, bool? periodicity, bool? specificLanguage, Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract? state)
		{
			// Arguments are kept in fields because ProcessIndexBoundArguments is later invoked
			// without parameters, either directly or as the callback of InitializeModel.
			this._currentPerspective = perspective;
			this._indexAllWords2Search = allWords2Search;
			this._indexPageNumber = pageNumber;
			this._indexStartIdx = startIdx;
			this._indexEndIdx = endIdx;
			this._indexCurrentPagingStyle = currentPagingStyle;
			this._indexDisplayAdvancedParams = displayAdvancedParams;
			this._indexOrderParam = orderParam;
			this._indexSearchExecuted = searchExecuted;
			this._indexDocumentTemplateName = documentTemplateName;
			this._indexDossierTemplateName = dossierTemplateName;
			this._indexValidationTime = validationTime;
			this._indexPeriodicity = periodicity;
			this._indexSpecificLanguage = specificLanguage;
			this._indexState = state;

			// With model storage enabled, a new model is always built, replacing any stored one;
			// the order matters because attributes must exist before arguments are bound, and
			// arguments must be bound before defaults fill the gaps.
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// A null perspective falls back to LastModified by casting through int, so the
				// model constructor always receives a concrete perspective.
				Model = new AdministrativeDocumentTemplateManagementModel(AdministrativeDocumentTemplateManagementInitActionEnum.Index, (AdministrativeDocumentTemplateManagementPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective : (int)AdministrativeDocumentTemplateManagementPerspectiveEnum.LastModified));
				AfterModelInstanciation();
				InitializeModelAttributes();
				ProcessIndexBoundArguments();
				SetModelDefaultValues();
				// Runs after the arguments are bound, once the model reflects the requested
				// search.
				UpdateCurrentContextUrl();
			}

			// This branch is skipped when storage is enabled, because the block above has already
			// assigned Model.
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue) {
					_currentPerspective = AdministrativeDocumentTemplateManagementPerspectiveEnum.LastModified;
				}
				// Passing ProcessIndexBoundArguments as a callback lets InitializeModel bind the
				// stored arguments during its own setup.
				InitializeModel(true, new Action(ProcessIndexBoundArguments));
				// The page name is set only on this path, from the screen label lookup for
				// ScreenCode.
				Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode,"Administrative Document Templates"));
			}
			ActionResult result = new EmptyResult();
			bool hasCredits = HasCreditsToPerformAction("AdministrativeDocumentTemplateManagement.Index");
			if (hasCredits)
			{
				// A false return from the before meta-action stops IndexInternal from running and
				// no credits are charged.
				if (ExecuteBeforeActionMetaAction("Index"))
				{
					result = this.IndexInternal();
					ExecuteAfterActionMetaAction("Index");
					if (IsActionSuccesful())
					{
						// Charged only after a successful IndexInternal, under the
						// ScreenCode-prefixed key.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AdministrativeDocumentTemplateManagement.Index", "AdministrativeDocumentTemplateManagement", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Index");
					// Non-AJAX requests still get a rendered view on failure; AJAX requests get an
					// EmptyResult.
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
		/// Parameterless entry point with no verb attribute; it opens the LastModified perspective
		/// with every search argument unset.
		/// </summary>
		public ActionResult Index()
		{
			// All other arguments are passed as their defaults, so the search fields are bound to
			// null and SetModelDefaultValues supplies the paging and order defaults.
			return Index((AdministrativeDocumentTemplateManagementPerspectiveEnum?)AdministrativeDocumentTemplateManagementPerspectiveEnum.LastModified, default(string), default(int?), default(long?), default(long?), default(int?), default(bool?), default(AdministrativeDocumentTemplateSearchQueryOrderParamDataContract?), default(bool?), default(string), default(string), default(bool?), default(bool?), default(bool?), default(Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract?));
		}


		/// <summary>
		/// Copies the values stored by Index into the model, overwriting the search criteria
		/// fields, paging and display flags even when the stored value is null. It writes into
		/// Model.SearchCriteria.Value, so it must run after InitializeModelAttributes.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
			// The perspective is overwritten only when _givenPerspective has a value;
			// _currentPerspective, which Index sets, is not consulted here.
			if (this._givenPerspective.HasValue) {
				Model.CurrentPerspective = this._givenPerspective.Value;
			}
			Model.SearchCriteria.Value.AllWords2Search.Value = this._indexAllWords2Search;
			Model.PageNumber.Value = this._indexPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = this._indexStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = this._indexEndIdx;
			Model.CurrentPagingStyle.Value = this._indexCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = this._indexDisplayAdvancedParams;
			// A null order argument is written here, and SetModelDefaultValues then replaces it
			// with the perspective's default order if the wrapper reports no value.
			Model.SearchCriteria.Value.OrderParam.Value = this._indexOrderParam;
			Model.SearchExecuted.Value = this._indexSearchExecuted;
			Model.SearchCriteria.Value.DocumentTemplateName.Value = this._indexDocumentTemplateName;
			Model.SearchCriteria.Value.DossierTemplateName.Value = this._indexDossierTemplateName;
			Model.SearchCriteria.Value.ValidationTime.Value = this._indexValidationTime;
			Model.SearchCriteria.Value.Periodicity.Value = this._indexPeriodicity;
			Model.SearchCriteria.Value.SpecificLanguage.Value = this._indexSpecificLanguage;
			Model.SearchCriteria.Value.State.Value = this._indexState;
		}
		#endregion
	}
}
