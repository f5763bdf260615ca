using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.AuthorizationAction;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;
using AlneDex.EvaluationManagement.Mvc.Common.Models;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
	public abstract partial class WeightingModelEditControllerGenerated : EvaluationManagementControllerBase<WeightingModelEditModel>
	{
		
		#region Class Properties
		
		/// <summary>
		/// Constructor constant value for the AreaName
		/// </summary>
		private const String AREA_NAME = "Evaluation";
		
		/// <summary>
		/// Constructor constant value for the ControllerName
		/// </summary>
		private const String CONTROLLER_NAME = "WeightingModelEdit";
		
		/// <summary>
		/// Constructor constant value for the ViewName
		/// </summary>
		private const String VIEW_NAME = "WeightingModelEdit";
		
		/// <summary>
		/// Context current perspective for this screen
		/// </summary>
		private WeightingModelEditPerspectiveEnum? _currentPerspective;
		
		/// <summary>
		/// Current screen init action
		/// </summary>
		private WeightingModelEditInitActionEnum? _currentInitAction;
		
		#endregion
		
		#region Main Elements Declaration
		
		/// <summary>
		/// Internal variable for the frmMainForm class element
		/// </summary>
		protected MVCViewForm _frmMainForm;
		
		/// <summary>
		/// Internal variable for the tblContainer class element
		/// </summary>
		protected MVCViewTable _frmMainFormTblContainer;
		
		/// <summary>
		/// Internal variable for the trRow1 class element
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblContainerTrRow1;
		
		/// <summary>
		/// Internal variable for the tdCell1 class element
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1;
		
		/// <summary>
		/// Internal variable for the tbToolBar class element
		/// </summary>
		protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBar;
		
		/// <summary>
		/// Internal variable for the btnCreateButton class element
		/// </summary>
		protected MVCViewButton _btnCreateButton;
		
		/// <summary>
		/// Internal variable for the btnUpdate class element
		/// </summary>
		protected MVCViewButton _btnUpdate;
		
		/// <summary>
		/// Internal variable for the tbToolBarBtnClosePopUp class element
		/// </summary>
		protected MVCViewButton _tbToolBarBtnClosePopUp;
		
		/// <summary>
		/// Internal variable for the tbToolBarBtnBack class element
		/// </summary>
		protected MVCViewButton _tbToolBarBtnBack;
		
		/// <summary>
		/// Internal variable for the trRow2 class element
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblContainerTrRow2;
		
		/// <summary>
		/// Internal variable for the tdCell1 class element
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1;
		
		/// <summary>
		/// Internal variable for the tblForm class element
		/// </summary>
		protected MVCViewTable _frmMainFormTblContainerTrRow2TdCell1TblForm;
		
		/// <summary>
		/// Internal variable for the trRow4 class element
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4;
		
		/// <summary>
		/// Internal variable for the tdCell1 class element
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1;
		
		/// <summary>
		/// Internal variable for the tblRenderElement class element
		/// </summary>
		protected MVCViewTable _tblRenderElement;
		
		/// <summary>
		/// Internal variable for the trRowTitle class element
		/// </summary>
		protected MVCViewTableRow _tblRenderElementTrRowTitle;
		
		/// <summary>
		/// Internal variable for the tdCell1 class element
		/// </summary>
		protected MVCViewTableCell _tblRenderElementTrRowTitleTdCell1;
		
		/// <summary>
		/// Internal variable for the spnPageTitle class element
		/// </summary>
		protected MVCViewSpan _tblRenderElementTrRowTitleTdCell1SpnPageTitle;
		
		/// <summary>
		/// Internal variable for the trMutliLanguageRow class element
		/// </summary>
		protected MVCViewTableRow _tblRenderElementTrMutliLanguageRow;
		
		/// <summary>
		/// Internal variable for the tdMutliLanguageCell class element
		/// </summary>
		protected MVCViewTableCell _tblRenderElementTrMutliLanguageRowTdMutliLanguageCell;
		
		/// <summary>
		/// Internal variable for the divMultiLanguageElementsContainer class element
		/// </summary>
		protected MVCViewDiv _divMultiLanguageElementsContainer;
		
		/// <summary>
		/// Internal variable for the spnMultiLanguageChangeSpan class element
		/// </summary>
		protected MVCViewSpan _spnMultiLanguageChangeSpan;
		
		/// <summary>
		/// Internal variable for the selMultiLanguageSelect class element
		/// </summary>
		protected MVCViewSelect _selMultiLanguageSelect;
		
		/// <summary>
		/// Internal variable for the trSeparatorRow class element
		/// </summary>
		protected MVCViewTableRow _tblRenderElementTrSeparatorRow;
		
		/// <summary>
		/// Internal variable for the tdSeparatorCell class element
		/// </summary>
		protected MVCViewTableCell _tblRenderElementTrSeparatorRowTdSeparatorCell;
		
		/// <summary>
		/// Internal variable for the brkBreakline class element
		/// </summary>
		protected MVCViewBreakline _tblRenderElementTrSeparatorRowTdSeparatorCellBrkBreakline;
		
		/// <summary>
		/// Internal variable for the trRow1 class element
		/// </summary>
		protected MVCViewTableRow _tblRenderElementTrRow1;
		
		/// <summary>
		/// Internal variable for the tdCell1 class element
		/// </summary>
		protected MVCViewTableCell _tblRenderElementTrRow1TdCell1;
		
		/// <summary>
		/// Internal variable for the fdsGeneralData class element
		/// </summary>
		protected MVCViewFieldSet _fdsGeneralDataP2Gen;
		
		/// <summary>
		/// Internal variable for the tblGeneralDataTable class element
		/// </summary>
		protected MVCViewTable _fdsGeneralDataP2GenTblGeneralDataTable;
		
		/// <summary>
		/// Internal variable for the trRowEvalSystem class element
		/// </summary>
		protected MVCViewTableRow _fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystem;
		
		/// <summary>
		/// Internal variable for the tdCell1 class element
		/// </summary>
		protected MVCViewTableCell _fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell1;
		
		/// <summary>
		/// Internal variable for the lblEvaluationSystemGen class element
		/// </summary>
		protected MVCViewLabel _lblEvaluationSystemGen;
		
		/// <summary>
		/// Internal variable for the tdCell2 class element
		/// </summary>
		protected MVCViewTableCell _fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell2;
		
		/// <summary>
		/// Internal variable for the lkpEvalSystem class element
		/// </summary>
		protected MVCViewLookup _lkpEvalSystem;
		
		/// <summary>
		/// Internal variable for the hdnEvalSystemHidden class element
		/// </summary>
		protected MVCViewHidden _hdnEvalSystemHidden;
		
		/// <summary>
		/// Internal variable for the txtEvalSystemText class element
		/// </summary>
		protected MVCViewTextBox _txtEvalSystemText;
		
		/// <summary>
		/// Internal variable for the btnEvalSystemButton class element
		/// </summary>
		protected MVCViewButton _btnEvalSystemButton;
		
		/// <summary>
		/// Internal variable for the lkpEvalSystemAcplAutoComplete1Spnitem class element
		/// </summary>
		protected MVCViewSpan _lkpEvalSystemAcplAutoComplete1Spnitem;
		
		/// <summary>
		/// Internal variable for the tdCell3 class element
		/// </summary>
		protected MVCViewTableCell _fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell3;
		
		/// <summary>
		/// Internal variable for the trRow1 class element
		/// </summary>
		protected MVCViewTableRow _fdsGeneralDataP2GenTblGeneralDataTableTrRow1;
		
		/// <summary>
		/// Internal variable for the tdCell1 class element
		/// </summary>
		protected MVCViewTableCell _fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell1;
		
		/// <summary>
		/// Internal variable for the lblModelNameGen class element
		/// </summary>
		protected MVCViewLabel _lblModelNameGen;
		
		/// <summary>
		/// Internal variable for the tdCell2 class element
		/// </summary>
		protected MVCViewTableCell _fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell2;
		
		/// <summary>
		/// Internal variable for the txtNameWMGen class element
		/// </summary>
		protected MVCViewTextBox _txtNameWMGen;
		
		/// <summary>
		/// Internal variable for the tdCell3 class element
		/// </summary>
		protected MVCViewTableCell _fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell3;
		
		/// <summary>
		/// Internal variable for the trRow2 class element
		/// </summary>
		protected MVCViewTableRow _fdsGeneralDataP2GenTblGeneralDataTableTrRow2;
		
		/// <summary>
		/// Internal variable for the tdCell1 class element
		/// </summary>
		protected MVCViewTableCell _fdsGeneralDataP2GenTblGeneralDataTableTrRow2TdCell1;
		
		/// <summary>
		/// Internal variable for the lblIsMainWeightingModelGen class element
		/// </summary>
		protected MVCViewLabel _lblIsMainWeightingModelGen;
		
		/// <summary>
		/// Internal variable for the tdCell2 class element
		/// </summary>
		protected MVCViewTableCell _fdsGeneralDataP2GenTblGeneralDataTableTrRow2TdCell2;
		
		/// <summary>
		/// Internal variable for the chkIsMainModelP3Gen class element
		/// </summary>
		protected MVCViewCheckBox _chkIsMainModelP3Gen;
		
		/// <summary>
		/// Internal variable for the tdCell3 class element
		/// </summary>
		protected MVCViewTableCell _fdsGeneralDataP2GenTblGeneralDataTableTrRow2TdCell3;
		
		/// <summary>
		/// Internal variable for the trRow2 class element
		/// </summary>
		protected MVCViewTableRow _tblRenderElementTrRow2;
		
		/// <summary>
		/// Internal variable for the tdCell1 class element
		/// </summary>
		protected MVCViewTableCell _tblRenderElementTrRow2TdCell1;
		
		/// <summary>
		/// Internal variable for the fdsWeightingCriteria class element
		/// </summary>
		protected MVCViewFieldSet _fdsWeightingCriteriaP2Gen;
		
		/// <summary>
		/// Internal variable for the tblWeightingCriteriaTable class element
		/// </summary>
		protected MVCViewTable _tblWeightingCriteriaTable;
		
		/// <summary>
		/// Internal variable for the trRow1 class element
		/// </summary>
		protected MVCViewTableRow _tblWeightingCriteriaTableTrRow1;
		
		/// <summary>
		/// Internal variable for the tdCell1 class element
		/// </summary>
		protected MVCViewTableCell _tblWeightingCriteriaTableTrRow1TdCell1;
		
		/// <summary>
		/// Internal variable for the fltWeightingCriteria class element
		/// </summary>
		protected MVCViewFlatTree _fltWeightingCriteria;
		
		/// <summary>
		/// Internal variable for the trRow2 class element
		/// </summary>
		protected MVCViewTableRow _tblWeightingCriteriaTableTrRow2;
		
		/// <summary>
		/// Internal variable for the tdCell1 class element
		/// </summary>
		protected MVCViewTableCell _tblWeightingCriteriaTableTrRow2TdCell1;
		
		/// <summary>
		/// Internal variable for the divButtons class element
		/// </summary>
		protected MVCViewDiv _tblWeightingCriteriaTableTrRow2TdCell1DivButtons;
		
		/// <summary>
		/// Internal variable for the btnCheckSumGen class element
		/// </summary>
		protected MVCViewButton _btnCheckSumGen;
		
		/// <summary>
		/// Internal variable for the btnRemoveSelectedGen class element
		/// </summary>
		protected MVCViewButton _btnRemoveSelectedGen;
		
		/// <summary>
		/// Internal variable for the btnAddTopLevelItemGen class element
		/// </summary>
		protected MVCViewButton _btnAddTopLevelItemGen;
		
		/// <summary>
		/// Internal variable for the trRow3 class element
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblContainerTrRow3;
		
		/// <summary>
		/// Internal variable for the tdCell1 class element
		/// </summary>
		protected MVCViewTableCell _frmMainFormTblContainerTrRow3TdCell1;
		
		/// <summary>
		/// Internal variable for the tbToolBarPlaceHolder class element
		/// </summary>
		protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBarPlaceHolder;
		
		/// <summary>
		/// Internal variable for the tbToolBarPlaceHolderBtnCreateButton class element
		/// </summary>
		protected MVCViewButton _tbToolBarPlaceHolderBtnCreateButton;
		
		/// <summary>
		/// Internal variable for the tbToolBarPlaceHolderBtnUpdate class element
		/// </summary>
		protected MVCViewButton _tbToolBarPlaceHolderBtnUpdate;
		
		/// <summary>
		/// Internal variable for the tbToolBarPlaceHolderBtnClosePopUp class element
		/// </summary>
		protected MVCViewButton _tbToolBarPlaceHolderBtnClosePopUp;
		
		/// <summary>
		/// Internal variable for the tbToolBarPlaceHolderBtnBack class element
		/// </summary>
		protected MVCViewButton _tbToolBarPlaceHolderBtnBack;
		
		#endregion

		#region Controller variables

		/// <summary>
		/// Set and read only by code outside this file; nothing shown here assigns or reads it.
		/// </summary>
		private long? _updateWeightingModel;

		/// <summary>
		/// Backing field for OnEvaluationSystemSelectedPopupModelKey; it stays null until something
		/// outside this class sets the property.
		/// </summary>
		private string _onEvaluationSystemSelectedPopupModelKey;

		/// <summary>
		/// Backing field for CriteriaChangedCriteriaId; null means no criterion id has been
		/// supplied.
		/// </summary>
		private long? _criteriaChangedCriteriaId;

		/// <summary>
		/// Backing field for CriteriaChangedItemId; null means no item id has been supplied.
		/// </summary>
		private long? _criteriaChangedItemId;

		/// <summary>
		/// Built lazily by BreadCrumbAvailabledScreenCodes and then reused, so the list is created
		/// at most once per controller instance.
		/// </summary>
		private List<String> availableScreenCodes;
		#endregion
		#region Tool bar handling

		/// <summary>
		/// Base answer is null, meaning no toolbar item is selected; a derived class overrides this
		/// to highlight one.
		/// </summary>
		protected virtual ToolBarEnum? GetToolBarSelectedItem()
		{
			
			return null;
		}

		#endregion


		
		#region Overrided Properties Implementation
		
		/// <summary>
		/// Property that will provide the ReleaseName for the MVCController
		/// </summary>
		public override String ReleaseName
		{
			// Fixed release name; the breadcrumb redirect triggers below pass the same literal, so
			// changing one without the others would send links to a different release.
			get
			{
				return "EvaluationManagement";
			}
		}
		
		/// <summary>
		/// Property that will provide the AreaName for the MVCController
		/// </summary>
		public override String AreaName
		{
			get
			{
				return AREA_NAME;
			}
		}
		
		/// <summary>
		/// Property that will provide the ControllerName for the MVCController
		/// </summary>
		public override String ControllerName
		{
			get
			{
				return CONTROLLER_NAME;
			}
		}
		
		/// <summary>
		/// Property that will provide the ViewName for the MVCController
		/// </summary>
		public override String ViewName
		{
			get
			{
				return VIEW_NAME;
			}
		}
		
		/// <summary>
		/// Property that will provide the ScreenCode for the MVCController
		/// </summary>
		public override String ScreenCode
		{
			get
			{
				// Screen code built as release, area and controller joined by dots; the breadcrumb
				// codes below follow the same pattern for the screens they lead to.
				return "EvaluationManagement.Evaluation.WeightingModelEdit";
			}
		}
		
		#endregion
		
		#region Properties

		/// <summary>
		/// Plain pass-through to the backing field, with no validation; null is accepted and stored
		/// as is.
		/// </summary>
		public String OnEvaluationSystemSelectedPopupModelKey
		{
			get { return _onEvaluationSystemSelectedPopupModelKey; }
			set { _onEvaluationSystemSelectedPopupModelKey = value; }
		}

		/// <summary>
		/// Nullable so that "no criterion changed" can be told apart from an id of zero.
		/// </summary>
		public long? CriteriaChangedCriteriaId
		{
			get { return _criteriaChangedCriteriaId; }
			set { _criteriaChangedCriteriaId = value; }
		}

		/// <summary>
		/// Nullable for the same reason as CriteriaChangedCriteriaId; both are stored
		/// independently, and nothing here ties one to the other.
		/// </summary>
		public long? CriteriaChangedItemId
		{
			get { return _criteriaChangedItemId; }
			set { _criteriaChangedItemId = value; }
		}

        #endregion

        #region BreadCrumb Elements Initialization

        /// <summary>
        /// Builds the breadcrumb once; later calls find _breadcrumb already set and do nothing, so
        /// perspective changes made after the first call are not reflected in the first label's
        /// resource key.
        /// </summary>
        public override void InitializeBreadCrumbElement() {
			if (_breadcrumb == null) {
				// The breadcrumb starts with an empty list; items are added in display order:
				// current perspective title, weighting model management, then home.
				_breadcrumb = new MVCViewBreadCrumb(null)
				{
					Id = "breadcrumb",
					Controller = this,
					_list = new List<MVCViewElement>()
				};

                // spnPerspectivePlaceholder
                {
                    // The resource key embeds Model.CurrentPerspective, so Model must be set
                    // before this runs; with a null perspective the key becomes
                    // "...WeightingModelEdit._Title".
                    MVCViewLabel spnPerspectivePlaceholder = new MVCViewLabel("EvaluationManagement.Evaluation.WeightingModelEdit." + Model.CurrentPerspective + "_Title")
					{
						Controller = this,
						CssClass = "BreadCrumbLabel"
					};

					// The text is wrapped in a delegate so the perspective title is resolved when
					// the value is read, not when the breadcrumb is built.
					spnPerspectivePlaceholder.Text = new DelegateValueWrapper<string>(() => InitializePerspectivePlaceholderValue("Title", spnPerspectivePlaceholder).Value);

					_breadcrumb._list.Add(spnPerspectivePlaceholder);
                }


                // lnkWeightingModelManagementBreadCrumb
                {
                    // The literal text is the value shown unless the resource key resolves to
                    // something else; the same pattern applies to the home link.
                    MVCViewLink lnkWeightingModelManagementBreadCrumb = new MVCViewLink("EvaluationManagement.Evaluation.WeightingModelManagement.BreadCrumb")
					{
						Controller = this,
						Text = new StringValueWrapper("Evaluation Management"),
						CssClass = "BreadCrumbLink",
					};
					
					_breadcrumb._list.Add(lnkWeightingModelManagementBreadCrumb);
					
					// Clicking leads to the Index action of the WeightingModelManagement
					// controller in the Evaluation area.
					lnkWeightingModelManagementBreadCrumb.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
					{
						Controller = this,
						ActionName = "Index",
						AreaName = "Evaluation",
						ControllerName = "WeightingModelManagement",
						ReleaseName = "EvaluationManagement"
					});
					
					// ScreenCodes must list one code per link, matching the codes in
					// BreadCrumbAvailabledScreenCodes; the perspective label adds no code because
					// it is not a link.
					_breadcrumb.ScreenCodes.Add("EvaluationManagement.Evaluation.WeightingModelManagement");
                }
					
                             
                {
                    // lnkHomeBreadCrumb
                    {
                        // Last breadcrumb entry; it leads to the Default action of the Common
                        // area's Home controller.
                        MVCViewLink lnkHomeBreadCrumb = new MVCViewLink("EvaluationManagement.Common.Home.BreadCrumb")
                        {
                            Controller = this,
                            Text = new StringValueWrapper("Configuration Manager"),
                            CssClass = "BreadCrumbLink",
                        };
                        
                        _breadcrumb._list.Add(lnkHomeBreadCrumb);
                        
                        lnkHomeBreadCrumb.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                        {
                            Controller = this,
                            ActionName = "Default",
                            AreaName = "Common",
                            ControllerName = "Home",
                            ReleaseName = "EvaluationManagement"
                        });
                        
                        // Keep this code in step with the second entry returned by
                        // BreadCrumbAvailabledScreenCodes.
                        _breadcrumb.ScreenCodes.Add("EvaluationManagement.Common.Home");
                    }
                    
                }
                // Published under "breadcrumbKey" only when the breadcrumb is first built, inside
                // the null check.
                ViewData["breadcrumbKey"] = _breadcrumb;
                
             
			}
		}
        
		/// <summary>
		/// Returns the same cached list on every call; callers that add to or remove from it change
		/// what later calls see.
		/// </summary>
		public override List<String> BreadCrumbAvailabledScreenCodes()
		{
			// Lazy creation; calling this repeatedly never adds duplicate codes.
			if(availableScreenCodes == null) {
				availableScreenCodes = new List<String>();
                // Order matches the link order in InitializeBreadCrumbElement: management first,
                // home second.
                availableScreenCodes.Add("EvaluationManagement.Evaluation.WeightingModelManagement");
                availableScreenCodes.Add("EvaluationManagement.Common.Home");
			}
			return availableScreenCodes;
		}
		#endregion

		#region Main Elements Initialization

		/// <summary>
		/// Root of the form tree; each Initialize method builds its element only when its field is
		/// null, so calling any of them twice leaves the existing tree untouched.
		/// </summary>
		public virtual void InitializeMainFormElement()
		{
			if (_frmMainForm == null) {
				// The form has no parent element; the children below set ParentElement to their
				// container.
				_frmMainForm = new MVCViewForm(null) {
				    Controller = this,
					Id = "frmMainForm",
				};

				// Initialize child elements
				_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// The container must be built before it is added; otherwise a null field would be
				// added to the child collection.
				InitializeMainFormContainerElement();
				_frmMainForm.ChildElements.Add(_frmMainFormTblContainer);
				// Setting Model Key
				ViewData["frmMainForm"] = _frmMainForm;
			}
		}

		/// <summary>
		/// The container's ParentElement is read from _frmMainForm, so this must run after the form
		/// field is assigned, as InitializeMainFormElement does.
		/// </summary>
		public virtual void InitializeMainFormContainerElement()
		{
			if (_frmMainFormTblContainer == null) {
				_frmMainFormTblContainer = new MVCViewTable(null) {
				    Controller = this,
					Id = "frmMainForm_tblContainer",
					CssClass = "FormContainer",
					ParentElement = _frmMainForm
				};

				// Initialize child elements
				_frmMainFormTblContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Rows are initialized and added in order 1, 2, 3; that order is the order of the
				// child collection.
				InitializeMainFormContainerRow1Element();
				_frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow1);
				// Row 2 holds the form table built by InitializeMainFormContainerRow2Element.
				InitializeMainFormContainerRow2Element();
				_frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow2);
				// Row 3 holds the placeholder toolbar, built by
				// InitializeMainFormContainerRow3Element.
				InitializeMainFormContainerRow3Element();
				_frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow3);
			}
		}

		/// <summary>
		/// Row 1 holds a single cell that carries the main toolbar.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Element()
		{
			// Guard against rebuilding; a row already built keeps its cells.
			if (_frmMainFormTblContainerTrRow1 == null) {
				_frmMainFormTblContainerTrRow1 = new MVCViewTableRow(null) {
				    Controller = this,
					Id = "frmMainForm_tblContainer_trRow1",
					ParentElement = _frmMainFormTblContainer
				};

				// Initialize child elements
				_frmMainFormTblContainerTrRow1.Cells = new MVCViewTableCellCollection();
				// The cell's ParentElement is taken from _frmMainFormTblContainerTrRow1, so the
				// row field is assigned before this call.
				InitializeMainFormContainerRow1Cell1Element();
				_frmMainFormTblContainerTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell1);
			}
		}

		/// <summary>
		/// Only cell of row 1; its only child is the main toolbar _tbToolBar.
		/// </summary>
		public virtual void InitializeMainFormContainerRow1Cell1Element()
		{
			if (_frmMainFormTblContainerTrRow1TdCell1 == null) {
				_frmMainFormTblContainerTrRow1TdCell1 = new MVCViewTableCell(null) {
				    Controller = this,
					Id = "frmMainForm_tblContainer_trRow1_tdCell1",
					ParentElement = _frmMainFormTblContainerTrRow1
				};

				// Initialize child elements
				_frmMainFormTblContainerTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// InitializeToolBarElement must leave _tbToolBar assigned; if it stays null, a
				// null entry is added to the cell's children.
				InitializeToolBarElement();
				_frmMainFormTblContainerTrRow1TdCell1.ChildElements.Add(_tbToolBar);
			}
		}
		#endregion
	}
}
