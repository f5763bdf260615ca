/*
 * Builds the element tree and the breadcrumb trail for the evaluation matrix edit screen, and
 * reports the release, area, controller, view and screen code the screen is registered under. Each
 * Initialize method creates its element only while the backing field is still null. It sets
 * Controller and ParentElement, then calls the initializer of each child and appends the child it
 * returns, so one call to InitializeMainFormElement builds the form from the top down: container,
 * rows, cells, then the submenu row. The finished roots are placed in ViewData under "frmMainForm"
 * and "breadcrumbKey" so the view can render them. A parent field must be assigned before its
 * children are initialized, because each child reads that field as its ParentElement.
 */
using AlneDex.EvaluationManagement.Mvc.Evaluation.Models;

using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.ConfigurationUtility;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Render;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Render.Extensions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.StaticTree;
using Fenlalio.CommonLibrary.Services.Contracts;

using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.EvaluationManagement.Services.Contracts;

namespace AlneDex.EvaluationManagement.Mvc.Evaluation.Controllers.Generated
{
    #region Abstract Class EvaluationMatrixEditControllerGenerated

    public abstract partial class EvaluationMatrixEditControllerGenerated : EvaluationManagementControllerBase<EvaluationMatrixEditModel>
    {

        /// <summary>
        /// The same literal is repeated as ReleaseName in both breadcrumb redirect triggers, so a
        /// rename has to change all three places.
        /// </summary>
        public override string ReleaseName { get { return "EvaluationManagement"; } }
        /// <summary>
        /// AREA_NAME is also the target area of the breadcrumb link back to the management screen;
        /// the home link uses the separate literal "Common".
        /// </summary>
        private const string AREA_NAME = "Evaluation";
        /// <summary>
        /// CONTROLLER_NAME and VIEW_NAME hold the same text but are separate constants, so either
        /// one can change without the other.
        /// </summary>
        private const string CONTROLLER_NAME = "EvaluationMatrixEdit";
        private const string VIEW_NAME = "EvaluationMatrixEdit";


        public override string AreaName { get { return AREA_NAME; } }
        public override string ControllerName { get { return CONTROLLER_NAME; } }
        public override string ViewName { get { return VIEW_NAME; } }
        /// <summary>
        /// The screen code is the prefix of the breadcrumb title key built in
        /// InitializeBreadCrumbElement, so a change here should be matched there.
        /// </summary>
        public override string ScreenCode { get { return "EvaluationManagement.Evaluation.EvaluationMatrixEdit"; } }

        #region Private Variables

        /// <summary>
        /// Both start as null, and the nullable type lets an unset value be told apart from any
        /// enum member.
        /// </summary>
        private EvaluationMatrixEditPerspectiveEnum? _currentPerspective = null;
        private EvaluationMatrixEditInitActionEnum? _currentInitAction = null;

        #endregion Private Variables

