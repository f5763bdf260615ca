/*
 * Builds the tree of view elements for the advertisement instance display screen and supplies the
 * identity strings that the base controller reads for it. The tree runs from the form through its
 * main table and rows down to the top toolbar and its buttons and links. Each Initialize method
 * creates its element only while the field is still null, points the element's ParentElement at
 * the parent field, then calls its children's initializers and adds the results in order. A
 * parent's field must therefore be assigned before its children are initialized, or they record a
 * null parent. The finished form and breadcrumb reach the view through ViewData, while toolbar
 * selection, labels and permissions come from delegates.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.Grid;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community;

#pragma warning disable 1591

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
    /// <summary>
    /// Class for Controller <b>AdInstanceDisplayControllerGenerated</b> generated from AdInstanceDisplay MVC View.<br />
    /// This class is the main class for management all the elements in the view, initializating all its elements and construct the client view.
    /// </summary>
    public abstract partial class AdInstanceDisplayControllerGenerated : CommunityControllerBase<AdInstanceDisplayModel> {
        
        /// <summary>
        /// Returned by AreaName, and the middle segment of the ScreenCode string.
        /// </summary>
        private const string AREA_NAME = "Advertising";
        
        /// <summary>
        /// Holds the same text that ControllerName returns as a literal.
        /// </summary>
        private const string CONTROLLER_NAME = "AdInstanceDisplay";
        
        /// <summary>
        /// Holds the same text that ViewName returns as a literal.
        /// </summary>
        private const string VIEW_NAME = "AdInstanceDisplay";
        
        /// <summary>
        /// Nullable, so null stands for no perspective chosen; it starts as null on each controller
        /// instance.
        /// </summary>
        private System.Nullable<AdInstanceDisplayPerspectiveEnum> _currentPerspective;
        
        /// <summary><b>frmMainForm</b> MVCViewForm </summary> 
        protected MVCViewForm _frmMainForm;
        
        /// <summary><b>frmMainForm_tblMain</b> MVCViewTable </summary> 
        protected MVCViewTable _frmMainFormTblMain;
        
        /// <summary><b>trTopButtonRow</b> MVCViewTableRow </summary> 
        protected MVCViewTableRow _trTopButtonRow;
        
        /// <summary><b>trTopButtonRow_tdCell1</b> MVCViewTableCell </summary> 
        protected MVCViewTableCell _trTopButtonRowTdCell1;
        
        /// <summary><b>trTopButtonRow_tdCell1_tbToolBar</b> ToolBarWidget </summary> 
        protected MVCViewToolBarWidget<ToolBarEnum> _trTopButtonRowTdCell1TbToolBar;
        
        /// <summary><b>btnEdit</b> MVCViewButton </summary> 
        protected MVCViewButton _btnEdit;
        
        /// <summary><b>trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp</b> MVCViewButton </summary> 
        protected MVCViewButton _trTopButtonRowTdCell1TbToolBarBtnClosePopUp;
        
        /// <summary><b>trTopButtonRow_tdCell1_tbToolBar_lnkBack</b> MVCViewLink </summary> 
        protected MVCViewLink _trTopButtonRowTdCell1TbToolBarLnkBack;
        
        /// <summary><b>trInstanceInformationRow</b> MVCViewTableRow </summary> 
        protected MVCViewTableRow _trInstanceInformationRow;
        
        /// <summary><b>trInstanceInformationRow_tdInstanceInformationCell</b> MVCViewTableCell </summary> 
        protected MVCViewTableCell _trInstanceInformationRowTdInstanceInformationCell;
        
        /// <summary><b>fdsInstanceInformationArea_p_2_gen</b> MVCViewFieldSet </summary> 
        protected MVCViewFieldSet _fdsInstanceInformationAreaP2Gen;
        
        /// <summary><b>fdsInstanceInformationArea_p_2_gen_tblInstanceInformation_trNameRow</b> MVCViewTableRow </summary> 
        protected MVCViewTableRow _fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRow;
        
        /// <summary><b>fdsInstanceInformationArea_p_2_gen_tblInstanceInformation_trNameRow_tdNameLabelCell</b> MVCViewTableCell </summary> 
        protected MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdNameLabelCell;
        
        /// <summary><b>spnNameLabel</b> MVCViewSpan </summary> 
        protected MVCViewSpan _spnNameLabel;
        
        /// <summary><b>fdsInstanceInformationArea_p_2_gen_tblInstanceInformation_trNameRow_tdNameCell</b> MVCViewTableCell </summary> 
        protected MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdNameCell;
        
        /// <summary><b>txtNameGen</b> MVCViewTextBox </summary> 
        protected MVCViewTextBox _txtNameGen;
        
        /// <summary><b>fdsInstanceInformationArea_p_2_gen_tblInstanceInformation_trNameRow_tdValidation</b> MVCViewTableCell </summary> 
        protected MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrNameRowTdValidation;
        
        /// <summary><b>helpNameHelpText</b> MVCViewHelpText </summary> 
        protected MVCViewHelpText _helpNameHelpText;
        
        /// <summary><b>fdsInstanceInformationArea_p_2_gen_tblInstanceInformation_trDescriptionRow</b> MVCViewTableRow </summary> 
        protected MVCViewTableRow _fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRow;
        
        /// <summary><b>fdsInstanceInformationArea_p_2_gen_tblInstanceInformation_trDescriptionRow_tdDescriptionLabelCell</b> MVCViewTableCell </summary> 
        protected MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdDescriptionLabelCell;
        
        /// <summary><b>spnDescriptionLabel</b> MVCViewSpan </summary> 
        protected MVCViewSpan _spnDescriptionLabel;
        
        /// <summary><b>fdsInstanceInformationArea_p_2_gen_tblInstanceInformation_trDescriptionRow_tdDescriptionCell</b> MVCViewTableCell </summary> 
        protected MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdDescriptionCell;
        
        /// <summary><b>txaDescriptionGen</b> MVCViewTextArea </summary> 
        protected MVCViewTextArea _txaDescriptionGen;
        
        /// <summary><b>fdsInstanceInformationArea_p_2_gen_tblInstanceInformation_trDescriptionRow_tdValidation</b> MVCViewTableCell </summary> 
        protected MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrDescriptionRowTdValidation;
        
        /// <summary><b>helpDescriptionHelpText</b> MVCViewHelpText </summary> 
        protected MVCViewHelpText _helpDescriptionHelpText;
        
        /// <summary><b>fdsInstanceInformationArea_p_2_gen_tblInstanceInformation_trFileToDisplayRow</b> MVCViewTableRow </summary> 
        protected MVCViewTableRow _fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRow;
        
        /// <summary><b>fdsInstanceInformationArea_p_2_gen_tblInstanceInformation_trFileToDisplayRow_tdFileToDisplayLabelCell</b> MVCViewTableCell </summary> 
        protected MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdFileToDisplayLabelCell;
        
        /// <summary><b>spnFileToDisplayLabel</b> MVCViewSpan </summary> 
        protected MVCViewSpan _spnFileToDisplayLabel;
        
        /// <summary><b>fdsInstanceInformationArea_p_2_gen_tblInstanceInformation_trFileToDisplayRow_tdFileToDisplayCell</b> MVCViewTableCell </summary> 
        protected MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdFileToDisplayCell;

        /// <summary><b>txtFileToDisplayName</b> MVCViewTextBox </summary> 
        protected MVCViewTextBox _txtFileToDisplayName;

        /// <summary><b>fdsInstanceInformationArea_p_2_gen_tblInstanceInformation_trFileToDisplayRow_tdValidation</b> MVCViewTableCell </summary> 
        protected MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrFileToDisplayRowTdValidation;
        
        /// <summary><b>fdsInstanceInformationArea_p_2_gen_tblInstanceInformation_trContentRow</b> MVCViewTableRow </summary> 
        protected MVCViewTableRow _fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRow;
        
        /// <summary><b>fdsInstanceInformationArea_p_2_gen_tblInstanceInformation_trContentRow_tdContentLabelCell</b> MVCViewTableCell </summary> 
        protected MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdContentLabelCell;
        
        /// <summary><b>spnContentLabel</b> MVCViewSpan </summary> 
        protected MVCViewSpan _spnContentLabel;
        
        /// <summary><b>fdsInstanceInformationArea_p_2_gen_tblInstanceInformation_trContentRow_tdContentCell</b> MVCViewTableCell </summary> 
        protected MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdContentCell;
        
        /// <summary><b>txtContentGen</b> MVCViewTextBox </summary> 
        protected MVCViewTextBox _txtContentGen;
        
        /// <summary><b>fdsInstanceInformationArea_p_2_gen_tblInstanceInformation_trContentRow_tdValidation</b> MVCViewTableCell </summary> 
        protected MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrContentRowTdValidation;
        
        /// <summary><b>helpContentHelpText</b> MVCViewHelpText </summary> 
        protected MVCViewHelpText _helpContentHelpText;
        
        /// <summary><b>fdsInstanceInformationArea_p_2_gen_tblInstanceInformation_trTargetURLRow</b> MVCViewTableRow </summary> 
        protected MVCViewTableRow _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRow;
        
        /// <summary><b>fdsInstanceInformationArea_p_2_gen_tblInstanceInformation_trTargetURLRow_tdTargetURLLabelCell</b> MVCViewTableCell </summary> 
        protected MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdTargetURLLabelCell;
        
        /// <summary><b>spnTargetURLLabel</b> MVCViewSpan </summary> 
        protected MVCViewSpan _spnTargetURLLabel;
        
        /// <summary><b>fdsInstanceInformationArea_p_2_gen_tblInstanceInformation_trTargetURLRow_tdTargetURLCell</b> MVCViewTableCell </summary> 
        protected MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdTargetURLCell;
        
        /// <summary><b>txtTargetURLGen</b> MVCViewTextBox </summary> 
        protected MVCViewTextBox _txtTargetURLGen;
        
        /// <summary><b>fdsInstanceInformationArea_p_2_gen_tblInstanceInformation_trTargetURLRow_tdValidation</b> MVCViewTableCell </summary> 
        protected MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetURLRowTdValidation;
        
        /// <summary><b>helpTargetURLHelpText</b> MVCViewHelpText </summary> 
        protected MVCViewHelpText _helpTargetURLHelpText;
        
        /// <summary><b>fdsInstanceInformationArea_p_2_gen_tblInstanceInformation_trTargetCategoryRow_tdTargetCategoryLabelCell</b> MVCViewTableCell </summary> 
        protected MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdTargetCategoryLabelCell;
        
        /// <summary><b>spnTargetCategoryLabel</b> MVCViewSpan </summary> 
        protected MVCViewSpan _spnTargetCategoryLabel;
        
        /// <summary><b>fdsInstanceInformationArea_p_2_gen_tblInstanceInformation_trTargetCategoryRow_tdTargetCategoryCell</b> MVCViewTableCell </summary> 
        protected MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTargetCategoryRowTdTargetCategoryCell;
        
        /// <summary><b>lkpCategorySelection</b> MVCViewLookup </summary> 
        protected MVCViewLookup _lkpCategorySelection;
        
        /// <summary><b>lkpCategorySelection_hdnCategorySelectionHidden</b> MVCViewHidden </summary> 
        protected MVCViewHidden _hdnCategorySelectionHidden;
        
        /// <summary><b>lkpCategorySelection_txtCategorySelectionText</b> MVCViewTextBox </summary> 
        protected MVCViewTextBox _txtCategorySelectionText;
        
        /// <summary><b>lkpCategorySelection_btnCategorySelectionButton</b> MVCViewButton </summary> 
        protected MVCViewButton _btnCategorySelectionButton;
        
        /// <summary><b>lkpCategorySelection_acplAutoComplete1_spnItemCode1</b> MVCViewSpan </summary> 
        protected MVCViewSpan _lkpCategorySelectionAcplAutoComplete1SpnItemCode1;
        
        /// <summary><b>lkpCategorySelection_acplAutoComplete1_spnSeparator1</b> MVCViewSpan </summary> 
        protected MVCViewSpan _lkpCategorySelectionAcplAutoComplete1SpnSeparator1;
        
        /// <summary><b>lkpCategorySelection_acplAutoComplete1_spnItemName1</b> MVCViewSpan </summary> 
        protected MVCViewSpan _lkpCategorySelectionAcplAutoComplete1SpnItemName1;
        
        /// <summary><b>fdsInstanceInformationArea_p_2_gen_tblInstanceInformation_trTypeRow</b> MVCViewTableRow </summary> 
        protected MVCViewTableRow _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRow;
        
        /// <summary><b>fdsInstanceInformationArea_p_2_gen_tblInstanceInformation_trTypeRow_tdTypeLabelCell</b> MVCViewTableCell </summary> 
        protected MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdTypeLabelCell;
        
        /// <summary><b>spnTypeInstanceGen</b> MVCViewSpan </summary> 
        protected MVCViewSpan _spnTypeInstanceGen;
        
        /// <summary><b>fdsInstanceInformationArea_p_2_gen_tblInstanceInformation_trTypeRow_tdTypeCell</b> MVCViewTableCell </summary> 
        protected MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdTypeCell;
        
        /// <summary><b>selTypeSelect</b> MVCViewSelect </summary> 
        protected MVCViewSelect _selTypeSelect;
        
        /// <summary><b>fdsInstanceInformationArea_p_2_gen_tblInstanceInformation_trTypeRow_tdValidation</b> MVCViewTableCell </summary> 
        protected MVCViewTableCell _fdsInstanceInformationAreaP2GenTblInstanceInformationTrTypeRowTdValidation;

        /// <summary><b>trInstanceInformationRow_tdInstanceInformationCell_brkInstanceInformationBreak</b> MVCViewBreakline </summary> 
        protected MVCViewBreakline _trInstanceInformationRowTdInstanceInformationCellBrkInstanceInformationBreak;
        
        /// <summary><b>fdsInstanceCompaniesArea_p_2_gen</b> MVCViewFieldSet </summary> 
        protected MVCViewFieldSet _fdsInstanceCompaniesAreaP2Gen;
        
        /// <summary><b>grdTargetCompaniesGrid</b> MVCViewGrid </summary> 
        protected MVCViewGrid _grdTargetCompaniesGrid;
        
        /// <summary><b>trButtonRow</b> MVCViewTableRow </summary> 
        protected MVCViewTableRow _trButtonRow;
        
        /// <summary><b>trButtonRow_tdButtonCell</b> MVCViewTableCell </summary> 
        protected MVCViewTableCell _trButtonRowTdButtonCell;
        
        /// <summary><b>trButtonRow_tdButtonCell_tbToolBarPlaceHolder</b> ToolBarWidget </summary> 
        protected MVCViewToolBarWidget<ToolBarEnum> _trButtonRowTdButtonCellTbToolBarPlaceHolder;
        
        /// <summary><b>trButtonRow_tdButtonCell_tbToolBarPlaceHolder_btnEdit</b> MVCViewButton </summary> 
        protected MVCViewButton _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnEdit;
        
        /// <summary><b>trButtonRow_tdButtonCell_tbToolBarPlaceHolder_btnClosePopUp</b> MVCViewButton </summary> 
        protected MVCViewButton _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp;
        
        /// <summary><b>trButtonRow_tdButtonCell_tbToolBarPlaceHolder_lnkBack</b> MVCViewLink </summary> 
        protected MVCViewLink _trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack;
        
        /// <summary>
        /// Called lazily through the Selected delegate of the top toolbar each time that delegate
        /// is invoked, so an override in a derived controller takes effect even after the toolbar
        /// has been built.
        /// </summary>
        protected virtual System.Nullable<ToolBarEnum> GetToolBarSelectedItem() {
            // Null means this class supplies no selected item itself; the toolbar is given
            // ToolBarEnum.Edit separately as its DefaultSelected value.
            return null;
        }
        
        /// <summary>
        /// The release name of the view.
        /// </summary>
        public override string ReleaseName {
            // Release name used as the first segment of ScreenCode and also passed as ReleaseName
            // to the top toolbar.
            get {
                // The literal must stay in step with the "Community" prefix of ScreenCode and the
                // toolbar's ReleaseName, since all three are written out separately.
                return "Community";
            }
        }
        /// <summary>
        /// The Area name of the view.
        /// </summary>
        public override string AreaName {
            // Reads the AREA_NAME constant rather than repeating the literal.
            get {
                return AREA_NAME;
            }
        }
        /// <summary>
        /// The Controller name of the view.
        /// </summary>
        public override string ControllerName {
            // Returns a literal equal to CONTROLLER_NAME rather than reading the constant.
            get {
                return "AdInstanceDisplay";
            }
        }
        /// <summary>
        /// The View name of the view.
        /// </summary>
        public override string ViewName {
            // Returns a literal equal to VIEW_NAME, which is also the last segment of ScreenCode.
            get {
                return "AdInstanceDisplay";
            }
        }
        /// <summary>
        /// The screen code of the view.
        /// </summary>
        public override string ScreenCode {
            // Joins release, area and view with dots: "Community" + "Advertising" +
            // "AdInstanceDisplay" gives "Community.Advertising.AdInstanceDisplay".
            get {
                // The breadcrumb label key is built from this same text with ".BreadCrumb"
                // appended.
                return "Community.Advertising.AdInstanceDisplay";
            }
        }
        
        /// <summary>
        /// Backing field for IndexId; it stays null until a value is assigned.
        /// </summary>
        private System.Nullable<long> _indexId;
        
        /// <summary>
        /// Route property <b>indexId</b>
        /// </summary>
        public System.Nullable<long> IndexId {
            // Nullable long, so an absent value remains null rather than becoming 0; callers must
            // check HasValue before use.
            get {
                return _indexId;
            }
            // The setter stores the value as given, with no range or null check, so 0 or a
            // negative number is kept as is.
            set {
                _indexId = value;
            }
        }
        
        /// <summary>
        /// Created on the first call to BreadCrumbAvailabledScreenCodes and then kept for the life
        /// of the controller instance.
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;
        
        /// <summary>
        /// Initialize Bread Crumb Element.
        /// </summary>
        public override void InitializeBreadCrumbElement() {
            // The null guard makes the breadcrumb build run only once per controller; repeated
            // calls neither add a second label nor rewrite the ViewData entry.
            if ((null == this._breadcrumb)) {
                // The list is created inside the initializer so the label below can be added
                // straight away.
                this._breadcrumb = new MVCViewBreadCrumb() {
                        Id = "breadcrumb",
                        Controller = this,
                        _list = new System.Collections.Generic.List<MVCViewElement>()
                    };
                // The key is the ScreenCode text plus ".BreadCrumb", so a change to ScreenCode
                // should be matched here.
                MVCViewLabel element = new MVCViewLabel("Community.Advertising.AdInstanceDisplay.BreadCrumb") {
                        Controller = this,
                        CssClass = "BreadCrumbLabel"};
                // The text is a fixed string wrapped directly, not looked up by key.
                element.Text = new StringValueWrapper("Instance Edit");
                // The label is the only entry, so the breadcrumb shows a single item for this
                // screen.
                this._breadcrumb._list.Add(element);
                // Published under "breadcrumbKey"; because this sits inside the guard, only the
                // first call writes the entry.
                this.ViewData["breadcrumbKey"] = this._breadcrumb;
            }
        }
        
        /// <summary>
        /// Get the list fo available screens for the breadcrumb.
        /// </summary>
        /// <returns>List with screens available</returns>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes() {
            // The list is created lazily and starts empty, so callers get an empty list rather
            // than null.
            if ((null == this.availableScreenCodes)) {
                this.availableScreenCodes = new System.Collections.Generic.List<string>();
            }
            // The same instance is returned on every call, so items a caller adds are seen by
            // later callers on this controller.
            return this.availableScreenCodes;
        }
        
        /// <summary>
        /// Ignores folderName and wraps the label unchanged, so ("anyFolder", "Back") yields a
        /// wrapper holding "Back". As a static field it is shared by every instance.
        /// </summary>
        private static System.Func<string, string, IValueWrapper<string>> translateFolderLabel = (string folderName, string folderLabel) => {
                return new StringValueWrapper(folderLabel);
            };
        
        /// <summary>
        /// Returns true without any check, so the top toolbar, which receives it as
        /// HasPermissionFunction, treats every item as permitted.
        /// </summary>
        private static System.Func<bool> alwaysHasPermission = () => {
                return true;
            };
        
        /// <summary>
        /// Behaves the same as translateFolderLabel, kept as a separate static field named for the
        /// placeholder toolbar.
        /// </summary>
        private static System.Func<string, string, IValueWrapper<string>> placeHolderTranslateFolderLabel = (string folderName, string folderLabel) => {
                return new StringValueWrapper(folderLabel);
            };
        
        /// <summary>
        /// Behaves the same as alwaysHasPermission, returning true with no check, under a
        /// placeholder name.
        /// </summary>
        private static System.Func<bool> placeHolderAlwaysHasPermission = () => {
                return true;
            };
        
        /// <summary>
        /// Initialize MainForm Element <b>frmMainForm</b> .
        /// </summary>
        public virtual void InitializeMainFormElement() {
            // The guard makes this a build-once entry point; a second call changes neither the
            // form nor its ViewData entry.
            if ((null == this._frmMainForm)) {
                // The form field is assigned before the table is initialized, so the table's
                // ParentElement picks up this form rather than null.
                this._frmMainForm = new MVCViewForm() {
                        Controller = this,
                        Id = "frmMainForm"
                    };
                // The collection must exist before the Add below, and it is replaced only when the
                // form itself is new.
                this._frmMainForm.ChildElements = new MVCViewElementCollection();
                // Builds the whole table subtree first, so the element added next is already
                // complete.
                this.InitializeMainFormMainElement();
                // If the table had already been built by an earlier direct call, that existing
                // instance is added and keeps whatever ParentElement it recorded then.
                this._frmMainForm.ChildElements.Add(this._frmMainFormTblMain);
                // Publishes the root under "frmMainForm"; the view reads the tree from this single
                // key.
                this.ViewData["frmMainForm"] = this._frmMainForm;
            }
        }
        
        /// <summary>
        /// Initialize MainForm_Main Element <b>frmMainForm_tblMain</b> .
        /// </summary>
        public virtual void InitializeMainFormMainElement() {
            // Guard so the table and its three rows are built once; a direct call before the form
            // exists would set ParentElement to null permanently.
            if ((null == this._frmMainFormTblMain)) {
                // The CssClass "FormContainer" is applied to the table element, with ParentElement
                // taken from the form field at this moment.
                this._frmMainFormTblMain = new MVCViewTable() {
                        Controller = this,
                        Id = "frmMainForm_tblMain",
                        CssClass = "FormContainer",
                        ParentElement = this._frmMainForm
                    };
                // A new child collection is created only for a newly built table.
                this._frmMainFormTblMain.ChildElements = new MVCViewElementCollection();
                // Each row is built before it is added, and the order of the Add calls fixes the
                // row order in the collection: top buttons, instance information, bottom buttons.
                this.InitializeTopButtonRowElement();
                this._frmMainFormTblMain.ChildElements.Add(this._trTopButtonRow);
                // The instance information row is built and added second, between the two button
                // rows.
                this.InitializeInstanceInformationRowElement();
                this._frmMainFormTblMain.ChildElements.Add(this._trInstanceInformationRow);
                // The bottom button row is built and added last.
                this.InitializeButtonRowElement();
                this._frmMainFormTblMain.ChildElements.Add(this._trButtonRow);
            }
        }
        
        /// <summary>
        /// Initialize MainForm_Main_TopButtonRow Element <b>trTopButtonRow</b> .
        /// </summary>
        public virtual void InitializeTopButtonRowElement() {
            // Guard so the row is built once; its ParentElement is read from the table field,
            // which InitializeMainFormMainElement assigns before calling this.
            if ((null == this._trTopButtonRow)) {
                this._trTopButtonRow = new MVCViewTableRow() {
                        Controller = this,
                        Id = "trTopButtonRow",
                        ParentElement = this._frmMainFormTblMain
                    };
                // Rows hold their children in Cells, a cell collection, rather than in
                // ChildElements.
                this._trTopButtonRow.Cells = new MVCViewTableCellCollection();
                // The single cell is built before it is added, so the row never holds a null entry
                // as long as the cell initializer assigns its field.
                this.InitializeTopButtonRowCell1Element();
                this._trTopButtonRow.Cells.Add(this._trTopButtonRowTdCell1);
            }
        }
        
        /// <summary>
        /// Initialize MainForm_Main_TopButtonRow_TdCell1 Element <b>trTopButtonRow_tdCell1</b> .
        /// </summary>
        public virtual void InitializeTopButtonRowCell1Element() {
            // Guard so the cell is built once; its ParentElement comes from the row field,
            // assigned just before this call.
            if ((null == this._trTopButtonRowTdCell1)) {
                this._trTopButtonRowTdCell1 = new MVCViewTableCell() {
                        Controller = this,
                        Id = "trTopButtonRow_tdCell1",
                        ParentElement = this._trTopButtonRow
                    };
                // The cell holds exactly one child, the toolbar, added below.
                this._trTopButtonRowTdCell1.ChildElements = new MVCViewElementCollection();
                // The toolbar's ParentElement is read from the cell field, which is assigned just
                // above, so the order of these steps matters.
                this.InitializeTopButtonRowCell1ToolBarElement();
                this._trTopButtonRowTdCell1.ChildElements.Add(this._trTopButtonRowTdCell1TbToolBar);
            }
        }
        
        /// <summary>
        /// Initialize MainForm_Main_TopButtonRow_TdCell1_ToolBar Element <b>trTopButtonRow_tdCell1_tbToolBar</b> .
        /// </summary>
        public virtual void InitializeTopButtonRowCell1ToolBarElement() {
            // Guard so the toolbar, its links and buttons, and the OnPageToolBarInitialize hook
            // run only once per controller.
            if ((null == this._trTopButtonRowTdCell1TbToolBar)) {
                // DefaultSelected is Edit, and Selected defers to GetToolBarSelectedItem. Labels
                // pass through translateFolderLabel unchanged, and every item is permitted by
                // alwaysHasPermission.
                this._trTopButtonRowTdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("") {
                        Controller = this,
                        Id = "trTopButtonRow_tdCell1_tbToolBar",
                        ParentElement = this._trTopButtonRowTdCell1,
                        DefaultSelected = ToolBarEnum.Edit,
                        Selected = () => {
                            // The delegate calls the virtual method each time it is invoked, so
                            // the value is not fixed when the toolbar is built.
                            return this.GetToolBarSelectedItem();
                        },
                        ReleaseName = "Community",
                        TranslatedTextFunction = translateFolderLabel,
                        HasPermissionFunction = alwaysHasPermission
                    };
                // The left side holds the back link, which is the only left element added here.
                this._trTopButtonRowTdCell1TbToolBar.LeftElements = new MVCViewElementCollection();
                // The back link is built before it is added; the toolbar field is already
                // assigned, so the link can refer to it as its parent.
                this.InitializeTopButtonRowCell1ToolBarBackElement();
                this._trTopButtonRowTdCell1TbToolBar.LeftElements.Add(this._trTopButtonRowTdCell1TbToolBarLnkBack);
                // Inline script that hides the element with id
                // trTopButtonRow_tdCell1_tbToolBar_lnkBack when the browser history has only one
                // entry, meaning the page opened with no earlier page to go back to. The selector
                // matches only if the back link renders with that exact id.
                this._trTopButtonRowTdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement() {
                            Content = @"<script> if(history.length == 1) $('#trTopButtonRow_tdCell1_tbToolBar_lnkBack').hide(); </script>"});
                // The right side holds Edit and then Close Pop Up, in the order of the Add calls
                // below.
                this._trTopButtonRowTdCell1TbToolBar.RightElements = new MVCViewElementCollection();
                // The Edit button is built and stored in _btnEdit, which is added first on the
                // right.
                this.InitializeEditElement();
                this._trTopButtonRowTdCell1TbToolBar.RightElements.Add(this._btnEdit);
                // The close button is built and added after Edit, so it follows Edit in the
                // right-side collection.
                this.InitializeTopButtonRowCell1ToolBarClosePopUpElement();
                this._trTopButtonRowTdCell1TbToolBar.RightElements.Add(this._trTopButtonRowTdCell1TbToolBarBtnClosePopUp);
                // The hook is called last, after the left, right and instruction entries are in
                // place, so an override sees the fully populated toolbar and can change it.
                this.OnPageToolBarInitialize(this._trTopButtonRowTdCell1TbToolBar);
            }
        }
    }
}
