/*
 * Builds the element tree for a form that adds fields to a field group, and hands the root form to
 * the view through ViewData. Each Initialize…Element method creates its element only while its
 * backing field is null. It then sets the controller, id and parent, and calls the initializers
 * for its children, adding each result to its own collection in order. A child reads its parent's
 * field to set ParentElement, so the parent field must be assigned before the child initializer
 * runs. Calling a child initializer first leaves its ParentElement null and stops the later parent
 * call from rebuilding it. The class also exposes three plain action parameters, a fixed screen
 * code and a cached list of breadcrumb screen codes.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using System.Web.UI;

using Fenlalio.CommonLibrary.Utils;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Mapping;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Companies.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Common.Documents;





namespace AlneDex.Mvc.Community.Companies.Controllers.Generated 
{
    public abstract partial class AddFieldsToFieldGroupSupportControllerGenerated : AlneDexMVCSupportControllerBase<CompanyRegistryConfigEditModel>
    {
        /// <summary>
        /// These constants are returned by the AreaName, ControllerName and ViewName overrides
        /// below. The view path lies in the CompanyRegistryConfigEdit folder, not in a folder named
        /// after this controller.
        /// </summary>
        private const string AREA_NAME = "Companies";
        private const string CONTROLLER_NAME = "AddFieldsToFieldGroupSupport";
        private const string VIEW_NAME = "~/Areas/Companies/Views/CompanyRegistryConfigEdit/AddFieldsToFieldGroupSupportView.aspx";

        /// <summary>
        /// This field is the root of the element tree. It stays null until
        /// InitializeFormSectionElement runs, and once it is set, later calls do not rebuild the
        /// tree.
        /// </summary>
        protected MVCViewForm _frmFormSection;
        protected MVCViewTable _frmFormSectionTblMainTable;
        protected MVCViewTableRow _frmFormSectionTblMainTableTrRowTop;
        protected MVCViewTableCell _frmFormSectionTblMainTableTrRowTopTdCell1;

        /// <summary>
        /// The toolbar in the top row of the main table; its confirm and close buttons have their
        /// own fields, separate from those of _tbToolBarPlaceholder in the bottom row.
        /// </summary>
        protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBar;
        protected MVCViewButton _btnConfirmButton;
        protected MVCViewButton _tbToolBarBtnClosePopUp;

        protected MVCViewTableRow _frmFormSectionTblMainTableTrFormRowSelect;
        protected MVCViewTableCell _frmFormSectionTblMainTableTrFormRowSelectTdCell1;

        protected MVCViewRadioButtonGroup _rdbgSelectedFieldType2Add;

        protected MVCViewBreakline _frmFormSectionTblMainTableTrFormRowSelectTdCell1Brkbr1;
        protected MVCViewBreakline _frmFormSectionTblMainTableTrFormRowSelectTdCell1Brkbr2;

        /// <summary>
        /// The custom row and the extended row are added to the main table straight after the
        /// selection row, in that order.
        /// </summary>
        protected MVCViewTableRow _trFormRowSelectCustom;
        protected MVCViewTableCell _trFormRowSelectCustomTdCell1;

        protected MVCViewLabel _lblFormRowSelectCustomText;

        protected MVCViewBreakline _trFormRowSelectCustomTdCell1Brkbr1;
        protected MVCViewBreakline _trFormRowSelectCustomTdCell1Brkbr2;
        protected MVCViewTable _trFormRowSelectCustomTdCell1TblCustomFieldsListTable;
        /// <summary>
        /// The custom fields table has header cells numbered 0 to 7; cells 1 to 7 each pair with a
        /// label field, while cell 0 has no label field.
        /// </summary>
        protected MVCViewRepeater _rptCustomFieldsList;
        protected MVCViewTableHeaderRow _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRow;
        protected MVCViewTableHeaderCell _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell1;
        protected MVCViewLabel _lblCustomFieldNameLabel;
        protected MVCViewTableHeaderCell _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell2;
        protected MVCViewLabel _lblCustomFieldDisplayInDirectoryProfileLabel;
        protected MVCViewTableHeaderCell _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell3;
        protected MVCViewLabel _lblCustomFieldDisplayInRegistryLabel;
        protected MVCViewTableHeaderCell _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell4;
        protected MVCViewLabel _lblCustomFieldIsMandatoryLabel;
        protected MVCViewTableHeaderCell _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell5;
        protected MVCViewLabel _lblCustomFieldIsEditableLabel;
        protected MVCViewTableHeaderCell _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell6;
        protected MVCViewLabel _lblCustomFieldIsBuyerFieldLabel;
        protected MVCViewTableHeaderCell _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell7;
        protected MVCViewLabel _lblCustomFieldIsSupplierFieldLabel;
        protected MVCViewTableHeaderCell _trFormRowSelectCustomTdCell1TblCustomFieldsListTableThrHeaderRowThCell0;


        protected MVCViewTableRow _trFormRowSelectExtended;
        protected MVCViewTableCell _trFormRowSelectExtendedTdCell1;
        protected MVCViewTable _trFormRowSelectExtendedTdCell1TblExtendedTable;
        protected MVCViewTableRow _trFormRowSelectExtendedTdCell1TblExtendedTableTrMutliLanguageRow;
        protected MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrMutliLanguageRowTdMutliLanguageCell;

        protected MVCViewDiv _divMultiLanguageElementsContainer;

        protected MVCViewSpan _spnMultiLanguageChangeSpan;

        protected MVCViewSelect _selMultiLanguageSelect;

        protected MVCViewTableRow _trFormRowSelectExtendedTdCell1TblExtendedTableTrSeparatorRow;
        protected MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrSeparatorRowTdSeparatorCell;
        protected MVCViewBreakline _trFormRowSelectExtendedTdCell1TblExtendedTableTrSeparatorRowTdSeparatorCellBrkBreakline;
        
        /// <summary>
        /// The extended table has eight numbered rows, and each row holds three cells: a label in
        /// cell 1, an input in cell 2, and a third cell.
        /// </summary>
        protected MVCViewTableRow _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1;
        protected MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1TdCell1;
        protected MVCViewLabel _lblFieldNameLabel;
        protected MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1TdCell2;
        protected MVCViewTextBox _txtFieldName;
        protected MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow1TdCell3;
        protected MVCViewTableRow _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2;
        protected MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell1;
        protected MVCViewLabel _lblFieldDataTypeLabel;
        protected MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell2;
        protected MVCViewSelect _selFieldDataType;
        protected MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow2TdCell3;
        protected MVCViewTableRow _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3;
        protected MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell1;
        protected MVCViewLabel _lblDisplayInDirectoryProfileLabel;
        protected MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell2;
        protected MVCViewCheckBox _chkDisplayInDirectoryProfile;
        protected MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow3TdCell3;
        protected MVCViewTableRow _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4;
        protected MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell1;
        protected MVCViewLabel _lblDisplayInRegistryLabel;
        protected MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell2;
        protected MVCViewCheckBox _chkDisplayInRegistry;
        protected MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow4TdCell3;
        protected MVCViewTableRow _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5;
        protected MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell1;
        protected MVCViewLabel _lblIsMandatoryLabel;
        protected MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell2;
        protected MVCViewCheckBox _chkIsMandatory;
        protected MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow5TdCell3;
        protected MVCViewTableRow _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6;
        protected MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell1;
        protected MVCViewLabel _lblIsEditableLabel;
        protected MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell2;
        protected MVCViewCheckBox _chkIsEditable;
        protected MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow6TdCell3;
        protected MVCViewTableRow _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7;
        protected MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell1;
        protected MVCViewLabel _lblIsBuyerFieldLabel;
        protected MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell2;
        protected MVCViewCheckBox _chkIsBuyerField;
        protected MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow7TdCell3;
        protected MVCViewTableRow _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8;
        protected MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell1;
        protected MVCViewLabel _lblIsSupplierFieldLabel;
        protected MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell2;
        protected MVCViewCheckBox _chkIsSupplierField;
        protected MVCViewTableCell _trFormRowSelectExtendedTdCell1TblExtendedTableTrRow8TdCell3;

        protected MVCViewTableRow _frmFormSectionTblMainTableTrRowBottom;
        protected MVCViewTableCell _frmFormSectionTblMainTableTrRowBottomTdCell1;
        protected MVCViewToolBarWidget<ToolBarEnum> _tbToolBarPlaceholder;
        protected MVCViewButton _tbToolBarPlaceholderBtnConfirmButton;
        protected MVCViewButton _tbToolBarPlaceholderBtnClosePopUp;

        protected MVCViewBreakline _frmFormSectionBrkbr;

        #region Ordered Action Params
        /// <summary>
        /// These are backing fields for the ordered action parameter properties. The two ids are
        /// nullable, so an unset id reads as null rather than zero.
        /// </summary>
        private Nullable<long> _addFieldGroupId;
        private String _addSelectedLanguage;
        private Nullable<long> _addCustomFieldToGroupFieldId;
        #endregion

        /// <summary>
        /// The toolbar's Selected delegate calls this hook each time it is evaluated, so an
        /// override changes the reported item without rebuilding the toolbar. The base version
        /// returns null, and DefaultSelected is set separately in InitializeToolBarElement.
        /// </summary>
        protected virtual Nullable<ToolBarEnum> GetToolBarSelectedItem()
        { 
            return default(Nullable<ToolBarEnum>);
        }

        /// <summary>
        /// The literal "Community" here is the same value that InitializeToolBarElement assigns to
        /// the toolbar's ReleaseName.
        /// </summary>
        public override String ReleaseName { get { return "Community"; } }
        public override String AreaName { get { return AREA_NAME; } }
        public override String ControllerName { get { return CONTROLLER_NAME; } }
        public override String ViewName { get { return VIEW_NAME; } }

        /// <summary>
        /// The screen code follows the same three-part dotted form as the codes listed in
        /// BreadCrumbAvailabledScreenCodes.
        /// </summary>
        public override string ScreenCode { get {return "Community.Companies.AddFieldsToFieldGroup";} }

        #region Ordered Action Parameters
        /// <summary>
        /// The ordered action parameter properties below only read and write their backing fields,
        /// with no validation or conversion.
        /// </summary>
        public Nullable<long> AddFieldGroupId
        {
            get
            {
                return _addFieldGroupId;
            }
            set
            {
                _addFieldGroupId = value;
            }
        }

        public String AddSelectedLanguage
        {
            get
            {
                return _addSelectedLanguage;
            }
            set
            {
                _addSelectedLanguage = value;
            }
        }

        public Nullable<long> AddCustomFieldToGroupFieldId
        {
            get
            {
                return _addCustomFieldToGroupFieldId;
            }
            set
            {
                _addCustomFieldToGroupFieldId = value;
            }
        }

        #endregion
        /// <summary>
        /// This field caches the list of breadcrumb screen codes and stays null until
        /// BreadCrumbAvailabledScreenCodes is first called.
        /// </summary>
        private List<String> availableScreenCodes;
        public override List<String> BreadCrumbAvailabledScreenCodes()
        {
            // The null check means the three codes are added only once, so repeated calls never
            // add duplicates. Every call returns the same list instance, so a caller that changes
            // it changes it for later calls on this controller.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<String>();
                availableScreenCodes.Add("Community.Companies.CompanyRegistryConfigManagement");
                availableScreenCodes.Add("Community.Common.AdminDashboard");
                availableScreenCodes.Add("Community.Companies.CompanyRegistryConfigEdit");
            }

            return availableScreenCodes;
        }

        protected override Boolean DisableAccessValidation()
        {
            return true;
        }

        /// <summary>
        /// This is the entry point for building the tree; calling it again after the first build
        /// does nothing.
        /// </summary>
        public virtual void InitializeFormSectionElement()
        {
            if(_frmFormSection == null)
            {
				//Initialize the top element of the view 
                _frmFormSection = new MVCViewForm(null);
                _frmFormSection.Controller = this;
                _frmFormSection.Id = "frmFormSection";
                // The collection is created before the child initializers run, because each child
                // is added to it straight after it is built.
                _frmFormSection.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The order of the Add calls sets the order of the form's children: the main table
                // first, then the break line.
                this.InitializeFormSectionMainTableElement();
				_frmFormSection.ChildElements.Add(this._frmFormSectionTblMainTable);

                this.InitializeFormSectionbrElement();
				_frmFormSection.ChildElements.Add(this._frmFormSectionBrkbr);

				// The form is stored in ViewData under its own id, and only on the first build.
				// Later calls find the field set and skip this line.
				ViewData["frmFormSection"] = _frmFormSection;
            }
        }

        /// <summary>
        /// The ParentElement assigned below comes from _frmFormSection. It is null if this method
        /// runs before InitializeFormSectionElement has assigned that field.
        /// </summary>
        public virtual void InitializeFormSectionMainTableElement()
        {
            if(_frmFormSectionTblMainTable == null)
            {
                _frmFormSectionTblMainTable = new MVCViewTable(null);
                _frmFormSectionTblMainTable.Controller = this;
                _frmFormSectionTblMainTable.Id = "frmFormSection_tblMainTable";
                _frmFormSectionTblMainTable.ParentElement = _frmFormSection;
                _frmFormSectionTblMainTable.CssClass = "FormContainer";
                _frmFormSectionTblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The five rows are added in this order: top toolbar row, selection row, custom
                // row, extended row, bottom row. Each row's initializer is called just before its
                // field is added.
                this.InitializeFormSectionMainTableRowTopElement();
				_frmFormSectionTblMainTable.ChildElements.Add(this._frmFormSectionTblMainTableTrRowTop);
                this.InitializeFormSectionMainTableFormRowSelectElement();
				_frmFormSectionTblMainTable.ChildElements.Add(this._frmFormSectionTblMainTableTrFormRowSelect);
                this.InitializeFormRowSelectCustomElement();
				_frmFormSectionTblMainTable.ChildElements.Add(this._trFormRowSelectCustom);
                this.InitializeFormRowSelectExtendedElement();
				_frmFormSectionTblMainTable.ChildElements.Add(this._trFormRowSelectExtended);
                this.InitializeFormSectionMainTableRowBottomElement();
				_frmFormSectionTblMainTable.ChildElements.Add(this._frmFormSectionTblMainTableTrRowBottom);
            }
        }

        /// <summary>
        /// Builds the top row of the main table. The row uses Cells, a table cell collection,
        /// rather than ChildElements.
        /// </summary>
        public virtual void InitializeFormSectionMainTableRowTopElement()
        {
            if(_frmFormSectionTblMainTableTrRowTop == null)
            {
                _frmFormSectionTblMainTableTrRowTop = new MVCViewTableRow(null);
                _frmFormSectionTblMainTableTrRowTop.Controller = this;
                _frmFormSectionTblMainTableTrRowTop.Id = "frmFormSection_tblMainTable_trRowTop";
                _frmFormSectionTblMainTableTrRowTop.ParentElement = _frmFormSectionTblMainTable;
			
                // The cell collection must exist before the Add call below, or that call would
                // have no collection to add to.
                _frmFormSectionTblMainTableTrRowTop.Cells = new MVCViewTableCellCollection();
                this.InitializeFormSectionMainTableRowTopCell1Element();
				_frmFormSectionTblMainTableTrRowTop.Cells.Add(this._frmFormSectionTblMainTableTrRowTopTdCell1);
            }
        }

        /// <summary>
        /// Builds the only cell of the top row, which holds the top toolbar.
        /// </summary>
        public virtual void InitializeFormSectionMainTableRowTopCell1Element()
        {
            if(_frmFormSectionTblMainTableTrRowTopTdCell1 == null)
            {
                _frmFormSectionTblMainTableTrRowTopTdCell1 = new MVCViewTableCell(null);
                _frmFormSectionTblMainTableTrRowTopTdCell1.Controller = this;
                _frmFormSectionTblMainTableTrRowTopTdCell1.Id = "frmFormSection_tblMainTable_trRowTop_tdCell1";
                _frmFormSectionTblMainTableTrRowTopTdCell1.ParentElement = _frmFormSectionTblMainTableTrRowTop;
                _frmFormSectionTblMainTableTrRowTopTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                this.InitializeToolBarElement();
				_frmFormSectionTblMainTableTrRowTopTdCell1.ChildElements.Add(this._tbToolBar);
            }
        }

        /// <summary>
        /// Builds the top toolbar and adds its two buttons to the toolbar's right-side collection,
        /// not to ChildElements.
        /// </summary>
        public virtual void InitializeToolBarElement()
        {
            if(_tbToolBar == null)
            {
                _tbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("");
                _tbToolBar.Controller = this;
                _tbToolBar.Id = "tbToolBar";
                _tbToolBar.ParentElement = _frmFormSectionTblMainTableTrRowTopTdCell1;
                // ConfirmButton is the default selection. The Selected delegate below supplies the
                // item returned by GetToolBarSelectedItem, which is null in the base class.
                _tbToolBar.DefaultSelected = ToolBarEnum.ConfirmButton;
                // A delegate is stored rather than a value, so GetToolBarSelectedItem is called
                // whenever the widget asks, not once at build time.
                _tbToolBar.Selected = () =>
                {
                    return this.GetToolBarSelectedItem();
                };
                _tbToolBar.ReleaseName = "Community";
                // The translation function ignores folderName and wraps the label unchanged. For
                // example, the call ("Any", "Confirm") returns a wrapper holding "Confirm".
                _tbToolBar.TranslatedTextFunction = (String folderName, String folderLabel) =>
                    { 
                        return new StringValueWrapper(folderLabel);
                    };
                // The confirm button is added first and the close button second, which sets their
                // order within RightElements.
                _tbToolBar.RightElements = new MVCViewElementCollection();

                this.InitializeConfirmButtonElement();
				_tbToolBar.RightElements.Add(this._btnConfirmButton);
                this.InitializeToolBarClosePopUpElement();
				_tbToolBar.RightElements.Add(this._tbToolBarBtnClosePopUp);
                // OnPageToolBarInitialize is called last, after both buttons are in RightElements,
                // so it receives the fully built toolbar.
                this.OnPageToolBarInitialize(_tbToolBar);
            }
        }
    }
}