        #region Form Elements
        /// <summary>
        /// Each element field holds one node of the tree and stays null until its Initialize method
        /// runs, which is why those methods can be called more than once without building
        /// duplicates. A field name follows its element Id; for example,
        /// _frmMainFormTblContainerTrRow1 has the Id "frmMainForm_tblContainer_trRow1".
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblContainer;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow1;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1;
        protected MVCViewTable _frmMainFormTblContainerTrRow1TdCell1TblSubMenu;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1;
        protected MVCViewButton _btnCancelGen;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3;
        protected MVCViewButton _btnTopCreateButton;
        protected MVCViewButton _btnTopUpdateButton;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1;
        protected MVCViewTable _frmMainFormTblContainerTrRow2TdCell1TblForm;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow4TdCell1;
        protected MVCViewTable _tblRenderElement;
        protected MVCViewTableRow _tblRenderElementTrRowTitle;
        protected MVCViewTableCell _tblRenderElementTrRowTitleTdCell1;
        protected MVCViewSpan _tblRenderElementTrRowTitleTdCell1SpnPageTitle;
        protected MVCViewTableRow _tblRenderElementTrRow1;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1;
        protected MVCViewFieldSet _fdsGeneralDataP2Gen;
        protected MVCViewTable _fdsGeneralDataP2GenTblGeneralDataTable;
        protected MVCViewTableRow _fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystem;
        protected MVCViewTableCell _fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell1;
        protected MVCViewLabel _lblEvaluationSystemGen;
        protected MVCViewTableCell _fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell2;
        protected MVCViewLookup _lkpEvalSystem;
        protected MVCViewHidden _hdnEvalSystemHidden;
        protected MVCViewTextBox _txtEvalSystemText;
        protected MVCViewButton _btnEvalSystemButton;
        protected MVCViewSpan _lkpEvalSystemAcplAutoComplete1Spnitem;
        protected MVCViewTableCell _fdsGeneralDataP2GenTblGeneralDataTableTrRowEvalSystemTdCell3;
        protected MVCViewTableRow _fdsGeneralDataP2GenTblGeneralDataTableTrRow1;
        protected MVCViewTableCell _fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell1;
        protected MVCViewLabel _lblModelNameGen;
        protected MVCViewTableCell _fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell2;
        protected MVCViewTextBox _txtNameGen;
        protected MVCViewTableCell _fdsGeneralDataP2GenTblGeneralDataTableTrRow1TdCell3;
        protected MVCViewTableRow _tblRenderElementTrRow2;
        protected MVCViewTableCell _tblRenderElementTrRow2TdCell1;
        protected MVCViewFieldSet _fdsEvaluationCriteriaP2Gen;
        protected MVCViewTable _tblEvaluationCriteriaTable;
        protected MVCViewTableRow _tblEvaluationCriteriaTableTrRow1;
        protected MVCViewTableCell _tblEvaluationCriteriaTableTrRow1TdCell1;
        protected MVCViewFlatTree _fltEvaluationCriteria;
        protected MVCViewTableRow _tblEvaluationCriteriaTableTrRow2;
        protected MVCViewTableCell _tblEvaluationCriteriaTableTrRow2TdCell1;
        protected MVCViewDiv _tblEvaluationCriteriaTableTrRow2TdCell1DivButtons;
        protected MVCViewButton _btnCheckSumGen;
        protected MVCViewButton _btnRemoveSelectedGen;
        protected MVCViewButton _btnAddTopLevelItemGen;
        protected MVCViewTableRow _frmMainFormTblContainerTrRow3;
        protected MVCViewTableCell _frmMainFormTblContainerTrRow3TdCell1;
        protected MVCViewDiv _frmMainFormTblContainerTrRow3TdCell1DivDivButtons;
        protected MVCViewButton _btnCancel1Gen;
        protected MVCViewButton _btnCreateButton;
        protected MVCViewButton _btnUpdateButton;

        #endregion Form Elements

        private long? _updateEvaluationMatrix;

