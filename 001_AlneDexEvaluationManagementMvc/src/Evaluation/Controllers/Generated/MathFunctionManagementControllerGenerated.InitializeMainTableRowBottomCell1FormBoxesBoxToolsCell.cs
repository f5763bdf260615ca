/*
 * Builds part of a management screen's view element tree, runs its screen-level setup, and handles
 * the Index (GET) and PrintPDF actions. Each Initialize...Element method creates its element only
 * while its backing field is null. It then links the element to this controller and to its parent
 * field, and builds any child before adding it. The instances stay cached until CleanElements
 * nulls the fields. Both actions share one path: make sure a model exists, check credits, run the
 * before-action meta action, call the internal handler, run the after-action meta action, and
 * record credit use only on success. A failed check adds a message and re-renders the view, unless
 * the request is Ajax.
 */
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
	public abstract partial class MathFunctionManagementControllerGenerated : EvaluationManagementManagementControllerBase<MathFunctionManagementModel>
	{
		///<summary>
		/// Function that initializes element tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell;
		/// It should be initialized after its parent(s) initialization and its children initialization.    
		///</summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellElement()
		{ 
			// The null guard lets this method be called repeatedly; later calls keep the cached
			// cell and its children.
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell == null)
			{
				MVCViewTableCell mVCViewTableCell;
				// The chained assignment stores the new cell in the field and in a typed local, so
				// cell-specific properties such as Width can be set on it.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = mVCViewTableCell = new MVCViewTableCell(null); 
				mVCViewTableCell.Controller = this;
			   	mVCViewTableCell.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell"; 
				mVCViewTableCell.Width = new Unit("32%"); 
				// The parent is read from the row field as it stands, so the row must be
				// initialized first or ParentElement stays null.
				mVCViewTableCell.ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxes; 
				// The collection has to exist before the child is added below. The child
				// initializer runs first so that its field is non-null when it is added.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// If the link box field is already set, this call changes nothing and that
				// existing instance is what gets added.
				InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement();
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell.ChildElements.Add(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools);
			}
		}
		///<summary>
		/// Function that initializes element tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools;
		/// It should be initialized after its parent(s) initialization and its children initialization.    
		///</summary>
		public virtual void InitializeMainTableRowBottomCell1FormBoxesBoxToolsCellBoxToolsElement()
		{ 
			if(_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools == null)
			{
				// One wrapper is assigned to both HelpText and Title. Title is replaced by a
				// separate "Tools" wrapper further down, so only HelpText keeps this one.
				var vmodel = new StringValueWrapper(@"");
				MVCViewLinkBoxWidget mVCViewLinkBoxWidget;
				// The constructor key has the same dotted form as the sentence codes passed to
				// SetSentenceCode in InitializePerspectivePlaceholderValue.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = mVCViewLinkBoxWidget = new MVCViewLinkBoxWidget("EvaluationManagement.Evaluation.MathFunctionManagement.tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools"); 
				mVCViewLinkBoxWidget.Controller = this;
			   	mVCViewLinkBoxWidget.Id = "tblMainTable_trRowBottom_tdCell1_tblForm_trBoxes_tdBoxToolsCell_boxBoxTools"; 
				// The parent cell field is already set at this point when the cell initializer is
				// the caller.
				mVCViewLinkBoxWidget.ParentElement = _tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell; 
				mVCViewLinkBoxWidget.HelpText = vmodel; 
				mVCViewLinkBoxWidget.Title = vmodel;
				// Title is set again through the field, so the final title is "Tools" instead of
				// the shared wrapper set just above.
				_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools.Title = new StringValueWrapper(@"Tools");
			}
		}
		/// <summary>
		/// The order matters. Base setup comes first, then the main form tree, then settings that
		/// need the built elements, and the after-initialize hook runs last so it sees the finished
		/// tree.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			InitializeMainFormElement();
			// The advanced-search flag is copied only when it has a value. This line needs a
			// non-null Model, and the line below needs the search widget field that
			// InitializeMainFormElement creates.
			bool? vmodel1 = this.Model.DisplayAdvancedParams.Value;
			if (vmodel1.HasValue == true)
			{
				this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
			}
			// SetGridState and AddExtraFolders run after the tree exists and before
			// OnAfterInitializeElements.
			this.SetGridState();
            this.AddExtraFolders();
            this.OnAfterInitializeElements();
		}
		/// <summary>
		/// Returns null unless the key is "GridTitle" and the current perspective is LastModified
		/// or All. For example, with perspective All and key "GridTitle", the result wraps "ALL",
		/// and a non-null element also receives the sentence code ending in All_GridTitle. With a
		/// null element, only the text is returned.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key,MVCViewElement element)
		{
			IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective)
			{
				case MathFunctionManagementPerspectiveEnum.LastModified:	if (key == "GridTitle")	{	result = new StringValueWrapper("LAST MODIFIED"); if (element != null){ element.SetSentenceCode("EvaluationManagement.Evaluation.MathFunctionManagement.LastModified_GridTitle"); } }	break; 
				case MathFunctionManagementPerspectiveEnum.All:	if (key == "GridTitle")	{	result = new StringValueWrapper("ALL"); if (element != null){ element.SetSentenceCode("EvaluationManagement.Evaluation.MathFunctionManagement.All_GridTitle"); } }	break; 
			}
			return result;
		}
		/// <summary>
		/// Gives a non-null wrapper only for the key "GridTitle" under the two listed perspectives;
		/// any other key or perspective yields null.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective)
			{
				case MathFunctionManagementPerspectiveEnum.LastModified:	if (key == "GridTitle")	{	result = new StringValueWrapper(""); }	break; 
				case MathFunctionManagementPerspectiveEnum.All:	if (key == "GridTitle")	{	result = new StringValueWrapper(""); }	break; 
			}
			return result;
		}
		/// <summary>
		/// Works the same way as the help-text variant: a non-null wrapper only for "GridTitle"
		/// under LastModified or All, otherwise null.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> result = null;
			switch (Model.CurrentPerspective)
			{
				case MathFunctionManagementPerspectiveEnum.LastModified:	if (key == "GridTitle")	{	result = new StringValueWrapper(""); }	break; 
				case MathFunctionManagementPerspectiveEnum.All:	if (key == "GridTitle")	{	result = new StringValueWrapper(""); }	break; 
			}
			return result;
		}
		/// <summary>
		/// Nulls the cached element fields so the null guards in the Initialize...Element methods
		/// build new instances. Without this, they would return the instances already built.
		/// </summary>
		protected virtual void CleanElements()
		{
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
			_txtLabel = null;
			_selTemplateSharingType = null;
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
			_lnkAllPerspectiveBoxLink = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdSeparatorCell2 = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCell = null;
			_tblMainTableTrRowBottomTdCell1TblFormTrBoxesTdBoxToolsCellBoxBoxTools = null;
		}
		/// <summary>
		/// Each default is written only when the value is unset. In Index this runs after
		/// ProcessIndexBoundArguments, so values bound from the query string win.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
			if (this.Model.CustomSearchMode.HasValue == false)	{this.Model.CustomSearchMode.Value = false;}
			if (this.Model.CurrentPagingStyle.HasValue == false)	{this.Model.CurrentPagingStyle.Value = 0;}
			if (this.Model.SearchExecuted.HasValue == false)	{this.Model.SearchExecuted.Value = false;}
			if (this.Model.DisplayAdvancedParams.HasValue == false)	{this.Model.DisplayAdvancedParams.Value = false;}
			if (this.Model.StartIndex.HasValue == false)	{this.Model.StartIndex.Value = 1;}
			// The page size comes from the DefaultGridPageSize app setting. For example, "20"
			// gives StartIndex 1 and EndIndex 20. int.Parse throws if the setting is missing or
			// not a whole number.
			if (this.Model.EndIndex.HasValue == false)	{this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);}
			if (this.Model.PageNumber.HasValue == false)	{this.Model.PageNumber.Value = 0;}
			// SearchCriteria.Value must already be set, as InitializeModelAttributes does. The
			// default order comes from the perspective's name, for example "LastModified".
			if (this.Model.SearchCriteria.Value.OrderParam.HasValue == false)	{this.Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder((this.Model.CurrentPerspective).ToString());}
		}
		/// <summary>
		/// Replaces any existing search criteria and result trees with new ones. It must run before
		/// bound arguments and defaults are applied, or it would wipe them out.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			// The result and column nodes below get their child collections initialized right
			// after they are created.
			Model.SearchCriteria.Value = new AlneDex.Mvc.Marketplace.TenderingSupport.Models.MathFunctionSearchQueryParametersModel();
            Model.CustomQueryResult.Value = new NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
			Model.CustomQueryResult.Value.InitializeChildNodes();
            Model.CustomQueryColumns.Value = new NodeBase<global::Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModelValueNode>();
			Model.CustomQueryColumns.Value.InitializeChildNodes();
        }
		
		/// <summary>
		/// When model storage is disabled and no model exists, a model is built with a false flag
		/// and no bound-argument callback, unlike Index. Posted form data is then written into the
		/// value nodes.
		/// </summary>
		public ActionResult PrintPDF(FormCollection frmData)
		{
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				InitializeModel(false, null, null);
			}
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			// An EmptyResult is what an Ajax request gets back when the credit or before-action
			// check fails.
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("MathFunctionManagement.PrintPDF"))
			{
				if (ExecuteBeforeActionMetaAction("PrintPDF"))
				{
					result = PrintPDFInternal(frmData);
					ExecuteAfterActionMetaAction("PrintPDF");
					if (IsActionSuccesful())
					{
						// The recorded key is prefixed with ScreenCode, for example
						// "S1.MathFunctionManagement.PrintPDF", while the credit check above uses
						// the key without the prefix.
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".MathFunctionManagement.PrintPDF", "MathFunctionManagement", "EvaluationManagement");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("PrintPDF");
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
		/// As shown, it renders the same view and model as a normal page load; overriding it
		/// changes what PrintPDF returns.
		/// </summary>
		protected virtual ActionResult PrintPDFInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model); 
		}
		/// <summary>
		/// An empty virtual hook; overriding classes may fill the model from posted form data.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}
		private void MainFormExtensibleAttributesUpdate()
		{
		}

		/// <summary>
		/// Passes the _currentPerspective field, which is null unless Index or another caller has
		/// set it.
		/// </summary>
		protected override MathFunctionManagementModel CreateModel()
		{
			return new AlneDex.EvaluationManagement.Mvc.Evaluation.Models.MathFunctionManagementModel(MathFunctionManagementInitActionEnum.Index, _currentPerspective);
		}
		/// <summary>
		/// Only answers GET requests. Each query argument is kept in a field so
		/// ProcessIndexBoundArguments can apply it to the model later.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Index (MathFunctionManagementPerspectiveEnum? perspective,string allWords2Search,int? pageNumber,long? startIdx,long? endIdx,int? currentPagingStyle,bool? displayAdvancedParams,AlneDex.Services.Marketplace.Contracts.TenderingSupport.MathFunctionSearchOrderParamDataContract? orderParam,bool? searchExecuted,string label,TemplateSharingTypeDataContract? templateSharingType)
		{
			this._currentPerspective = perspective;
			this._indexAllWords2Search = allWords2Search;
			this._indexPageNumber = pageNumber;
			this._indexStartIdx = startIdx;
			this._indexEndIdx = endIdx;
			this._indexCurrentPagingStyle = currentPagingStyle;
			this._indexDisplayAdvancedParams = displayAdvancedParams;
			this._indexOrderParam = orderParam;
			this._indexSearchExecuted = searchExecuted;
			this._indexLabel = label;
			this._indexTemplateSharingType = templateSharingType;
			// With storage enabled, each GET builds a new model. The steps run in this order:
			// instantiate with hooks, attributes, bound arguments, defaults, then the context URL.
			if (this.ModelStorageEnabled)
			{
				this.BeforeModelInstanciation();
				// A missing perspective defaults to LastModified for the model only; the
				// _currentPerspective field itself stays null in this branch.
				this.Model = new MathFunctionManagementModel(MathFunctionManagementInitActionEnum.Index, null != _currentPerspective ? _currentPerspective : MathFunctionManagementPerspectiveEnum.LastModified);
				this.AfterModelInstanciation();
				this.InitializeModelAttributes();
				this.ProcessIndexBoundArguments();
				this.SetModelDefaultValues();
				this.UpdateCurrentContextUrl();
			}
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				// Defaulting the field here means CreateModel and other readers of the field see
				// LastModified instead of null.
				if (null == _currentPerspective)
				{
					_currentPerspective = MathFunctionManagementPerspectiveEnum.LastModified;
				}

				// ProcessIndexBoundArguments is passed as the callback, so the query values reach
				// the model in this branch too.
				InitializeModel(true, ProcessIndexBoundArguments, null);

				// The page name is set only in this branch, from the screen label sentence for
				// ScreenCode.
				this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Math Function Management"));
			}
			ActionResult result = new EmptyResult();
			// The same credit, before-action and after-action gate as in PrintPDF, keyed on
			// "Index".
			if (HasCreditsToPerformAction("MathFunctionManagement.Index"))
			{
				if (ExecuteBeforeActionMetaAction("Index"))
				{
					result = IndexInternal();
					ExecuteAfterActionMetaAction("Index");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".MathFunctionManagement.Index", "MathFunctionManagement", "EvaluationManagement");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Index");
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
	}
}
