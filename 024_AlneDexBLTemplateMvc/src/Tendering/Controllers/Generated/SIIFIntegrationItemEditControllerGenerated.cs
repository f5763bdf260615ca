namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.DependencyInjection;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Properties;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using global::AlneDex.CommonBusiness.Mvc.Common;
    using global::AlneDex.BLTemplate.Mvc.Tendering.Models;

    /// <summary>
    /// Controller with controller actions for the SIIFIntegrationItemEdit screen.
    /// </summary>
    public abstract partial class SIIFIntegrationItemEditControllerGenerated : BusinessLineControllerBase<global::AlneDex.BLTemplate.Mvc.Tendering.Models.SIIFIntegrationItemEditModel>
    {
        #region CONSTANTS
        
        /// <summary>
        /// Area Name
        /// </summary>
        private const string AREA_NAME = "Tendering";
        
        /// <summary>
        /// Controller Name
        /// </summary>
        private const string CONTROLLER_NAME = "SIIFIntegrationItemEdit";
        
        /// <summary>
        /// View Name
        /// </summary>
        private const string VIEW_NAME = "SIIFIntegrationItemEdit";
        #endregion

        #region CONSTRUCTORS
        #endregion

        #region PROPERTIES
        
        /// <summary>
        /// Current screen perspective
        /// </summary>
        private global::AlneDex.BLTemplate.Mvc.Tendering.Models.SIIFIntegrationItemEditPerspectiveEnum? _currentPerspective = null;
        
        /// <summary>
        /// Current screen initAction.
        /// </summary>
        private global::AlneDex.BLTemplate.Mvc.Tendering.Models.SIIFIntegrationItemEditInitActionEnum? _currentInitAction = null;
        
        /// <summary>
        /// Gets the release name of this screen.
        /// </summary>
        /// <value>The name of the release.</value>
        public override string ReleaseName
        {
            get
            {
                return "BusinessLine";
            }
        }

        /// <summary>
        /// Gets the area name of this screen.
        /// </summary>
        /// <value>The name of the area.</value>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        /// <summary>
        /// Gets the controller name of this screen.
        /// </summary>
        /// <value>The name of the controller.</value>
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        /// <summary>
        /// Gets the view name of this screen.
        /// </summary>
        /// <value>The name of the view.</value>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Gets the screen code of this screen.
        /// </summary>
        /// <value>The screen code.</value>
        public override string ScreenCode
        {
            get
            {
                return "BusinessLine.Tendering.SIIFIntegrationItemEdit";
            }
        }
        #endregion

        #region VIEW ELEMENTS
        
        /// <summary>
        /// MVCViewForm that holds the screen fields.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// MVCViewFieldSet that groups the SIIF Integration Item fields
        /// </summary>
        protected MVCViewFieldSet _fdsSIIFIntegrationItem;

        /// <summary>
        /// MVCViewTable that holds the current form table.
        /// </summary>
        protected MVCViewTable _fdsSIIFIntegrationItemTblSIIFIntegrationItemTable;

        /// <summary>
        /// HTML table row to contain the options to select row
        /// </summary>
        protected MVCViewTableRow _trOptionsToSelectRow;

        /// <summary>
        /// HTML table row cell that contains the table row options to select
        /// </summary>
        protected MVCViewTableCell _trOptionsToSelectRowTdCell1;

        /// <summary>
        /// Label that displays the item type selection options
        /// </summary>
        protected MVCViewLabel _lblExpenseTypeLabel;

        /// <summary>
        /// HTML table row cell that contains the table row options to select
        /// </summary>
        protected MVCViewTableCell _trOptionsToSelectRowTdCell2;

        /// <summary>
        /// Radio button group displaying the item types available to select.
        /// </summary>
        protected MVCViewRadioButtonGroup _rdbgOptionsToSelectRadioButton;

        /// <summary>
        /// HTML table row cell that contains the table row options to select
        /// </summary>
        protected MVCViewTableCell _trOptionsToSelectRowTdCell3;

        /// <summary>
        /// HTML table row to contain the SIIF Integration Item Code
        /// </summary>
        protected MVCViewTableRow _trSIIFIntegrationItemCodeRow;

        /// <summary>
        /// HTML table  row cell that contains the SIIF Integration Item Code Label
        /// </summary>
        protected MVCViewTableCell _trSIIFIntegrationItemCodeRowTdCell1;

        /// <summary>
        /// Label that displays the SIIF Integration Item Code textbox label
        /// </summary>
        protected MVCViewLabel _lblSIIFIntegrationItemCode;

        /// <summary>
        /// HTML table  row cell that contains the SIIF Integration Item Code textbox
        /// </summary>
        protected MVCViewTableCell _trSIIFIntegrationItemCodeRowTdCell2;

        /// <summary>
        /// A javascript element for the enableSelectBoxAndButton function
        /// </summary>
        protected MVCViewScript _scrEnableSIIFIntegrationItemButton;

        /// <summary>
        /// Textbox Web Control that displays and allows to insert the SIIF Integration Item Code.
        /// </summary>
        protected MVCViewTextBox _txtSIIFIntegrationItemTextbox;

        /// <summary>
        /// HTML table  row cell that contains the SIIF Integration Item Code textbox
        /// </summary>
        protected MVCViewTableCell _trSIIFIntegrationItemCodeRowTdCell3;

        /// <summary>
        /// HTML table row to contain the SIIF Integration Item Balance
        /// </summary>
        protected MVCViewTableRow _trSIIFIntegrationItemBalanceRow;

        /// <summary>
        /// HTML table  row cell that contains the SIIF Integration Item Balance Label
        /// </summary>
        protected MVCViewTableCell _trSIIFIntegrationItemBalanceRowTdCell1;

        /// <summary>
        /// Label that displays the SIIFIntegrationItemBalance textbox label
        /// </summary>
        protected MVCViewLabel _lblSIIFIntegrationItemBalanceLabel;

        /// <summary>
        /// HTML table  row cell that contains the SIIF Integration Item Balance backed by a decimal textbox
        /// </summary>
        protected MVCViewTableCell _trSIIFIntegrationItemBalanceRowTdCell2;

        /// <summary>
        /// Currency Box Web Control that displays and allows to insert the SIIF Integration Item Balance.
        /// </summary>
        protected MvcViewCurrencyBox _cbxSIIFIntegrationItemBalanceTextbox;

        /// <summary>
        /// HTML table  row cell that contains the SIIF Integration Item Balance measure unit
        /// </summary>
        protected MVCViewTableCell _trSIIFIntegrationItemBalanceRowTdCell4;

        /// <summary>
        /// Textbox measure unit
        /// </summary>
        protected MVCViewSpan _spnSIIFIntegrationItemBalanceTextboxSpan;

        /// <summary>
        /// HTML table  row cell that contains the SIIF Integration Item Balance textbox
        /// </summary>
        protected MVCViewTableCell _trSIIFIntegrationItemBalanceRowTdCell3;

        /// <summary>
        /// HTML table row to contain the SIIF Integration Item Used value
        /// </summary>
        protected MVCViewTableRow _trSIIFIntegrationItemUsedValueRow;

        /// <summary>
        /// HTML table  row cell that contains the SIIF Integration Item Used Value Label
        /// </summary>
        protected MVCViewTableCell _trSIIFIntegrationItemUsedValueRowTdCell1;

        /// <summary>
        /// Label that displays the SIIFIntegrationItemUsedValue textbox label
        /// </summary>
        protected MVCViewLabel _lblSIIFIntegrationItemUsedValueLabel;

        /// <summary>
        /// HTML table  row cell that contains the SIIF Integration Item Used Value backed by a decimal textbox
        /// </summary>
        protected MVCViewTableCell _trSIIFIntegrationItemUsedValueRowTdCell2;

        /// <summary>
        /// Currency Box Web Control that displays and allows to insert the SIIF Integration Item Used Value.
        /// </summary>
        protected MvcViewCurrencyBox _cbxSIIFIntegrationItemUsedValueTextbox;

        /// <summary>
        /// HTML table  row cell that contains the SIIF Integration Item Used Value measure unit
        /// </summary>
        protected MVCViewTableCell _trSIIFIntegrationItemUsedValueRowTdCell4;

        /// <summary>
        /// Textbox measure unit
        /// </summary>
        protected MVCViewSpan _spnSIIFIntegrationItemUsedValueTextboxSpan;

        /// <summary>
        /// HTML table  row cell that contains the SIIF Integration Item Used Value textbox
        /// </summary>
        protected MVCViewTableCell _trSIIFIntegrationItemUsedValueRowTdCell3;

        /// <summary>
        /// HTML table row to contain the PCI Code
        /// </summary>
        protected MVCViewTableRow _trSIIFIntegrationItemPCICodeRow;

        /// <summary>
        /// HTML table  row cell that contains the PCI Code Label
        /// </summary>
        protected MVCViewTableCell _trSIIFIntegrationItemPCICodeRowTdCell1;

        /// <summary>
        /// Label that displays the PCI Code textbox label
        /// </summary>
        protected MVCViewLabel _lblSIIFIntegrationItemPCICodeLabel;

        /// <summary>
        /// HTML table  row cell that contains the PCI Code textbox
        /// </summary>
        protected MVCViewTableCell _trSIIFIntegrationItemPCICodeRowTdCell2;

        /// <summary>
        /// Textbox Web Control that displays and allows to insert the PCI Code Code.
        /// </summary>
        protected MVCViewTextBox _txtSIIFIntegrationItemPCICodebox;

        /// <summary>
        /// HTML table  row cell that contains the PCI Code textbox
        /// </summary>
        protected MVCViewTableCell _trSIIFIntegrationItemPCICodeRowTdCell3;

        /// <summary>
        /// HTML table row to contain all the screen buttons
        /// </summary>
        protected MVCViewTableRow _trActionsRow;

        /// <summary>
        /// HTML table  row cell that contains the button that closes the popup
        /// </summary>
        protected MVCViewTableCell _trActionsRowTdCell0;

        /// <summary>
        /// Defines a cancel button for the SIIF Integration Item.
        /// </summary>
        protected MVCViewButton _btnSIIFIntegrationItemCancelButton;

        /// <summary>
        /// HTML table  row cell that contains the button
        /// </summary>
        protected MVCViewTableCell _trActionsRowTdCell1;

        /// <summary>
        /// Defines a submit button for the SIIF Integration Item.
        /// </summary>
        protected MVCViewButton _btnSIIFIntegrationItemButton;
        #endregion

        #region INPUTS
        
        /// <summary>
        /// editItemCode
        /// </summary>
        private string _editItemCode = null;

        /// <summary>
        /// Gets or sets the value for editItemCode.
        /// </summary>
        public string EditItemCode
        {
            get
            {
                return _editItemCode;
            }
            set
            {
                this._editItemCode = value;
            }
        }

        /// <summary>
        /// editPCICode
        /// </summary>
        private string _editPCICode = null;

        /// <summary>
        /// editRequestId
        /// </summary>
        private long? _editRequestId = null;

        /// <summary>
        /// editRequestModelKey
        /// </summary>
        private string _editRequestModelKey = null;

        /// <summary>
        /// editAwardId
        /// </summary>
        private long? _editAwardId = null;

        /// <summary>
        /// editAwardModelKey
        /// </summary>
        private string _editAwardModelKey = null;

        /// <summary>
        /// editCompanyRegisterInSIIF
        /// </summary>
        private bool? _editCompanyRegisterInSIIF = null;

        /// <summary>
        /// createPCICode
        /// </summary>
        private string _createPCICode = null;

        /// <summary>
        /// createRequestId
        /// </summary>
        private long? _createRequestId = null;

        /// <summary>
        /// createRequestModelKey
        /// </summary>
        private string _createRequestModelKey = null;

        /// <summary>
        /// createAwardId
        /// </summary>
        private long? _createAwardId = null;

        /// <summary>
        /// createAwardModelKey
        /// </summary>
        private string _createAwardModelKey = null;

        /// <summary>
        /// createCompanyRegisterInSIIF
        /// </summary>
        private bool? _createCompanyRegisterInSIIF = null;

        #endregion

        #region OUTPUTS
        #endregion

        #region OBJECT PROPERTIES
        #endregion

        #region PROPERTIES FOR WEBMETHODS
        
        /// <summary>
        /// changeSelectedOptionSelectedOption
        /// </summary>
        private ItemTypeEnumDataContract? _changeSelectedOptionSelectedOption = null;

        /// <summary>
        /// Gets or sets the value for changeSelectedOptionSelectedOption.
        /// </summary>
        public ItemTypeEnumDataContract? ChangeSelectedOptionSelectedOption
        {
            // This holds the item type sent to the change-selected-option web method. It is
            // nullable, so a value that was not supplied stays null.
            get
            {
                return _changeSelectedOptionSelectedOption;
            }
            set
            {
                this._changeSelectedOptionSelectedOption = value;
            }
        }

        #endregion

        #region METHODS
        #region UTILITY METHODS

        /// <summary>
        /// List that stores the BreadCrumbAvailabledScreenCodes
        /// </summary>
        private System.Collections.Generic.List<string> availableScreenCodes;

        /// <summary>
        /// Returns a list of available screen codes that may be displayed in the breadcrumb, of this controller
        /// </summary>
        /// <returns>the list of available screen codes</returns>
        public override System.Collections.Generic.List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is created lazily on first call and then reused, so callers always get the
            // same instance. As written, nothing adds to it, so it starts empty.
            if ((this.availableScreenCodes == null))
            {
                this.availableScreenCodes = new System.Collections.Generic.List<string>();
            }

            return this.availableScreenCodes;
        }

        /// <summary>
        /// Determines if the access validation must be DisableAccessValidation from this screen relying on a security policy.
        /// 
        /// To disable access validation, this function must be overwritten returning 'true'
        /// </summary>
        /// <returns>Returns true to disable access validation or false otherwise</returns>
        protected override bool DisableAccessValidation()
        {
            // Returning true switches off the base class's access validation for this screen, so
            // any restriction on who may open it has to come from somewhere else. Returning false
            // would put the screen back under that validation.
            return true;
        }

        /// <summary>
        /// Initializes the frmMainForm element of SIIFIntegrationItemEdit.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // Every Initialize method only builds its element when the field is still null.
            // Calling it again leaves the existing element, its children and its ViewData entry as
            // they are. To rebuild an element, clear its field first.
            if ((this._frmMainForm == null))
            {
                // Build the form before initializing the fieldset, because the fieldset takes
                // this._frmMainForm as its ParentElement. If the order were reversed, the
                // fieldset's parent would be null.
                this._frmMainForm = new MVCViewForm(null)
                {
                    Controller = this,
                    Id = "frmMainForm"
                };
                // The child collection must exist before the Add below, or the Add would fail on a
                // null collection.
                this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child's Initialize call comes before the Add, so the field added is the
                // newly built element and not null. Every Initialize method in this class follows
                // this order.
                this.InitializeSIIFIntegrationItemElement();
                this._frmMainForm.ChildElements.Add(this._fdsSIIFIntegrationItem);
                // The view reads the form from ViewData under the key "frmMainForm". That key has
                // to match what the view expects.
                this.ViewData["frmMainForm"] = this._frmMainForm;
            }
        }

        /// <summary>
        /// Initializes the fdsSIIFIntegrationItem element of SIIFIntegrationItemEdit.
        /// </summary>
        public virtual void InitializeSIIFIntegrationItemElement()
        {
            if ((this._fdsSIIFIntegrationItem == null))
            {
                // One wrapper is shared by HelpText, Title and Legend, so all three show the same
                // text. SentenceCode names the localizable sentence for that help text.
                StringValueWrapper screenElementHelpText = new StringValueWrapper("SIIF Integration Item Edit");
                this._fdsSIIFIntegrationItem = new MVCViewFieldSet("BusinessLine.Tendering.SIIFIntegrationItemEdit.fdsSIIFIntegrationItem")
                {
                    Controller = this,
                    Id = "fdsSIIFIntegrationItem",
                    ParentElement = this._frmMainForm,
                    HelpText = screenElementHelpText,
                    Title = screenElementHelpText,
                    Legend = screenElementHelpText,
                    SentenceCode = "BusinessLine.Tendering.SIIFIntegrationItemEdit.fdsSIIFIntegrationItem.ScreenElementHelpText"
                };
                this._fdsSIIFIntegrationItem.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The table is created after the fieldset has been assigned, because the table
                // uses this._fdsSIIFIntegrationItem as its ParentElement.
                this.InitializeSIIFIntegrationItemSIIFIntegrationItemTableElement();
                this._fdsSIIFIntegrationItem.ChildElements.Add(this._fdsSIIFIntegrationItemTblSIIFIntegrationItemTable);
            }
        }

        /// <summary>
        /// Initializes the fdsSIIFIntegrationItem_tblSIIFIntegrationItemTable element of SIIFIntegrationItemEdit.
        /// </summary>
        public virtual void InitializeSIIFIntegrationItemSIIFIntegrationItemTableElement()
        {
            if ((this._fdsSIIFIntegrationItemTblSIIFIntegrationItemTable == null))
            {
                // The "Form" CSS class is applied to the table that holds every field row of this
                // screen.
                this._fdsSIIFIntegrationItemTblSIIFIntegrationItemTable = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsSIIFIntegrationItem_tblSIIFIntegrationItemTable",
                    CssClass = "Form",
                    ParentElement = this._fdsSIIFIntegrationItem
                };
                this._fdsSIIFIntegrationItemTblSIIFIntegrationItemTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are added in this fixed order, and that order is the order they render in:
                // item type, item code, balance, used value, PCI code, then the action buttons.
                this.InitializeOptionsToSelectRowElement();
                this._fdsSIIFIntegrationItemTblSIIFIntegrationItemTable.ChildElements.Add(this._trOptionsToSelectRow);
                this.InitializeSIIFIntegrationItemCodeRowElement();
                this._fdsSIIFIntegrationItemTblSIIFIntegrationItemTable.ChildElements.Add(this._trSIIFIntegrationItemCodeRow);
                this.InitializeSIIFIntegrationItemBalanceRowElement();
                this._fdsSIIFIntegrationItemTblSIIFIntegrationItemTable.ChildElements.Add(this._trSIIFIntegrationItemBalanceRow);
                this.InitializeSIIFIntegrationItemUsedValueRowElement();
                this._fdsSIIFIntegrationItemTblSIIFIntegrationItemTable.ChildElements.Add(this._trSIIFIntegrationItemUsedValueRow);
                this.InitializeSIIFIntegrationItemPCICodeRowElement();
                this._fdsSIIFIntegrationItemTblSIIFIntegrationItemTable.ChildElements.Add(this._trSIIFIntegrationItemPCICodeRow);
                this.InitializeActionsRowElement();
                this._fdsSIIFIntegrationItemTblSIIFIntegrationItemTable.ChildElements.Add(this._trActionsRow);
            }
        }

        /// <summary>
        /// Initializes the trOptionsToSelectRow element of SIIFIntegrationItemEdit.
        /// </summary>
        public virtual void InitializeOptionsToSelectRowElement()
        {
            if ((this._trOptionsToSelectRow == null))
            {
                this._trOptionsToSelectRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "trOptionsToSelectRow",
                    ParentElement = this._fdsSIIFIntegrationItemTblSIIFIntegrationItemTable
                };
                // Cells go into a MVCViewTableCellCollection, while other elements use
                // ChildElements. This collection has to be created before the cells are added.
                this._trOptionsToSelectRow.Cells = new MVCViewTableCellCollection();
                // The three cells are added in render order. Cell1 is the label, Cell2 is the
                // radio button group, and Cell3 comes last.
                this.InitializeOptionsToSelectRowCell1Element();
                this._trOptionsToSelectRow.Cells.Add(this._trOptionsToSelectRowTdCell1);
                this.InitializeOptionsToSelectRowCell2Element();
                this._trOptionsToSelectRow.Cells.Add(this._trOptionsToSelectRowTdCell2);
                this.InitializeOptionsToSelectRowCell3Element();
                this._trOptionsToSelectRow.Cells.Add(this._trOptionsToSelectRowTdCell3);
            }
        }

        /// <summary>
        /// Initializes the trOptionsToSelectRow_tdCell1 element of SIIFIntegrationItemEdit.
        /// </summary>
        public virtual void InitializeOptionsToSelectRowCell1Element()
        {
            if ((this._trOptionsToSelectRowTdCell1 == null))
            {
                // The "Label" CSS class styles this cell as the label column of the form table.
                this._trOptionsToSelectRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trOptionsToSelectRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._trOptionsToSelectRow
                };
                this._trOptionsToSelectRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeExpenseTypeLabelElement();
                this._trOptionsToSelectRowTdCell1.ChildElements.Add(this._lblExpenseTypeLabel);
            }
        }

        /// <summary>
        /// Initializes the lblExpenseTypeLabel element of SIIFIntegrationItemEdit.
        /// </summary>
        public virtual void InitializeExpenseTypeLabelElement()
        {
            if ((this._lblExpenseTypeLabel == null))
            {
                // The label's HelpText, Title and Text all share this one wrapper. The string
                // given here is the fallback text for the sentence code passed to the constructor.
                StringValueWrapper elementText = new StringValueWrapper("Item Type?");
                this._lblExpenseTypeLabel = new MVCViewLabel("BusinessLine.Tendering.SIIFIntegrationItemEdit.lblExpenseTypeLabel")
                {
                    Controller = this,
                    Id = "lblExpenseTypeLabel",
                    ParentElement = this._trOptionsToSelectRowTdCell1,
                    HelpText = elementText,
                    Title = elementText,
                    Text = elementText
                };
                // This branch runs only when the label text is a format wrapper. A plain
                // StringValueWrapper, like the one built just above, skips it and gets no
                // data-sentencevalues attribute.
                if ((this._lblExpenseTypeLabel.Text is StringFormatValueWrapper))
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper stringFormatWrap = (this._lblExpenseTypeLabel.Text as StringFormatValueWrapper);
                    foreach (IValueWrapper<string> stringFormatValue in stringFormatWrap.Values)
                    {
                        // A wrapper without a value is written as an empty string, so the
                        // serialized list keeps one entry per format value and the positions still
                        // line up. Each entry has an empty Label, so only Value carries data.
                        values.Add(new { Label = string.Empty, Value = (stringFormatValue.HasValue ? stringFormatValue.Value : string.Empty) });
                    }
                    // The values are serialized for use inside an HTML attribute, so the string
                    // can sit in the markup without breaking the surrounding quotes.
                    this._lblExpenseTypeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

        /// <summary>
        /// Initializes the trOptionsToSelectRow_tdCell2 element of SIIFIntegrationItemEdit.
        /// </summary>
        public virtual void InitializeOptionsToSelectRowCell2Element()
        {
            if ((this._trOptionsToSelectRowTdCell2 == null))
            {
                // The "Field" CSS class styles this cell as the input column that holds the item
                // type radio buttons.
                this._trOptionsToSelectRowTdCell2 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "trOptionsToSelectRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._trOptionsToSelectRow
                };
                this._trOptionsToSelectRowTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeOptionsToSelectRadioButtonElement();
                this._trOptionsToSelectRowTdCell2.ChildElements.Add(this._rdbgOptionsToSelectRadioButton);
            }
        }
        #endregion
        #endregion
    }
}