        /// <summary>
        /// Builds the trail once per controller instance. Entries are appended in a fixed order:
        /// the current page title, then the management link, then the home link.
        /// </summary>
        public override void InitializeBreadCrumbElement()
        {
            if (_breadcrumb == null)
            {
                #region Initialize BreadCrumb Element: breadcrumb
                // The list starts empty, and every entry is added below with Controller set to
                // this controller.
                _breadcrumb = new MVCViewBreadCrumb
                {
                    Id = "breadcrumb",
                    Controller = this,
                    _list = new System.Collections.Generic.List<MVCViewElement>()
                };
                #endregion Initialize BreadCrumb Element: breadcrumb

                #region Initialize BreadCrumb Element:
                // The label key is read from Model.CurrentPerspective at this moment, so Model
                // must already be set. For a perspective value P, the key is
                // "EvaluationManagement.Evaluation.EvaluationMatrixEdit.P_Title".
                MVCViewLabel label = new MVCViewLabel("EvaluationManagement.Evaluation.EvaluationMatrixEdit." + this.Model.CurrentPerspective + "_Title")
                {
                    Controller = this,
                    CssClass = "BreadCrumbLabel"
                };
                // The delegate wrapper defers the title lookup until the text is read, so the
                // perspective placeholder is resolved at render time rather than here. The lambda
                // captures label, which is already assigned by this point.
                label.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<string>(() => InitializePerspectivePlaceholderValue("Title", label).Value);
                _breadcrumb._list.Add(label);
                #endregion Initialize BreadCrumb Element

                // Uses a fixed English caption rather than a value looked up from the key passed
                // to the constructor.
                var link = new MVCViewLink("EvaluationManagement.Evaluation.EvaluationMatrixManagement.BreadCrumb")
                {
                    Controller = this,
                    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Evaluation Management"),
                    CssClass = "BreadCrumbLink",
                };
                _breadcrumb._list.Add(link);
                // A click redirects to the Index action of EvaluationMatrixManagement in the same
                // area.
                link.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                {
                    Controller = this,
                    ActionName = "Index",
                    AreaName = AREA_NAME,
                    ControllerName = "EvaluationMatrixManagement",
                    ReleaseName = "EvaluationManagement",
                });
                // ScreenCodes records each screen the trail links to; these two codes match the
                // list returned by BreadCrumbAvailabledScreenCodes, and the two should stay in
                // step.
                _breadcrumb.ScreenCodes.Add("EvaluationManagement.Evaluation.EvaluationMatrixManagement");
                #region Initialize BreadCrumb Element: breadcrumb.list
                {
                    // The inner block scopes hyperlink so it cannot be confused with link above.
                    // It links to the Default action of Home in the Common area.
                    var hyperlink = new MVCViewLink("EvaluationManagement.Common.Home.BreadCrumb")
                    {
                        Controller = this,
                        Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Configuration Manager"),
                        CssClass = "BreadCrumbLink",
                    };
                    _breadcrumb._list.Add(hyperlink);
                    hyperlink.OnClick.Add(new MVCViewElementRedirectToActionTrigger
                    {
                        Controller = this,
                        ActionName = "Default",
                        AreaName = "Common",
                        ControllerName = "Home",
                        ReleaseName = "EvaluationManagement",
                    });
                    _breadcrumb.ScreenCodes.Add("EvaluationManagement.Common.Home");
                }
                // The assignment sits inside the null check, so a later call that finds
                // _breadcrumb already built does not write ViewData again.
                base.ViewData["breadcrumbKey"] = _breadcrumb;
                #endregion Initialize BreadCrumb Element: breadcrumb.list
            }
        }

