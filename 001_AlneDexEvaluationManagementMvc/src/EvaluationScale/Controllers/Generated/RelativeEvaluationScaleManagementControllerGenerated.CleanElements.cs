/*
 * Implements the relative evaluation scale management screen's controller actions: a GET Index
 * that drives a search listing, and a PrintPDF action that rebinds posted form data. Index copies
 * its query arguments into controller fields and then builds or restores the model.
 * InitializeModelAttributes, ProcessIndexBoundArguments and SetModelDefaultValues then run in that
 * order, so fresh search objects exist before arguments and defaults are written into them. Both
 * actions pass through the same gate: a credit check, a before-action hook, the virtual Internal
 * method, an after-action hook, and a credit charge only on success. CleanElements,
 * FillModelWithMainFormFormData and PrintPDFInternal are virtual so a subclass can replace them.
 */
using System;
using System.Linq;
using System.Configuration;
using System.Web.Mvc;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Models.Calendaring;
using Fenlalio.CommonLibrary.MvcBase.Models.Common;
using Fenlalio.CommonLibrary.MvcBase.Models.Modelling.Entities;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Models.ReferenceData;
using Fenlalio.CommonLibrary.MvcBase.Models.Security;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.Community.MvcLib.Models.Sharing;
using Fenlalio.ReferenceData.MvcLib;
using Fenlalio.ReferenceData.MvcLib.Models;
using Fenlalio.Translator.Services.Contracts.Bindings.Localization;
using Fenlalio.CommonLibrary.Services.Contracts.Bindings.Modelling.Querybuilder;
using Fenlalio.Translator.Services.Contracts.Bindings.Localization.Links;

using AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.Bindings.TenderingSupport;
using ReferenceDataMvcBinding = AlneDex.ReferenceData.Mvc.Client.ReferenceDataMvcBinding;
using Fenlalio.Translator.MvcLib.Client;

namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{

	/// <summary>
	/// MVC controller (a way to implement the <code>MVC.Controller</code> class) <code>EvaluationScale/RelativeEvaluationScaleManagement</code> MVC controller definition,
	/// providing basic action on the <code>EvaluationScale/RelativeEvaluationScaleManagement</code> MVC model (<code>RelativeEvaluationScaleManagementModel</code>).
	/// <para>
	/// Performs various operations on the instance (a specific data instance of model <code>RelativeEvaluationScaleManagementModel</code>)
	/// such as create, modify, remove or other operation such as compute, view or special operation.
	/// </para>
	/// </summary>
	/// <status>R</status>
	/// <design>G</design>
	/// <implementation>G</implementation>
	/// <documentation>G</documentation>
	/// <testing>P</testing>
	/// <generated>rho.MvcNetControllerGeneratorRho.rho</generated>
	/// <generated>true</generated>
	/// <origin>UniMan</origin>
	public abstract partial class RelativeEvaluationScaleManagementControllerGenerated:EvaluationManagementManagementControllerBase<RelativeEvaluationScaleManagementModel>
	{

		/// <summary>
		/// See <code>Framework.Mvc.MvcControllerBase.CleanElements()</code> for more information.
		/// </summary>
		protected virtual void CleanElements ()
		{
			// Drops the controller's reference to every page element field, from the main form
			// down through its table rows, cells, search inputs, buttons, links and option boxes,
			// leaving each one null.
			_frmMainForm = null;
			_tblMainTable = null;
			_tblMainTableTrRowTop = null;
			_tblMainTableTrRowTopTdCell1 = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFolders = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnCreateTopButton = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersBtnClosePopUp = null;
			_tblMainTableTrRowTopTdCell1TbPerpectiveFoldersLnkBack = null;
			_tblMainTableTrRowMiddle = null;
			_tblMainTableTrRowMiddleTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblForm = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRow = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = null;
			_txtAllWords2Search = null;
			_txtAllWords2SearchAdvanced = null;
			_txtName = null;
			_txtDescription = null;
			_selInputType = null;
			_btnGoButton = null;
			_btnSearchButton = null;
			_lnkCollapseFields = null;
			_lnkAdvancedSearch = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator1TdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRow = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTable = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyText = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtons = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkResetSearch = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdButtonsLnkSaveSearch = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRow = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = null;
			_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1 = null;
			_tblMainTableTrRowBottom = null;
			_tblMainTableTrRowBottomTdCell1 = null;
			_tblMainTableTrRowBottomTdCell1TblForm = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxes = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCell = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxOptionsCellBoxBoxOptions = null;
			_lnkCreateBoxLink = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell1 = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCell = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxFoldersCellBoxBoxFolders = null;
			_lnkLastModifiedPerspectiveBoxLink = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
		}

		/// <summary>
		/// See <code>Framework.Mvc.MvcControllerBase.SetDefaultValues()</code> for more information.
		/// </summary>
		protected override void SetModelDefaultValues ()
		{
			// Each block below fills an attribute only when it has no value yet, so anything
			// already set by ProcessIndexBoundArguments or held by an existing model is kept; the
			// search and paging flags start as false or zero.
			if(!Model.CustomSearchMode.HasValue)
			{
				Model.CustomSearchMode.Value = false;
			}
			
			if(!Model.CurrentPagingStyle.HasValue)
			{
				Model.CurrentPagingStyle.Value = 0;
			}
			
			if(!Model.SearchExecuted.HasValue)
			{
				Model.SearchExecuted.Value = false;
			}
			
			if(!Model.DisplayAdvancedParams.HasValue)
			{
				Model.DisplayAdvancedParams.Value = false;
			}
			
			if(!Model.StartIndex.HasValue)
			{
				// The row window starts at 1 and ends at the configured page size; for example, a
				// DefaultGridPageSize of "20" gives StartIndex 1 and EndIndex 20.
				Model.StartIndex.Value = 1;
			}
			
			if(!Model.EndIndex.HasValue)
			{
				// int.Parse throws if the DefaultGridPageSize app setting is missing (null) or not
				// an integer, so this default cannot be filled without that setting.
				Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			
			if(!Model.PageNumber.HasValue)
			{
				Model.PageNumber.Value = 0;
			}
			// Dereferences SearchCriteria.Value, so InitializeModelAttributes must have run first;
			// the default sort order is chosen from the current perspective's string form.
			if(!Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(Model.CurrentPerspective.ToString());
			}
		}

		/// <summary>
		/// See <code>Framework.Mvc.MvcControllerBase.InitializeModelAttribute()</code> for more information.
		/// </summary>
		protected override void InitializeModelAttributes ()
		{
		    // Replaces the search criteria and the custom query result and column trees with new
		    // instances, discarding any previous values; each tree has InitializeChildNodes called
		    // right after it is created.
		    Model.SearchCriteria.Value = new RelativeEvaluationScaleSearchQueryParametersModel();
			Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
			Model.CustomQueryResult.Value.InitializeChildNodes();
			Model.CustomQueryColumns.Value = new NodeBase<QueryResultColumnModelValueNode>();
			Model.CustomQueryColumns.Value.InitializeChildNodes();
		}

		/// <summary>
		/// See <code>EvaluationScale.Controllers.RelativeEvaluationScaleManagement.PrintPDF</code> for more information.
		/// </summary>
		public ActionResult PrintPDF (FormCollection frmData)
		{
			// A model is built here only when storage is off and none exists yet; in every other
			// case the current Model is used as it is.
			if(!ModelStorageEnabled && Model == null)
			{
				InitializeModel(false);
			}
			
			// Binds the posted form values into the model before the action runs; the
			// reference-data step after it has an empty body.
			UpdateValueNodes(frmData);
			
			MainFormUpdateReferenceDataVersionNorm();
			
			ActionResult __viewResult = new EmptyResult();
			
			// Credits are checked under the "RelativeEvaluationScaleManagement.PrintPDF" key but
			// charged under ScreenCode plus that key, and only after the after-action hook, when
			// IsActionSuccesful reports success.
			if(HasCreditsToPerformAction("RelativeEvaluationScaleManagement.PrintPDF"))
			{
				if(ExecuteBeforeActionMetaAction("PrintPDF"))
				{
					__viewResult = PrintPDFInternal(frmData);
					
					ExecuteAfterActionMetaAction("PrintPDF");
				
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RelativeEvaluationScaleManagement.PrintPDF", "RelativeEvaluationScaleManagement", "EvaluationManagement");
					}
				}
				else
				{
					// When the before-action hook refuses, or below when credits are short, a
					// message is added and a non-Ajax request gets the full view rendered again;
					// an Ajax request falls through to the EmptyResult.
					AddExecuteBeforeActionFailedMessage("PrintPDF");
				
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
					
						__viewResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					
					__viewResult = View(ViewName, Model);
				}
			}
			
			return __viewResult;
		}

		/// <summary>
		/// Internal code for the operation <code>EvaluationScale.Controllers.RelativeEvaluationScaleManagement.PrintPDF</code> constituting of the main purpose of the action.
		/// This operation contains the code that should be updated in not generated splitted file of this Controller.
		/// </summary>
		protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
		{
			// The default body builds the elements and renders the same screen view; override this
			// to change what PrintPDF returns.
			InitializeElements();
			
			return View(ViewName, Model);
		}

		/// <summary>
		/// See <code>EvaluationScaleManagement.FillModelWithMainFormFormData.FillModelWithMainFormFormData</code> for more information.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
	        // Returns without reading frmData, so nothing from the main form is copied into the
	        // model unless a subclass overrides it.
	        return;
		}

		/// <summary>
		/// See <code>EvaluationScaleManagement.FillModelWithMainFormFormData.MainFormUpdateReferenceDataVersionNorm</code> for more information.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}

		/// <summary>
		/// See <code>EvaluationScaleManagement.FillModelWithMainFormFormData.MainFormExtensibleAttributesUpdate</code> for more information.
		/// </summary>
		private void MainFormExtensibleAttributesUpdate()
		{
		}

		/// <summary>
		/// See <code>EvaluationScale.Controllers.RelativeEvaluationScaleManagement.CreateModel</code> for more information.
		/// </summary>
		protected override RelativeEvaluationScaleManagementModel CreateModel()
		{
			// _currentPerspective is whatever Index last stored, and it may still be null when no
			// perspective was given and model storage is on.
			return new RelativeEvaluationScaleManagementModel(RelativeEvaluationScaleManagementInitActionEnum.Index, _currentPerspective);
		}

		/// <summary>
		/// Generated controller action for the MVC.
		/// <para>
		/// See <code>EvaluationScale.Controllers.RelativeEvaluationScaleManagement.Index</code> for more information.
		/// </para>
		/// <para>
		/// Constists of one main operation that should be updated (not regenerate) in the 'not_generated' file (option available in the Unified Manual);
		/// For this operation this method constitutes of the code for reading controller method arguments as well (consult the unified manual for the specifics).
		/// </para>
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public  ActionResult Index(RelativeEvaluationScaleManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, RelativeEvaluationScaleSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, ScaleInputTypeDataContract? inputType)
		{
			// The arguments are kept in fields because ProcessIndexBoundArguments takes no
			// parameters and is handed to InitializeModel as a callback that reads them later.
			_currentPerspective = perspective;
			_indexAllWords2Search = allWords2Search;
			_indexPageNumber = pageNumber;
			_indexStartIdx = startIdx;
			_indexEndIdx = endIdx;
			_indexCurrentPagingStyle = currentPagingStyle;
			_indexDisplayAdvancedParams = displayAdvancedParams;
			_indexOrderParam = orderParam;
			_indexSearchExecuted = searchExecuted;
			_indexName = name;
			_indexDescription = description;
			_indexInputType = inputType;
			
			// With model storage on, a new model is built on every request, with a missing
			// perspective replaced by the value 1 cast to the perspective enum. Attributes are
			// then created, arguments copied in, defaults filled and the context URL updated, in
			// that order.
			if(ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				
				Model = new RelativeEvaluationScaleManagementModel(RelativeEvaluationScaleManagementInitActionEnum.Index, (RelativeEvaluationScaleManagementPerspectiveEnum?)(_currentPerspective.HasValue ?(int)_currentPerspective.Value:1));
				
				AfterModelInstanciation();
			
				InitializeModelAttributes();
				
				ProcessIndexBoundArguments();
				
				SetModelDefaultValues();
				
				UpdateCurrentContextUrl();
			}
			
			// Without storage, a model is created only when none exists, with the perspective
			// defaulting to LastModified; an existing model is kept, and the stored arguments are
			// not applied to it.
			if(!ModelStorageEnabled && Model == null)
			{
				if(!_currentPerspective.HasValue)
				{
					_currentPerspective = RelativeEvaluationScaleManagementPerspectiveEnum.LastModified;
				}
				
				InitializeModel(true, ProcessIndexBoundArguments);
				
				// The page title is looked up as a screen label for ScreenCode, with "Evaluation
				// Scale Management" passed as the sentence text.
				Model.CurrentPageName = new StringValueWrapper (GetScreenLabelSentenceValue (ScreenCode, "Evaluation Scale Management"));
			}
			
			ActionResult __viewResult = new EmptyResult();
			
			// This is the same gate as PrintPDF: credit check, before-action hook, IndexInternal,
			// after-action hook, and a credit charge under ScreenCode +
			// ".RelativeEvaluationScaleManagement.Index" only on success.
			if(HasCreditsToPerformAction("RelativeEvaluationScaleManagement.Index"))
			{
				if(ExecuteBeforeActionMetaAction("Index"))
				{
					__viewResult = IndexInternal();
					
					ExecuteAfterActionMetaAction("Index");
				
					if(IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".RelativeEvaluationScaleManagement.Index", "RelativeEvaluationScaleManagement", "EvaluationManagement");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Index");
				
					// Ajax callers get the EmptyResult here instead of a rendered page.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
					
						__viewResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					
					__viewResult = View(ViewName, Model);
				}
			}
			
			return __viewResult;
		}

		/// <summary>
		/// See <code>EvaluationScale.Controllers.RelativeEvaluationScaleManagement.Index</code> for more information.
		/// </summary>
		public  ActionResult Index()
		{
			// The parameterless entry point behaves like a request with the LastModified
			// perspective and every other argument null.
			return Index(RelativeEvaluationScaleManagementPerspectiveEnum.LastModified, null, null, null, null, null, null, null, null, null, null, null);
		}

		/// <summary>
		/// Processes the controller method bound arguments updating corresponding controller model instance attributes.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
		{
			// The perspective is overwritten only when _givenPerspective holds a value; otherwise
			// the model keeps the perspective it was constructed with.
			if(_givenPerspective.HasValue)
			{
				Model.CurrentPerspective = _givenPerspective.Value;
			}
			// Every other argument is copied as given, null included. startIdx and endIdx go to
			// SearchCriteria.StartIdx and EndIdx, not to the model's StartIndex and EndIndex that
			// SetModelDefaultValues fills.
			Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
			Model.PageNumber.Value = _indexPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
			Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
			Model.SearchExecuted.Value = _indexSearchExecuted;
			Model.SearchCriteria.Value.Name.Value = _indexName;
			Model.SearchCriteria.Value.Description.Value = _indexDescription;
			Model.SearchCriteria.Value.InputType.Value = _indexInputType;
		}

	}
}