        /// <summary>
        /// Built lazily on first request and then cached for the life of the controller instance.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
        /// <summary>
        /// Every call returns the same list instance, so a caller that changes it also changes what
        /// later calls see.
        /// </summary>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new System.Collections.Generic.List<string>();
                availableScreenCodes.Add("EvaluationManagement.Evaluation.EvaluationMatrixManagement");
                availableScreenCodes.Add("EvaluationManagement.Common.Home");
            }
            return availableScreenCodes;
        }

        #region Element Definition Methods

        #region Define Main Form Element

        /// <summary>
        /// Entry point for building the form: creating the form cascades through the container into
        /// every row and cell.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if (this._frmMainForm == null)
            {
                this._frmMainForm = new MVCViewForm
                {
                    Controller = this,
                    Id = "frmMainForm"
                };
                // The child collection must exist before the container is added to it below.
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #region Initialize Main Form Container Element
                // The container initializer reads _frmMainForm as its ParentElement, so the form
                // must be assigned first; calling the container initializer alone, before this
                // method, would leave that parent null.
                InitializeMainFormContainerElement();
                _frmMainForm.ChildElements.Add(_frmMainFormTblContainer);
                // Runs only on the first call, together with the build, so the view always
                // receives the fully populated form.
                base.ViewData["frmMainForm"] = _frmMainForm;
                #endregion Initialize Main Form Container Element
            }
        }
        /// <summary>
        /// Builds the outer table with CSS class "FormContainer" and its three rows.
        /// </summary>
        public virtual void InitializeMainFormContainerElement()
        {
            if (this._frmMainFormTblContainer == null)
            {
                this._frmMainFormTblContainer = new MVCViewTable
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer",
                    CssClass = "FormContainer",
                    ParentElement = this._frmMainForm
                };
                _frmMainFormTblContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #region Initializae Main Form Container Row1 Element
                // The order of the Add calls sets the order of the rows in the container: row 1,
                // then row 2, then row 3.
                InitializeMainFormContainerRow1Element();
                _frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow1);
                #endregion Initialize Main Form Container Row1 Element

                #region Initializae Main Form Container Row2 Element
                InitializeMainFormContainerRow2Element();
                _frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow2);
                #endregion Initialize Main Form Container Row2 Element

                #region Initializae Main Form Container Row3 Element
                InitializeMainFormContainerRow3Element();
                _frmMainFormTblContainer.ChildElements.Add(_frmMainFormTblContainerTrRow3);
                #endregion Initialize Main Form Container Row3 Element
            }
        }
        /// <summary>
        /// The first row holds a single cell, which in turn holds the submenu table.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Element()
        {
            if (this._frmMainFormTblContainerTrRow1 == null)
            {
                this._frmMainFormTblContainerTrRow1 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1",
                    ParentElement = this._frmMainFormTblContainer
                };
                // Rows keep their cells in a Cells collection rather than in ChildElements, so
                // cells are appended through Cells.
                _frmMainFormTblContainerTrRow1.Cells = new MVCViewTableCellCollection();
                #region Initializae Main Form Container Row1 Cell1 Element
                InitializeMainFormContainerRow1Cell1Element();
                _frmMainFormTblContainerTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell1);
                #endregion Initialize Main Form Container Row1 Cell1 Element
            }
        }
        /// <summary>
        /// The cell is assigned before its submenu is initialized, because the submenu takes this
        /// cell as its ParentElement.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1Element()
        {
            if (this._frmMainFormTblContainerTrRow1TdCell1 == null)
            {
                this._frmMainFormTblContainerTrRow1TdCell1 = new MVCViewTableCell
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1",
                    ParentElement = this._frmMainFormTblContainerTrRow1
                };
                _frmMainFormTblContainerTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #region Initializae Main Form Container Row1 Cell1 SubMenuElement Element
                InitializeMainFormContainerRow1Cell1SubMenuElement();
                _frmMainFormTblContainerTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell1TblSubMenu);
                #endregion Initialize Main Form Container Row1 Cell1 SubMenuElement Element
            }
        }
        /// <summary>
        /// Builds the submenu table with CSS class "SubMenuTop" and its single row.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1SubMenuElement()
        {
            if (this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu == null)
            {
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu = new MVCViewTable
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu",
                    CssClass = ("SubMenuTop"),
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell1
                };
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenu.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                #region Initializae Main Form Container Row1 Cell1 SubMenuElement Row1 Element
                InitializeMainFormContainerRow1Cell1SubMenuRow1Element();
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenu.ChildElements.Add(_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1);
                #endregion Initialize Main Form Container Row1 Cell1 SubMenuElement Row1 Element
            }
        }
        /// <summary>
        /// The submenu row gets three cells, appended in order 1, 2, 3. Each cell initializer runs
        /// only after the row field is set, so every cell can take the row as its parent.
        /// </summary>
        public virtual void InitializeMainFormContainerRow1Cell1SubMenuRow1Element()
        {
            if (this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1 == null)
            {
                this._frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1 = new MVCViewTableRow
                {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow1_tdCell1_tblSubMenu_trRow1",
                    ParentElement = this._frmMainFormTblContainerTrRow1TdCell1TblSubMenu
                };
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.Cells = new MVCViewTableCellCollection();
                #region Initializae Main Form Container Row1 Cell1 SubMenuElement Row1 Cell1 Element
                InitializeMainFormContainerRow1Cell1SubMenuRow1Cell1Element();
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell1);
                #endregion Initialize Main Form Container Row1 Cell1 SubMenuElement Row1 Cell1 Element

                #region Initializae Main Form Container Row1 Cell1 SubMenuElement Row1 Cell2 Element
                InitializeMainFormContainerRow1Cell1SubMenuRow1Cell2Element();
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell2);
                #endregion Initialize Main Form Container Row1 Cell1 SubMenuElement Row1 Cell2 Element

                #region Initializae Main Form Container Row1 Cell1 SubMenuElement Row1 Cell3 Element
                InitializeMainFormContainerRow1Cell1SubMenuRow1Cell3Element();
                _frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1.Cells.Add(_frmMainFormTblContainerTrRow1TdCell1TblSubMenuTrRow1TdCell3);
                #endregion Initialize Main Form Container Row1 Cell1 SubMenuElement Row1 Cell3 Element
            }
        }
        #endregion Define Main Form Element

        #endregion Element Definition Methods
    }
    #endregion Abstract Class EvaluationMatrixEditControllerGenerated
}
