/*
 * Builds the view-element tree for a screen that adds or edits one currency reference-data item,
 * and serves the GET actions Edit, Add and Close and the posted actions Save, Cancel and
 * MultiLanguageChange. Each Initialize…Element method creates its element only while its field is
 * null, sets the element's parent from the already-built parent field, then calls its children's
 * initializers, so InitializeElements builds the whole form top-down and publishes the root in
 * ViewData. Field values come from Model.CurrencyRefDataItemBeingEdited and
 * Model.MultiLanguageSelected. Texts that differ between adding and editing come from three
 * placeholder methods that switch on Model.CurrentPerspective_EditCurrencyRefData. Every action
 * restores the model from posted data, sets the editing culture, checks credits, runs before- and
 * after-action hooks around an overridable …Internal method, and records the credit use on
 * success.
 */
namespace AlneDex.Mvc.Community.ReferenceData.Controllers.Generated
{
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generated;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.Mvc.Community.ReferenceData.Models;
using AlneDex.Services.Community.ReferenceData;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcBase.Controllers;

/// <summary>
///                 Controller class code Community.ReferenceData.EditCurrencyRefDataSupport.
///                 ScreenCode: "Community.ReferenceData.EditCurrencyRefData"
/// </summary>
public abstract class EditCurrencyRefDataSupportControllerGenerated : AlneDexMVCSupportControllerBase<ReferenceDataEditModel>
{

    #region Constants

    /// <summary>
    /// Gets or sets ReferenceDataType param EditRefenceDataType retrieved from action Edit
    /// </summary>
    public ReferenceDataTypeDataContract? EditRefenceDataType
        { get { return this._editRefenceDataType;}
        // Backed by _editRefenceDataType, which the Edit action fills from its refenceDataType
        // argument; it is null when the request carried no such value.
        set{this._editRefenceDataType = value;}}

    /// <summary>
    /// Gets or sets String param EditCode retrieved from action Edit
    /// </summary>
    public string EditCode
        { get { return this._editCode;}
        // Backed by _editCode, which the Edit action fills from its code argument; null when the
        // query string omits it.
        set{this._editCode = value;}}

    /// <summary>
    /// Gets or sets ReferenceDataType param AddRefenceDataType retrieved from action Add
    /// </summary>
    public ReferenceDataTypeDataContract? AddRefenceDataType
        { get { return this._addRefenceDataType;}
        // Backed by _addRefenceDataType, which the Add action fills from its argument; Edit never
        // touches it, so it stays null on an Edit request.
        set{this._addRefenceDataType = value;}}
    #endregion Constants

    #region Generated Elements


    #region Main

    /// <summary>
    /// Returned by AreaName, and every postback trigger built below reads AreaName, so this value
    /// decides which area the Save, Cancel and MultiLanguageChange posts are routed to.
    /// </summary>
    private const string AREA_NAME = "ReferenceData";
    /// <summary>
    /// Returned by ControllerName and passed to CreditViewAction, and every trigger reads
    /// ControllerName; the action names posted from the view must exist on a controller registered
    /// under this name.
    /// </summary>
    private const string CONTROLLER_NAME = "EditCurrencyRefDataSupport";
    /// <summary>
    /// Returned by ViewName, and every View(ViewName, Model) call in this class renders this page,
    /// so each action path shows the same view.
    /// </summary>
    private const string VIEW_NAME = "~/Areas/ReferenceData/Views/ReferenceDataEdit/EditCurrencyRefDataSupportView.aspx";


    #region Frames

    /// <summary>
    /// Root form element; InitializeMainElement fills it and CleanElements resets it. As with every
    /// element field here, null means "not built yet", and that is the only test each initializer
    /// makes before building.
    /// </summary>
    protected MVCViewForm _frmMain;
    /// <summary>
    /// Outer table with CSS class FormContainer; its single row and cell wrap the inner main table.
    /// </summary>
    protected MVCViewTable _frmMainTblContainerTable;
    protected MVCViewTableRow _frmMainTblContainerTableTrRow1;
    protected MVCViewTableCell _frmMainTblContainerTableTrRow1TdCell1;
    /// <summary>
    /// Inner table with CSS class Form that holds, in this order, the title row, the main-details
    /// row, the translation row and the buttons row.
    /// </summary>
    protected MVCViewTable _frmMainTblContainerTableTrRow1TdCell1TblMainTable;
    protected MVCViewTableRow _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElement;
    protected MVCViewTableCell _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElementTdCell1;

    #endregion
    #region Spans

    /// <summary>
    /// Title span whose text, "Add Element" or "Edit Element", comes from the perspective
    /// placeholders and so depends on the perspective at build time.
    /// </summary>
    protected MVCViewSpan _spnEditElement;

    #endregion
    #region Rows

    /// <summary>
    /// Row whose single cell hosts the main-details fieldset.
    /// </summary>
    protected MVCViewTableRow _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElement;
    protected MVCViewTableCell _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElementTdCellElementDetail;

    #endregion
    #region FieldSets

    /// <summary>
    /// Fieldset titled "Main Details" that holds the Code, numeric code, decimal-digits and active
    /// rows.
    /// </summary>
    protected MVCViewFieldSet _fdsElementDetailGen;
    protected MVCViewTable _fdsElementDetailGenTblHeaderTableElement;
    protected MVCViewTableRow _trRow1Code;
    protected MVCViewTableCell _trRow1CodeTdCell1;
    protected MVCViewLabel _lblCodeElementLabel;
    protected MVCViewTableCell _trRow1CodeTdCell2;
    /// <summary>
    /// Text box bound to the item's Code node; it is enabled only in the Add perspective, so an
    /// existing code cannot be changed while editing.
    /// </summary>
    protected MVCViewTextBox _txtCodeElement;
    protected MVCViewTableCell _trRow1CodeTdCell3;
    protected MVCViewTableRow _trRow2NumericCode;
    protected MVCViewTableCell _trRow2NumericCodeTdCell1;
    protected MVCViewLabel _lblNumericCodeLable;
    protected MVCViewTableCell _trRow2NumericCodeTdCell2;
    /// <summary>
    /// Numeric box for the numeric code; its initializer sets a label and mask only and binds no
    /// model node.
    /// </summary>
    protected MvcViewNumericBox _nbxNumericCode;
    protected MVCViewTableCell _trRow2NumericCodeTdCell3;
    protected MVCViewTableRow _trRow3NumberDecimalDigits;
    protected MVCViewTableCell _trRow3NumberDecimalDigitsTdCell1;
    protected MVCViewLabel _lblNumberDecimalDigitsLable;
    protected MVCViewTableCell _trRow3NumberDecimalDigitsTdCell2;
    /// <summary>
    /// Numeric box bound to NumberOfDecimalDigits; its minimum and maximum are copied from the node
    /// when the node defines them.
    /// </summary>
    protected MvcViewNumericBox _nbxNumberDecimalDigits;
    protected MVCViewTableCell _trRow3NumberDecimalDigitsTdCell3;
    protected MVCViewTableRow _trRow2State;
    protected MVCViewTableCell _trRow2StateTdCellStateLabel;
    protected MVCViewLabel _lblStateElementLabel;
    protected MVCViewTableCell _trRow2StateTdCellStateCheck;
    /// <summary>
    /// Check box bound to IsActive; its initializer disables it unconditionally, so the value is
    /// shown but cannot be changed here.
    /// </summary>
    protected MVCViewCheckBox _chkStateElementCheckBox;

    #endregion
    #region Rows

    protected MVCViewTableRow _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1;
    protected MVCViewTableCell _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCellElementInformation;
    /// <summary>
    /// Fieldset titled "Translation Details" holding the language selector and the
    /// culture-dependent Description and HtmlCode text areas.
    /// </summary>
    protected MVCViewFieldSet _fdsElementInformationGen;
    protected MVCViewTable _fdsElementInformationGenTblHeaderTable;
    protected MVCViewTableRow _fdsElementInformationGenTblHeaderTableTrMutliLanguageRow;
    protected MVCViewTableCell _fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell;
    protected MVCViewDiv _divMultiLanguageElementsContainer;
    protected MVCViewSpan _spnMultiLanguageChangeSpan;
    /// <summary>
    /// Language selector whose change posts to MultiLanguageChange by Ajax so the two
    /// culture-dependent text areas can be redrawn.
    /// </summary>
    protected MVCViewSelect _selMultiLanguageSelect;
    protected MVCViewTableRow _trRowDescription;
    protected MVCViewTableCell _trRowDescriptionTdCell1;
    protected MVCViewLabel _lblDescriptionLabel;
    protected MVCViewTableCell _trRowDescriptionTdCell2;
    /// <summary>
    /// Description text area; its text is the Description value for the culture chosen in the
    /// selector, and MultiLanguageChangeInternal renders it again after a language change.
    /// </summary>
    protected MVCViewTextArea _txaDescription;
    protected MVCViewTableCell _trRowDescriptionTdCell3;
    protected MVCViewTableRow _trRowHtmlCode;
    protected MVCViewTableCell _trRowHtmlCodeTdCell1;
    protected MVCViewLabel _lblHtmlCodeLabel;
    protected MVCViewTableCell _trRowHtmlCodeTdCell2;
    /// <summary>
    /// HtmlCode text area; like Description it shows the value for the selected culture and is
    /// re-rendered on a language change.
    /// </summary>
    protected MVCViewTextArea _txaHtmlCode;
    protected MVCViewTableCell _trRowHtmlCodeTdCell3;
    protected MVCViewTableRow _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtons;
    protected MVCViewTableCell _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtons;

    #endregion
    #region Divs

    protected MVCViewDiv _frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons;

    #endregion
    #region Buttons

    /// <summary>
    /// Save button whose caption is "Add" or "Confirm" depending on the perspective.
    /// </summary>
    protected MVCViewButton _btnSaveGen;
    /// <summary>
    /// Cancel button that posts the current list type back as the refenceDataType argument.
    /// </summary>
    protected MVCViewButton _btnCancelCurrencyGen;

    #endregion

    #endregion
    #region Parameters

    /// <summary>
    /// Backing fields for the Edit and Add arguments; the actions write them before any other step,
    /// so hooks such as ProcessEditBoundArguments can read them.
    /// </summary>
    private System.Nullable<ReferenceDataTypeDataContract> _editRefenceDataType;
    private string _editCode;
    private System.Nullable<ReferenceDataTypeDataContract> _addRefenceDataType;

    #endregion

    #region Properties

    /// <summary>
    /// Release name; it matches the literal "Community" that every action passes to
    /// CreditViewAction.
    /// </summary>
    public override string ReleaseName { get { return "Community"; } }
    public override string AreaName { get { return AREA_NAME; } }
    public override string ControllerName { get { return CONTROLLER_NAME; } }
    public override string ViewName { get { return VIEW_NAME; } }    
    /// <summary>
    /// Screen code, also the prefix of each credit key; for Save the key is
    /// "Community.ReferenceData.EditCurrencyRefData" + ".EditCurrencyRefDataSupport.Save".
    /// </summary>
    public override string ScreenCode { get { return "Community.ReferenceData.EditCurrencyRefData"; } }

    #endregion

    #region BreadCrumbs

    /// <summary>
    /// Cache for BreadCrumbAvailabledScreenCodes, held per controller instance and null until the
    /// first call.
    /// </summary>
    private List<string> availableScreenCodes;

    /// <summary>
    /// Returns the screen codes this screen accepts as breadcrumb parents: reference-data
    /// management, the admin dashboard and reference-data edit.
    /// </summary>
    public override List<string> BreadCrumbAvailabledScreenCodes()
    {
        // The list is built on the first call only; later calls skip the three Add calls.
        if (availableScreenCodes == null)
        {
            availableScreenCodes = new List<string>();
            availableScreenCodes.Add("Community.ReferenceData.ReferenceDataManagement");
            availableScreenCodes.Add("Community.Common.AdminDashboard");
            availableScreenCodes.Add("Community.ReferenceData.ReferenceDataEdit");
        }
        // Every call returns the same list instance, so anything a caller adds to it stays for the
        // rest of this controller's life.
        return availableScreenCodes;
    }
    #endregion


    #endregion

    #region Initialize Elements

    #region Main
    /// <summary>
    /// Builds the root form and, through InitializeMainContainerTableElement, the whole element
    /// tree beneath it; a second call while _frmMain is set does nothing.
    /// </summary>
    public virtual void InitializeMainElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain' container element: <form> body and content

        if (_frmMain == null)
        {
            #region Element Instanstiation and Individual Content
            // The form is created before any child initializer runs, because each child reads this
            // field as its ParentElement.
            this._frmMain = new MVCViewForm();
            // Controller and Id have to be assigned forehand
            this._frmMain.Controller = this;
            // Element Ids are rendered into the page and referenced by other elements, for example
            // labels through AssociatedElementId, so they must stay unique and in step with those
            // references.
            this._frmMain.Id = "frmMain";
            
            // The collection must exist before the Add below; without it the Add would fail on a
            // null collection.
            this._frmMain.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            #endregion


            #region Individual Initialization Code

            // The child initializer runs first so that its field is non-null when it is added;
            // swapping the two lines would add null.
            this.InitializeMainContainerTableElement();
            this._frmMain.ChildElements.Add(this._frmMainTblContainerTable);
            #endregion


            
            // Publishes the root for the view; it sits inside the null check, so ViewData is only
            // set when the tree is built in this call.
            this.ViewData["frmMain"] = this._frmMain;
        }
    }
    /// <summary>
    /// Creates the outer container table under the form and its single row; the form field must
    /// already be set, since it becomes the ParentElement.
    /// </summary>
    public virtual void InitializeMainContainerTableElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable' container element: <table> container for the view's content

        if (_frmMainTblContainerTable == null)
        {
            #region Element Instanstiation and Individual Content
            this._frmMainTblContainerTable = new MVCViewTable();
            // Controller and Id have to be assigned forehand
            this._frmMainTblContainerTable.Controller = this;
            this._frmMainTblContainerTable.Id = "frmMain_tblContainerTable";
            
            // Container tables get FormContainer while content tables get Form; the view's
            // stylesheet is expected to key on these names.
            this._frmMainTblContainerTable.CssClass = "FormContainer";
            this._frmMainTblContainerTable.ParentElement = this._frmMain;
            // Child collection created before the row is added below.
            this._frmMainTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            #endregion


            #region Individual Initialization Code

            this.InitializeMainContainerTableRow1Element();
            this._frmMainTblContainerTable.ChildElements.Add(this._frmMainTblContainerTableTrRow1);
            #endregion




        }
    }
    /// <summary>
    /// Creates the outer table's only row; rows keep children in Cells, not ChildElements, so a
    /// row's cells go through Cells.Add.
    /// </summary>
    public virtual void InitializeMainContainerTableRow1Element()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1' container element: <tr>

        if (_frmMainTblContainerTableTrRow1 == null)
        {
            #region Element Instanstiation and Individual Content
            this._frmMainTblContainerTableTrRow1 = new MVCViewTableRow();
            // Controller and Id have to be assigned forehand
            this._frmMainTblContainerTableTrRow1.Controller = this;
            this._frmMainTblContainerTableTrRow1.Id = "frmMain_tblContainerTable_trRow1";
            
            
            this._frmMainTblContainerTableTrRow1.ParentElement = this._frmMainTblContainerTable;
            // A row's cell collection must exist before
            // InitializeMainContainerTableRow1Cell1Element's cell is added.
            this._frmMainTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();
            #endregion


            #region Individual Initialization Code

            this.InitializeMainContainerTableRow1Cell1Element();
            this._frmMainTblContainerTableTrRow1.Cells.Add(this._frmMainTblContainerTableTrRow1TdCell1);
            #endregion




        }
    }
    /// <summary>
    /// Creates the single cell of the outer row, which hosts the inner main table.
    /// </summary>
    public virtual void InitializeMainContainerTableRow1Cell1Element()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1' container element: <td> container of main content 

        if (_frmMainTblContainerTableTrRow1TdCell1 == null)
        {
            #region Element Instanstiation and Individual Content
            this._frmMainTblContainerTableTrRow1TdCell1 = new MVCViewTableCell();
            // Controller and Id have to be assigned forehand
            this._frmMainTblContainerTableTrRow1TdCell1.Controller = this;
            this._frmMainTblContainerTableTrRow1TdCell1.Id = "frmMain_tblContainerTable_trRow1_tdCell1";
            
            
            this._frmMainTblContainerTableTrRow1TdCell1.ParentElement = this._frmMainTblContainerTableTrRow1;
            // Child collection the main table is added to just below.
            this._frmMainTblContainerTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            #endregion


            #region Individual Initialization Code

            this.InitializeMainContainerTableRow1Cell1MainTableElement();
            this._frmMainTblContainerTableTrRow1TdCell1.ChildElements.Add(this._frmMainTblContainerTableTrRow1TdCell1TblMainTable);
            #endregion




        }
    }
    /// <summary>
    /// Creates the inner main table and its four rows; the order of the Add calls below sets their
    /// order as children.
    /// </summary>
    public virtual void InitializeMainContainerTableRow1Cell1MainTableElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable' container element: <table> main table container. 

        if (_frmMainTblContainerTableTrRow1TdCell1TblMainTable == null)
        {
            #region Element Instanstiation and Individual Content
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTable = new MVCViewTable();
            // Controller and Id have to be assigned forehand
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTable.Controller = this;
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTable.Id = "frmMain_tblContainerTable_trRow1_tdCell1_tblMainTable";
            
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTable.CssClass = "Form";
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTable.ParentElement = this._frmMainTblContainerTableTrRow1TdCell1;
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            #endregion


            #region Individual Initialization Code


            // Title row first, then the main-details row, the translation row and finally the
            // buttons row; each initializer runs just before its Add, so the added field is
            // already built.
            this.InitializeMainContainerTableRow1Cell1MainTableRowTitleEditElementElement();
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElement);
            this.InitializeMainContainerTableRow1Cell1MainTableRowEditElementElement();
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElement);
            this.InitializeMainContainerTableRow1Cell1MainTableRow1Element();
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1);
            this.InitializeMainContainerTableRow1Cell1MainTableButtonsElement();
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtons);
            #endregion




        }
    }
    /// <summary>
    /// Creates the title row, whose single cell holds the perspective-dependent title span.
    /// </summary>
    public virtual void InitializeMainContainerTableRow1Cell1MainTableRowTitleEditElementElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowTitleEditElement' container element: <tr>

        if (_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElement == null)
        {
            #region Element Instanstiation and Individual Content
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElement = new MVCViewTableRow();
            // Controller and Id have to be assigned forehand
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElement.Controller = this;
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElement.Id = "frmMain_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitleEditElement";
            
            
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElement.ParentElement = this._frmMainTblContainerTableTrRow1TdCell1TblMainTable;
            // Cell collection for the title row; it receives one cell.
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElement.Cells = new MVCViewTableCellCollection();
            #endregion


            #region Individual Initialization Code

            this.InitializeMainContainerTableRow1Cell1MainTableRowTitleEditElementCell1Element();
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElement.Cells.Add(this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElementTdCell1);
            #endregion




        }
    }
    /// <summary>
    /// Creates the title cell with CSS class PageTitle and places the title span in it.
    /// </summary>
    public virtual void InitializeMainContainerTableRow1Cell1MainTableRowTitleEditElementCell1Element()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowTitleEditElement.tdCell1' container element: <td>

        if (_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElementTdCell1 == null)
        {
            #region Element Instanstiation and Individual Content
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElementTdCell1 = new MVCViewTableCell();
            // Controller and Id have to be assigned forehand
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElementTdCell1.Controller = this;
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElementTdCell1.Id = "frmMain_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitleEditElement_tdCell1";
            
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElementTdCell1.CssClass = "PageTitle";
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElementTdCell1.ParentElement = this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElement;
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElementTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            #endregion


            #region Individual Initialization Code

            // Builds the span before adding it; the span's ParentElement is this cell, which is
            // already assigned at this point.
            this.InitializeEditElementElement();
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElementTdCell1.ChildElements.Add(this._spnEditElement);
            #endregion




        }
    }
    /// <summary>
    /// Creates the title span; its help text, tooltip and text come from the perspective
    /// placeholder methods with key "TitleElement", so the perspective must be set on the model
    /// before this runs.
    /// </summary>
    public virtual void InitializeEditElementElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowTitleEditElement.tdCell1.spnEditElement' container element: <span>

        if (this._spnEditElement == null)
        {
            #region Element Instanstiation and Individual Content
            this._spnEditElement = new MVCViewSpan();
            // Controller and Id have to be assigned forehand
            this._spnEditElement.Controller = this;
            this._spnEditElement.Id = "spnEditElement";
            
            
            this._spnEditElement.ParentElement = this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElementTdCell1;
            // In the Add and Edit perspectives this yields an empty-string wrapper; in Default it
            // yields null.
            this._spnEditElement.HelpText = InitializePerspectivePlaceholderHelpText("TitleElement");
            this._spnEditElement.Title = InitializePerspectivePlaceholderToolTip("TitleElement");
            // Passing the span lets the placeholder method also set the span's sentence code, for
            // example Community.ReferenceData.EditCurrencyRefData.Add_TitleElement in Add; in
            // Default the text is null and no sentence code is set.
            this._spnEditElement.Text = InitializePerspectivePlaceholderValue("TitleElement", this._spnEditElement);
            InitializePerspectivePlaceholderValue("TitleElement", this._spnEditElement);
            #endregion




        }
    }
    /// <summary>
    /// Creates the row that holds the main-details fieldset in its single cell.
    /// </summary>
    public virtual void InitializeMainContainerTableRow1Cell1MainTableRowEditElementElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowEditElement' container element: <tr>

        if (_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElement == null)
        {
            #region Element Instanstiation and Individual Content
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElement = new MVCViewTableRow();
            // Controller and Id have to be assigned forehand
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElement.Controller = this;
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElement.Id = "frmMain_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowEditElement";
            
            
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElement.ParentElement = this._frmMainTblContainerTableTrRow1TdCell1TblMainTable;
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElement.Cells = new MVCViewTableCellCollection();
            #endregion


            #region Individual Initialization Code

            this.InitializeMainContainerTableRow1Cell1MainTableRowEditElementCellElementDetailElement();
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElement.Cells.Add(this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElementTdCellElementDetail);
            #endregion




        }
    }
    /// <summary>
    /// Creates the cell that hosts the main-details fieldset.
    /// </summary>
    public virtual void InitializeMainContainerTableRow1Cell1MainTableRowEditElementCellElementDetailElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowEditElement.tdCellElementDetail' container element: <td>

        if (_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElementTdCellElementDetail == null)
        {
            #region Element Instanstiation and Individual Content
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElementTdCellElementDetail = new MVCViewTableCell();
            // Controller and Id have to be assigned forehand
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElementTdCellElementDetail.Controller = this;
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElementTdCellElementDetail.Id = "frmMain_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowEditElement_tdCellElementDetail";
            
            
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElementTdCellElementDetail.ParentElement = this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElement;
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElementTdCellElementDetail.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            #endregion


            #region Individual Initialization Code

            // The fieldset is built here and added to this cell's children.
            this.InitializeElementDetailGenElement();
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElementTdCellElementDetail.ChildElements.Add(this._fdsElementDetailGen);
            #endregion




        }
    }
    /// <summary>
    /// Creates the "Main Details" fieldset and its inner data table.
    /// </summary>
    public virtual void InitializeElementDetailGenElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowEditElement.tdCellElementDetail.fdsElementDetailGen' container element: <fieldset>

        if (this._fdsElementDetailGen == null)
        {
            #region Element Instanstiation and Individual Content
            // The constructor argument is the element's sentence key, following the
            // screen-code-plus-element-id pattern used by every keyed element in this class.
            this._fdsElementDetailGen = new MVCViewFieldSet("Community.ReferenceData.EditCurrencyRefData.fdsElementDetailGen");
            // Controller and Id have to be assigned forehand
            this._fdsElementDetailGen.Controller = this;
            this._fdsElementDetailGen.Id = "fdsElementDetailGen";
            
            
            this._fdsElementDetailGen.ParentElement = this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElementTdCellElementDetail;
            // Help text, tooltip and legend all use the same fixed English text; SentenceCode
            // below names the key for its translated form.
            this._fdsElementDetailGen.HelpText = new StringValueWrapper("Main Details");
            this._fdsElementDetailGen.Title = new StringValueWrapper("Main Details");
            this._fdsElementDetailGen.Legend = new StringValueWrapper("Main Details");
            this._fdsElementDetailGen.SentenceCode = @"Community.ReferenceData.EditCurrencyRefData.fdsElementDetailGen.ScreenElementHelpText";
            this._fdsElementDetailGen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            #endregion


            #region Individual Initialization Code

            // The fieldset's only child is the data table holding the four field rows.
            this.InitializeElementDetailGenHeaderTableElementElement();
            this._fdsElementDetailGen.ChildElements.Add(this._fdsElementDetailGenTblHeaderTableElement);
            #endregion




        }
    }
    /// <summary>
    /// Creates the main-details data table (CSS class Form) and its four rows.
    /// </summary>
    public virtual void InitializeElementDetailGenHeaderTableElementElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowEditElement.tdCellElementDetail.fdsElementDetailGen.tblHeaderTableElement' container element: <table> data table

        if (_fdsElementDetailGenTblHeaderTableElement == null)
        {
            #region Element Instanstiation and Individual Content
            this._fdsElementDetailGenTblHeaderTableElement = new MVCViewTable();
            // Controller and Id have to be assigned forehand
            this._fdsElementDetailGenTblHeaderTableElement.Controller = this;
            this._fdsElementDetailGenTblHeaderTableElement.Id = "fdsElementDetailGen_tblHeaderTableElement";
            
            this._fdsElementDetailGenTblHeaderTableElement.CssClass = "Form";
            this._fdsElementDetailGenTblHeaderTableElement.ParentElement = this._fdsElementDetailGen;
            this._fdsElementDetailGenTblHeaderTableElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            #endregion


            #region Individual Initialization Code


            // Rows are added in display order: code, numeric code, decimal digits, active; the
            // field names are not a row order, for instance _trRow2State is the fourth row.
            this.InitializeRow1CodeElement();
            this._fdsElementDetailGenTblHeaderTableElement.ChildElements.Add(this._trRow1Code);
            this.InitializeRow2NumericCodeElement();
            this._fdsElementDetailGenTblHeaderTableElement.ChildElements.Add(this._trRow2NumericCode);
            this.InitializeRow3NumberDecimalDigitsElement();
            this._fdsElementDetailGenTblHeaderTableElement.ChildElements.Add(this._trRow3NumberDecimalDigits);
            this.InitializeRow2StateElement();
            this._fdsElementDetailGenTblHeaderTableElement.ChildElements.Add(this._trRow2State);
            #endregion




        }
    }
    /// <summary>
    /// Creates the Code row with three cells: label, input and validation.
    /// </summary>
    public virtual void InitializeRow1CodeElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowEditElement.tdCellElementDetail.fdsElementDetailGen.tblHeaderTableElement.trRow1Code' container element: <tr>

        if (_trRow1Code == null)
        {
            #region Element Instanstiation and Individual Content
            this._trRow1Code = new MVCViewTableRow();
            // Controller and Id have to be assigned forehand
            this._trRow1Code.Controller = this;
            this._trRow1Code.Id = "trRow1Code";
            
            
            this._trRow1Code.ParentElement = this._fdsElementDetailGenTblHeaderTableElement;
            this._trRow1Code.Cells = new MVCViewTableCellCollection();
            #endregion


            #region Individual Initialization Code

            // The label cell is built before the input cell, so _lblCodeElementLabel already
            // exists when InitializeCodeElementElement assigns it as the text box's
            // AssociatedLabel; building them in the other order would leave that reference null.
            this.InitializeRow1CodeCell1Element();
            this._trRow1Code.Cells.Add(this._trRow1CodeTdCell1);
            this.InitializeRow1CodeCell2Element();
            this._trRow1Code.Cells.Add(this._trRow1CodeTdCell2);
            this.InitializeRow1CodeCell3Element();
            this._trRow1Code.Cells.Add(this._trRow1CodeTdCell3);
            #endregion




        }
    }
    /// <summary>
    /// Creates the Code label cell with CSS class Label.
    /// </summary>
    public virtual void InitializeRow1CodeCell1Element()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowEditElement.tdCellElementDetail.fdsElementDetailGen.tblHeaderTableElement.trRow1Code.tdCell1' container element: <td>

        if (_trRow1CodeTdCell1 == null)
        {
            #region Element Instanstiation and Individual Content
            this._trRow1CodeTdCell1 = new MVCViewTableCell();
            // Controller and Id have to be assigned forehand
            this._trRow1CodeTdCell1.Controller = this;
            this._trRow1CodeTdCell1.Id = "trRow1Code_tdCell1";
            
            this._trRow1CodeTdCell1.CssClass = "Label";
            this._trRow1CodeTdCell1.ParentElement = this._trRow1Code;
            this._trRow1CodeTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            #endregion


            #region Individual Initialization Code

            // The label is built here and placed in the cell.
            this.InitializeCodeElementLabelElement();
            this._trRow1CodeTdCell1.ChildElements.Add(this._lblCodeElementLabel);
            #endregion




        }
    }
    /// <summary>
    /// Creates the "Code" label and links it to the text box through AssociatedElementId.
    /// </summary>
    public virtual void InitializeCodeElementLabelElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowEditElement.tdCellElementDetail.fdsElementDetailGen.tblHeaderTableElement.trRow1Code.tdCell1.lblCodeElementLabel' container element: <label> GeneratedElement description: ReferenceDataElementMetadata.Code.LabelText

        if (this._lblCodeElementLabel == null)
        {
            #region Element Instanstiation and Individual Content
            // Sentence key for the label's translated text; InitializeCodeElementElement uses the
            // same key for the model node's identifier.
            this._lblCodeElementLabel = new MVCViewLabel("Community.ReferenceData.EditCurrencyRefData.lblCodeElementLabel");
            // Controller and Id have to be assigned forehand
            this._lblCodeElementLabel.Controller = this;
            this._lblCodeElementLabel.Id = "lblCodeElementLabel";
            
            
            this._lblCodeElementLabel.ParentElement = this._trRow1CodeTdCell1;
            this._lblCodeElementLabel.HelpText = new StringValueWrapper("Code");
            this._lblCodeElementLabel.Title = new StringValueWrapper("Code");
            this._lblCodeElementLabel.Text = new StringValueWrapper("Code");
            // Must equal the text box's Id, "txtCodeElement"; renaming one without the other
            // breaks the label-to-field link.
            this._lblCodeElementLabel.AssociatedElementId = "txtCodeElement";
            #endregion


            // Add data-sentencevalues attribute to elements
            if (this._lblCodeElementLabel.Text is StringFormatValueWrapper)
            {
                // This block runs only when the label text is a format wrapper; each format value
                // becomes a pair of an empty string and the value, with an empty string when the
                // value is absent.
                var sValues = new List<object>();
                var txtWrapper = this._lblCodeElementLabel.Text as StringFormatValueWrapper;
                foreach (var item in txtWrapper.Values)
                {
                    // For example, format values "A" and an absent value give the pairs ("", "A")
                    // and ("", "").
                    sValues.Add(new Tuple<string, string>(string.Empty, item.HasValue ? item.Value : string.Empty));
                }
                // The pairs are stored as JSON in the data-sentencevalues attribute, which the
                // page can use to fill the placeholders of the translated sentence.
                this._lblCodeElementLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sValues);
            }
        }
    }
    /// <summary>
    /// Creates the Code input cell with CSS class Field.
    /// </summary>
    public virtual void InitializeRow1CodeCell2Element()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowEditElement.tdCellElementDetail.fdsElementDetailGen.tblHeaderTableElement.trRow1Code.tdCell2' container element: <td>

        if (_trRow1CodeTdCell2 == null)
        {
            #region Element Instanstiation and Individual Content
            this._trRow1CodeTdCell2 = new MVCViewTableCell();
            // Controller and Id have to be assigned forehand
            this._trRow1CodeTdCell2.Controller = this;
            this._trRow1CodeTdCell2.Id = "trRow1Code_tdCell2";
            
            this._trRow1CodeTdCell2.CssClass = "Field";
            this._trRow1CodeTdCell2.ParentElement = this._trRow1Code;
            this._trRow1CodeTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            #endregion


            #region Individual Initialization Code

            // The text box is built here; the row's label cell is already built, so the box can
            // take _lblCodeElementLabel as its label.
            this.InitializeCodeElementElement();
            this._trRow1CodeTdCell2.ChildElements.Add(this._txtCodeElement);
            #endregion




        }
    }
    /// <summary>
    /// Creates the Code text box, binds it to the item's Code node and enables it only in the Add
    /// perspective.
    /// </summary>
    public virtual void InitializeCodeElementElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowEditElement.tdCellElementDetail.fdsElementDetailGen.tblHeaderTableElement.trRow1Code.tdCell2.txtCodeElement' container element: <input type="text"> Bound to ReferenceDataElementMetadata.Code.ValueNode
        // GeneratedElement description: ReferenceDataElementMetadata.Code.HtmlDescription
        // GeneratedElement help text: ReferenceDataElementMetadata.Code.TooltipText
        if (this._txtCodeElement == null)
        {
            #region Element Instanstiation and Individual Content
            // Sentence key shared with nothing else; the identifier set at the end of this method
            // uses the label's key instead.
            this._txtCodeElement = new MVCViewTextBox("Community.ReferenceData.EditCurrencyRefData.txtCodeElement");
            // Controller and Id have to be assigned forehand
            this._txtCodeElement.Controller = this;
            this._txtCodeElement.Id = "txtCodeElement";
            // The Name is the form field name under which the browser posts the value.
            this._txtCodeElement.Name = "txtCodeElement";
            // The binding is a lambda, so the node is looked up each time it is read rather than
            // once when the box is built.
            this._txtCodeElement.ValueNode = () => { return this.Model.CurrencyRefDataItemBeingEdited.Value.Code; };
            // object.Equals compares the boxed perspective values; for example in Edit the result
            // is false and the code is shown read-only, and in Add it is true.
            this._txtCodeElement.IsEnabled = object.Equals(Model.CurrentPerspective_EditCurrencyRefData, ReferenceDataEditEditCurrencyRefDataPerspectiveEnum.Add);
            this._txtCodeElement.ParentElement = this._trRow1CodeTdCell2;
            this._txtCodeElement.HelpText = new StringValueWrapper("");
            this._txtCodeElement.Title = new StringValueWrapper("");
            // Reads CurrencyRefDataItemBeingEdited.Value without a HasValue check, so the edited
            // item must be present on the model before this initializer runs.
            this._txtCodeElement.Value = this.Model.CurrencyRefDataItemBeingEdited.Value.Code;
            // Input limit of 100 characters for the code.
            this._txtCodeElement.MaxLength = 100;
            #endregion


            // Depends on the label cell having been built first in InitializeRow1CodeElement.
            this._txtCodeElement.AssociatedLabel = _lblCodeElementLabel;
            


            // The identifier is attached only when the item is present, its Code node exists and
            // that node is enabled; otherwise the node keeps whatever NodeId it had before.
            if (this.Model.CurrencyRefDataItemBeingEdited.HasValue && this.Model.CurrencyRefDataItemBeingEdited.Value.Code != null
                && this.Model.CurrencyRefDataItemBeingEdited.Value.Code.IsEnabled)
            {
                // The identifier ties the model node to the element name "txtCodeElement", the
                // label text "Code" and the label's sentence key.
                MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(this.Model.CurrencyRefDataItemBeingEdited.Value.Code);
                identifier.Name = "txtCodeElement";
                identifier.Label = new StringValueWrapper("Code");
                identifier.SentenceCode = new StringValueWrapper("Community.ReferenceData.EditCurrencyRefData.lblCodeElementLabel");
                this.Model.CurrencyRefDataItemBeingEdited.Value.Code.NodeId = identifier;
            }
        }
    }
    /// <summary>
    /// Creates the Code validation cell; unlike the other cells it gets no child collection, and
    /// nothing is added to it here.
    /// </summary>
    public virtual void InitializeRow1CodeCell3Element()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowEditElement.tdCellElementDetail.fdsElementDetailGen.tblHeaderTableElement.trRow1Code.tdCell3' container element: <td>

        if (_trRow1CodeTdCell3 == null)
        {
            #region Element Instanstiation and Individual Content
            this._trRow1CodeTdCell3 = new MVCViewTableCell();
            // Controller and Id have to be assigned forehand
            this._trRow1CodeTdCell3.Controller = this;
            this._trRow1CodeTdCell3.Id = "trRow1Code_tdCell3";
            
            this._trRow1CodeTdCell3.CssClass = "Validation";
            this._trRow1CodeTdCell3.ParentElement = this._trRow1Code;
            #endregion




        }
    }
    /// <summary>
    /// Creates the numeric-code row with label, input and validation cells, built in that order so
    /// the label exists before the input takes it.
    /// </summary>
    public virtual void InitializeRow2NumericCodeElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowEditElement.tdCellElementDetail.fdsElementDetailGen.tblHeaderTableElement.trRow2NumericCode' container element: <tr>

        if (_trRow2NumericCode == null)
        {
            #region Element Instanstiation and Individual Content
            this._trRow2NumericCode = new MVCViewTableRow();
            // Controller and Id have to be assigned forehand
            this._trRow2NumericCode.Controller = this;
            this._trRow2NumericCode.Id = "trRow2NumericCode";
            
            
            this._trRow2NumericCode.ParentElement = this._fdsElementDetailGenTblHeaderTableElement;
            this._trRow2NumericCode.Cells = new MVCViewTableCellCollection();
            #endregion


            #region Individual Initialization Code

            this.InitializeRow2NumericCodeCell1Element();
            this._trRow2NumericCode.Cells.Add(this._trRow2NumericCodeTdCell1);
            this.InitializeRow2NumericCodeCell2Element();
            this._trRow2NumericCode.Cells.Add(this._trRow2NumericCodeTdCell2);
            this.InitializeRow2NumericCodeCell3Element();
            this._trRow2NumericCode.Cells.Add(this._trRow2NumericCodeTdCell3);
            #endregion




        }
    }
    /// <summary>
    /// Creates the numeric-code label cell with CSS class Label.
    /// </summary>
    public virtual void InitializeRow2NumericCodeCell1Element()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowEditElement.tdCellElementDetail.fdsElementDetailGen.tblHeaderTableElement.trRow2NumericCode.tdCell1' container element: <td>

        if (_trRow2NumericCodeTdCell1 == null)
        {
            #region Element Instanstiation and Individual Content
            this._trRow2NumericCodeTdCell1 = new MVCViewTableCell();
            // Controller and Id have to be assigned forehand
            this._trRow2NumericCodeTdCell1.Controller = this;
            this._trRow2NumericCodeTdCell1.Id = "trRow2NumericCode_tdCell1";
            
            this._trRow2NumericCodeTdCell1.CssClass = "Label";
            this._trRow2NumericCodeTdCell1.ParentElement = this._trRow2NumericCode;
            this._trRow2NumericCodeTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            #endregion


            #region Individual Initialization Code

            this.InitializeNumericCodeLableElement();
            this._trRow2NumericCodeTdCell1.ChildElements.Add(this._lblNumericCodeLable);
            #endregion




        }
    }
    /// <summary>
    /// Creates the "Numeric code" label; AssociatedElementId points to "nbxNumericCode", which must
    /// match the numeric box's Id.
    /// </summary>
    public virtual void InitializeNumericCodeLableElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowEditElement.tdCellElementDetail.fdsElementDetailGen.tblHeaderTableElement.trRow2NumericCode.tdCell1.lblNumericCodeLable' container element: <label> GeneratedElement description: ReferenceDataElementMetadata.NumericCode.LabelText

        if (this._lblNumericCodeLable == null)
        {
            #region Element Instanstiation and Individual Content
            this._lblNumericCodeLable = new MVCViewLabel("Community.ReferenceData.EditCurrencyRefData.lblNumericCodeLable");
            // Controller and Id have to be assigned forehand
            this._lblNumericCodeLable.Controller = this;
            this._lblNumericCodeLable.Id = "lblNumericCodeLable";
            
            
            this._lblNumericCodeLable.ParentElement = this._trRow2NumericCodeTdCell1;
            this._lblNumericCodeLable.HelpText = new StringValueWrapper("Numeric code");
            this._lblNumericCodeLable.Title = new StringValueWrapper("Numeric code");
            this._lblNumericCodeLable.Text = new StringValueWrapper("Numeric code");
            // Kept equal to _nbxNumericCode.Id; both must change together.
            this._lblNumericCodeLable.AssociatedElementId = "nbxNumericCode";
            #endregion


            // Add data-sentencevalues attribute to elements
            if (this._lblNumericCodeLable.Text is StringFormatValueWrapper)
            {
                // Runs only when the label text is a format wrapper; each value becomes a pair of
                // an empty string and the value, or an empty string for an absent value.
                var sValues = new List<object>();
                var txtWrapper = this._lblNumericCodeLable.Text as StringFormatValueWrapper;
                foreach (var item in txtWrapper.Values)
                {
                    sValues.Add(new Tuple<string, string>(string.Empty, item.HasValue ? item.Value : string.Empty));
                }
                // Serialized as JSON into data-sentencevalues.
                this._lblNumericCodeLable.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sValues);
            }
        }
    }
    /// <summary>
    /// Creates the numeric-code input cell with CSS class Field.
    /// </summary>
    public virtual void InitializeRow2NumericCodeCell2Element()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowEditElement.tdCellElementDetail.fdsElementDetailGen.tblHeaderTableElement.trRow2NumericCode.tdCell2' container element: <td>

        if (_trRow2NumericCodeTdCell2 == null)
        {
            #region Element Instanstiation and Individual Content
            this._trRow2NumericCodeTdCell2 = new MVCViewTableCell();
            // Controller and Id have to be assigned forehand
            this._trRow2NumericCodeTdCell2.Controller = this;
            this._trRow2NumericCodeTdCell2.Id = "trRow2NumericCode_tdCell2";
            
            this._trRow2NumericCodeTdCell2.CssClass = "Field";
            this._trRow2NumericCodeTdCell2.ParentElement = this._trRow2NumericCode;
            this._trRow2NumericCodeTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            #endregion


            #region Individual Initialization Code

            this.InitializeNumericCodeElement();
            this._trRow2NumericCodeTdCell2.ChildElements.Add(this._nbxNumericCode);
            #endregion




        }
    }
    /// <summary>
    /// Creates the numeric-code box with its label and mask; no ValueNode, Value or limits are set
    /// on it here.
    /// </summary>
    public virtual void InitializeNumericCodeElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowEditElement.tdCellElementDetail.fdsElementDetailGen.tblHeaderTableElement.trRow2NumericCode.tdCell2.nbxNumericCode' container element: <nbx type="number"> GeneratedElement description: ReferenceDataElementMetadata.NumericCode.HtmlDescription
        // GeneratedElement help text: ReferenceDataElementMetadata.NumericCode.TooltipText
        if (this._nbxNumericCode == null)
        {
            #region Element Instanstiation and Individual Content
            // The constructor argument is the element's sentence key.
            this._nbxNumericCode = new MvcViewNumericBox("Community.ReferenceData.EditCurrencyRefData.nbxNumericCode");
            // Controller and Id have to be assigned forehand
            this._nbxNumericCode.Controller = this;
            this._nbxNumericCode.Id = "nbxNumericCode";
            // Form field name under which the value is posted.
            this._nbxNumericCode.Name = "nbxNumericCode";
            
            this._nbxNumericCode.ParentElement = this._trRow2NumericCodeTdCell2;
            this._nbxNumericCode.HelpText = new StringValueWrapper("");
            this._nbxNumericCode.Title = new StringValueWrapper("");
            #endregion


            // The label was built before this box by the row initializer.
            this._nbxNumericCode.AssociatedLabel = _lblNumericCodeLable;
            // No input mask is applied, so the digits are shown and entered without formatting.
            this._nbxNumericCode.MaskType = NumberDataMask.NoMask;
            


            
        }
    }
    /// <summary>
    /// Creates the numeric-code validation cell with CSS class Validation and no child collection.
    /// </summary>
    public virtual void InitializeRow2NumericCodeCell3Element()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowEditElement.tdCellElementDetail.fdsElementDetailGen.tblHeaderTableElement.trRow2NumericCode.tdCell3' container element: <td>

        if (_trRow2NumericCodeTdCell3 == null)
        {
            #region Element Instanstiation and Individual Content
            this._trRow2NumericCodeTdCell3 = new MVCViewTableCell();
            // Controller and Id have to be assigned forehand
            this._trRow2NumericCodeTdCell3.Controller = this;
            this._trRow2NumericCodeTdCell3.Id = "trRow2NumericCode_tdCell3";
            
            this._trRow2NumericCodeTdCell3.CssClass = "Validation";
            this._trRow2NumericCodeTdCell3.ParentElement = this._trRow2NumericCode;
            #endregion




        }
    }
    /// <summary>
    /// Creates the decimal-digits row with label, input and validation cells in that order.
    /// </summary>
    public virtual void InitializeRow3NumberDecimalDigitsElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowEditElement.tdCellElementDetail.fdsElementDetailGen.tblHeaderTableElement.trRow3NumberDecimalDigits' container element: <tr>

        if (_trRow3NumberDecimalDigits == null)
        {
            #region Element Instanstiation and Individual Content
            this._trRow3NumberDecimalDigits = new MVCViewTableRow();
            // Controller and Id have to be assigned forehand
            this._trRow3NumberDecimalDigits.Controller = this;
            this._trRow3NumberDecimalDigits.Id = "trRow3NumberDecimalDigits";
            
            
            this._trRow3NumberDecimalDigits.ParentElement = this._fdsElementDetailGenTblHeaderTableElement;
            this._trRow3NumberDecimalDigits.Cells = new MVCViewTableCellCollection();
            #endregion


            #region Individual Initialization Code

            this.InitializeRow3NumberDecimalDigitsCell1Element();
            this._trRow3NumberDecimalDigits.Cells.Add(this._trRow3NumberDecimalDigitsTdCell1);
            this.InitializeRow3NumberDecimalDigitsCell2Element();
            this._trRow3NumberDecimalDigits.Cells.Add(this._trRow3NumberDecimalDigitsTdCell2);
            this.InitializeRow3NumberDecimalDigitsCell3Element();
            this._trRow3NumberDecimalDigits.Cells.Add(this._trRow3NumberDecimalDigitsTdCell3);
            #endregion




        }
    }
    /// <summary>
    /// Creates the decimal-digits label cell with CSS class Label.
    /// </summary>
    public virtual void InitializeRow3NumberDecimalDigitsCell1Element()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowEditElement.tdCellElementDetail.fdsElementDetailGen.tblHeaderTableElement.trRow3NumberDecimalDigits.tdCell1' container element: <td>

        if (_trRow3NumberDecimalDigitsTdCell1 == null)
        {
            #region Element Instanstiation and Individual Content
            this._trRow3NumberDecimalDigitsTdCell1 = new MVCViewTableCell();
            // Controller and Id have to be assigned forehand
            this._trRow3NumberDecimalDigitsTdCell1.Controller = this;
            this._trRow3NumberDecimalDigitsTdCell1.Id = "trRow3NumberDecimalDigits_tdCell1";
            
            this._trRow3NumberDecimalDigitsTdCell1.CssClass = "Label";
            this._trRow3NumberDecimalDigitsTdCell1.ParentElement = this._trRow3NumberDecimalDigits;
            this._trRow3NumberDecimalDigitsTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            #endregion


            #region Individual Initialization Code

            this.InitializeNumberDecimalDigitsLableElement();
            this._trRow3NumberDecimalDigitsTdCell1.ChildElements.Add(this._lblNumberDecimalDigitsLable);
            #endregion




        }
    }
    /// <summary>
    /// Creates the "Number Decimal Digits" label and links it to the numeric box by Id.
    /// </summary>
    public virtual void InitializeNumberDecimalDigitsLableElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowEditElement.tdCellElementDetail.fdsElementDetailGen.tblHeaderTableElement.trRow3NumberDecimalDigits.tdCell1.lblNumberDecimalDigitsLable' container element: <label> GeneratedElement description: ReferenceDataElementMetadata.NumberOfDecimalDigits.LabelText

        if (this._lblNumberDecimalDigitsLable == null)
        {
            #region Element Instanstiation and Individual Content
            this._lblNumberDecimalDigitsLable = new MVCViewLabel("Community.ReferenceData.EditCurrencyRefData.lblNumberDecimalDigitsLable");
            // Controller and Id have to be assigned forehand
            this._lblNumberDecimalDigitsLable.Controller = this;
            this._lblNumberDecimalDigitsLable.Id = "lblNumberDecimalDigitsLable";
            
            
            this._lblNumberDecimalDigitsLable.ParentElement = this._trRow3NumberDecimalDigitsTdCell1;
            this._lblNumberDecimalDigitsLable.HelpText = new StringValueWrapper("Number Decimal Digits");
            this._lblNumberDecimalDigitsLable.Title = new StringValueWrapper("Number Decimal Digits");
            this._lblNumberDecimalDigitsLable.Text = new StringValueWrapper("Number Decimal Digits");
            // Must match _nbxNumberDecimalDigits.Id.
            this._lblNumberDecimalDigitsLable.AssociatedElementId = "nbxNumberDecimalDigits";
            #endregion


            // Add data-sentencevalues attribute to elements
            if (this._lblNumberDecimalDigitsLable.Text is StringFormatValueWrapper)
            {
                // Runs only for a format-wrapper text; each value becomes the pair (empty string,
                // value), with an empty string for an absent value.
                var sValues = new List<object>();
                var txtWrapper = this._lblNumberDecimalDigitsLable.Text as StringFormatValueWrapper;
                foreach (var item in txtWrapper.Values)
                {
                    sValues.Add(new Tuple<string, string>(string.Empty, item.HasValue ? item.Value : string.Empty));
                }
                // The pairs go into data-sentencevalues as JSON.
                this._lblNumberDecimalDigitsLable.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sValues);
            }
        }
    }
    /// <summary>
    /// Creates the decimal-digits input cell with CSS class Field.
    /// </summary>
    public virtual void InitializeRow3NumberDecimalDigitsCell2Element()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowEditElement.tdCellElementDetail.fdsElementDetailGen.tblHeaderTableElement.trRow3NumberDecimalDigits.tdCell2' container element: <td>

        if (_trRow3NumberDecimalDigitsTdCell2 == null)
        {
            #region Element Instanstiation and Individual Content
            this._trRow3NumberDecimalDigitsTdCell2 = new MVCViewTableCell();
            // Controller and Id have to be assigned forehand
            this._trRow3NumberDecimalDigitsTdCell2.Controller = this;
            this._trRow3NumberDecimalDigitsTdCell2.Id = "trRow3NumberDecimalDigits_tdCell2";
            
            this._trRow3NumberDecimalDigitsTdCell2.CssClass = "Field";
            this._trRow3NumberDecimalDigitsTdCell2.ParentElement = this._trRow3NumberDecimalDigits;
            this._trRow3NumberDecimalDigitsTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            #endregion


            #region Individual Initialization Code

            this.InitializeNumberDecimalDigitsElement();
            this._trRow3NumberDecimalDigitsTdCell2.ChildElements.Add(this._nbxNumberDecimalDigits);
            #endregion




        }
    }
    /// <summary>
    /// Creates the decimal-digits box, binds it to the NumberOfDecimalDigits node and copies the
    /// node's bounds onto it.
    /// </summary>
    public virtual void InitializeNumberDecimalDigitsElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowEditElement.tdCellElementDetail.fdsElementDetailGen.tblHeaderTableElement.trRow3NumberDecimalDigits.tdCell2.nbxNumberDecimalDigits' container element: <nbx type="number"> Bound to ReferenceDataElementMetadata.NumberOfDecimalDigits.ValueNode
        // GeneratedElement description: ReferenceDataElementMetadata.NumberOfDecimalDigits.HtmlDescription
        // GeneratedElement help text: ReferenceDataElementMetadata.NumberOfDecimalDigits.TooltipText
        if (this._nbxNumberDecimalDigits == null)
        {
            #region Element Instanstiation and Individual Content
            this._nbxNumberDecimalDigits = new MvcViewNumericBox("Community.ReferenceData.EditCurrencyRefData.nbxNumberDecimalDigits");
            // Controller and Id have to be assigned forehand
            this._nbxNumberDecimalDigits.Controller = this;
            this._nbxNumberDecimalDigits.Id = "nbxNumberDecimalDigits";
            this._nbxNumberDecimalDigits.Name = "nbxNumberDecimalDigits";
            // Deferred binding; the node is read through the lambda each time rather than once at
            // build time.
            this._nbxNumberDecimalDigits.ValueNode = () => { return this.Model.CurrencyRefDataItemBeingEdited.Value.NumberOfDecimalDigits; };
            this._nbxNumberDecimalDigits.ParentElement = this._trRow3NumberDecimalDigitsTdCell2;
            this._nbxNumberDecimalDigits.HelpText = new StringValueWrapper("");
            this._nbxNumberDecimalDigits.Title = new StringValueWrapper("");
            // Like the Code box, this reads the item's Value directly, so the item must be
            // present.
            this._nbxNumberDecimalDigits.Value = this.Model.CurrencyRefDataItemBeingEdited.Value.NumberOfDecimalDigits;
            // The minimum is copied only when the node exists and its MinValue wrapper exists and
            // holds a value; otherwise the box keeps no minimum.
            if (this.Model.CurrencyRefDataItemBeingEdited.Value.NumberOfDecimalDigits != null && this.Model.CurrencyRefDataItemBeingEdited.Value.NumberOfDecimalDigits.MinValue != null && this.Model.CurrencyRefDataItemBeingEdited.Value.NumberOfDecimalDigits.MinValue.HasValue)
            { 
                this._nbxNumberDecimalDigits.MinValue = this.Model.CurrencyRefDataItemBeingEdited.Value.NumberOfDecimalDigits.MinValue;
            }
            // Same rule for the maximum; for example a node with MinValue 0 and no MaxValue gives
            // a box limited below at 0 and unlimited above.
            if (this.Model.CurrencyRefDataItemBeingEdited.Value.NumberOfDecimalDigits != null && this.Model.CurrencyRefDataItemBeingEdited.Value.NumberOfDecimalDigits.MaxValue != null && this.Model.CurrencyRefDataItemBeingEdited.Value.NumberOfDecimalDigits.MaxValue.HasValue)
            { 
                this._nbxNumberDecimalDigits.MaxValue = this.Model.CurrencyRefDataItemBeingEdited.Value.NumberOfDecimalDigits.MaxValue;
            }
            #endregion


            // Label built earlier by the row initializer.
            this._nbxNumberDecimalDigits.AssociatedLabel = _lblNumberDecimalDigitsLable;
            // No mask, so plain digits.
            this._nbxNumberDecimalDigits.MaskType = NumberDataMask.NoMask;
            


            // The identifier is attached only when the item is present and the node exists and is
            // enabled.
            if (this.Model.CurrencyRefDataItemBeingEdited.HasValue && this.Model.CurrencyRefDataItemBeingEdited.Value.NumberOfDecimalDigits != null
                && this.Model.CurrencyRefDataItemBeingEdited.Value.NumberOfDecimalDigits.IsEnabled)
            {
                // Ties the node to "nbxNumberDecimalDigits", the label text and the label's
                // sentence key.
                MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(this.Model.CurrencyRefDataItemBeingEdited.Value.NumberOfDecimalDigits);
                identifier.Name = "nbxNumberDecimalDigits";
                identifier.Label = new StringValueWrapper("Number Decimal Digits");
                identifier.SentenceCode = new StringValueWrapper("Community.ReferenceData.EditCurrencyRefData.lblNumberDecimalDigitsLable");
                this.Model.CurrencyRefDataItemBeingEdited.Value.NumberOfDecimalDigits.NodeId = identifier;
            }
        }
    }
    /// <summary>
    /// Creates the decimal-digits validation cell with CSS class Validation and no child
    /// collection.
    /// </summary>
    public virtual void InitializeRow3NumberDecimalDigitsCell3Element()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowEditElement.tdCellElementDetail.fdsElementDetailGen.tblHeaderTableElement.trRow3NumberDecimalDigits.tdCell3' container element: <td>

        if (_trRow3NumberDecimalDigitsTdCell3 == null)
        {
            #region Element Instanstiation and Individual Content
            this._trRow3NumberDecimalDigitsTdCell3 = new MVCViewTableCell();
            // Controller and Id have to be assigned forehand
            this._trRow3NumberDecimalDigitsTdCell3.Controller = this;
            this._trRow3NumberDecimalDigitsTdCell3.Id = "trRow3NumberDecimalDigits_tdCell3";
            
            this._trRow3NumberDecimalDigitsTdCell3.CssClass = "Validation";
            this._trRow3NumberDecimalDigitsTdCell3.ParentElement = this._trRow3NumberDecimalDigits;
            #endregion




        }
    }
    /// <summary>
    /// Creates the active-state row, which has only two cells, label and check box, and no
    /// validation cell.
    /// </summary>
    public virtual void InitializeRow2StateElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowEditElement.tdCellElementDetail.fdsElementDetailGen.tblHeaderTableElement.trRow2State' container element: <tr>

        if (_trRow2State == null)
        {
            #region Element Instanstiation and Individual Content
            this._trRow2State = new MVCViewTableRow();
            // Controller and Id have to be assigned forehand
            this._trRow2State.Controller = this;
            this._trRow2State.Id = "trRow2State";
            
            
            this._trRow2State.ParentElement = this._fdsElementDetailGenTblHeaderTableElement;
            this._trRow2State.Cells = new MVCViewTableCellCollection();
            #endregion


            #region Individual Initialization Code

            // Label cell first, so the check box can take the label as its AssociatedLabel.
            this.InitializeRow2StateCellStateLabelElement();
            this._trRow2State.Cells.Add(this._trRow2StateTdCellStateLabel);
            this.InitializeRow2StateCellStateCheckElement();
            this._trRow2State.Cells.Add(this._trRow2StateTdCellStateCheck);
            #endregion




        }
    }
    /// <summary>
    /// Creates the active-state label cell with CSS class Label.
    /// </summary>
    public virtual void InitializeRow2StateCellStateLabelElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowEditElement.tdCellElementDetail.fdsElementDetailGen.tblHeaderTableElement.trRow2State.tdCellStateLabel' container element: <td>

        if (_trRow2StateTdCellStateLabel == null)
        {
            #region Element Instanstiation and Individual Content
            this._trRow2StateTdCellStateLabel = new MVCViewTableCell();
            // Controller and Id have to be assigned forehand
            this._trRow2StateTdCellStateLabel.Controller = this;
            this._trRow2StateTdCellStateLabel.Id = "trRow2State_tdCellStateLabel";
            
            this._trRow2StateTdCellStateLabel.CssClass = "Label";
            this._trRow2StateTdCellStateLabel.ParentElement = this._trRow2State;
            this._trRow2StateTdCellStateLabel.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            #endregion


            #region Individual Initialization Code

            this.InitializeStateElementLabelElement();
            this._trRow2StateTdCellStateLabel.ChildElements.Add(this._lblStateElementLabel);
            #endregion




        }
    }
    /// <summary>
    /// Creates the "Active" label and links it to the check box by Id.
    /// </summary>
    public virtual void InitializeStateElementLabelElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowEditElement.tdCellElementDetail.fdsElementDetailGen.tblHeaderTableElement.trRow2State.tdCellStateLabel.lblStateElementLabel' container element: <label> GeneratedElement description: Active

        if (this._lblStateElementLabel == null)
        {
            #region Element Instanstiation and Individual Content
            this._lblStateElementLabel = new MVCViewLabel("Community.ReferenceData.EditCurrencyRefData.lblStateElementLabel");
            // Controller and Id have to be assigned forehand
            this._lblStateElementLabel.Controller = this;
            this._lblStateElementLabel.Id = "lblStateElementLabel";
            
            
            this._lblStateElementLabel.ParentElement = this._trRow2StateTdCellStateLabel;
            this._lblStateElementLabel.HelpText = new StringValueWrapper("Active");
            this._lblStateElementLabel.Title = new StringValueWrapper("Active");
            this._lblStateElementLabel.Text = new StringValueWrapper("Active");
            // Must match the check box Id "chkStateElementCheckBox".
            this._lblStateElementLabel.AssociatedElementId = "chkStateElementCheckBox";
            #endregion


            // Add data-sentencevalues attribute to elements
            if (this._lblStateElementLabel.Text is StringFormatValueWrapper)
            {
                // Runs only for a format-wrapper text; absent values are written as empty strings.
                var sValues = new List<object>();
                var txtWrapper = this._lblStateElementLabel.Text as StringFormatValueWrapper;
                foreach (var item in txtWrapper.Values)
                {
                    sValues.Add(new Tuple<string, string>(string.Empty, item.HasValue ? item.Value : string.Empty));
                }
                // JSON pairs stored in data-sentencevalues.
                this._lblStateElementLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sValues);
            }
        }
    }
    /// <summary>
    /// Creates the check-box cell; unlike the other field cells it gets no CSS class.
    /// </summary>
    public virtual void InitializeRow2StateCellStateCheckElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowEditElement.tdCellElementDetail.fdsElementDetailGen.tblHeaderTableElement.trRow2State.tdCellStateCheck' container element: <td>

        if (_trRow2StateTdCellStateCheck == null)
        {
            #region Element Instanstiation and Individual Content
            this._trRow2StateTdCellStateCheck = new MVCViewTableCell();
            // Controller and Id have to be assigned forehand
            this._trRow2StateTdCellStateCheck.Controller = this;
            this._trRow2StateTdCellStateCheck.Id = "trRow2State_tdCellStateCheck";
            
            
            this._trRow2StateTdCellStateCheck.ParentElement = this._trRow2State;
            this._trRow2StateTdCellStateCheck.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            #endregion


            #region Individual Initialization Code

            // The check box is built and added here; its label already exists.
            this.InitializeStateElementCheckBoxElement();
            this._trRow2StateTdCellStateCheck.ChildElements.Add(this._chkStateElementCheckBox);
            #endregion




        }
    }
    /// <summary>
    /// Creates the Active check box bound to the IsActive node.
    /// </summary>
    public virtual void InitializeStateElementCheckBoxElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowEditElement.tdCellElementDetail.fdsElementDetailGen.tblHeaderTableElement.trRow2State.tdCellStateCheck.chkStateElementCheckBox' container element: <checkbox> Bound to ReferenceDataElementMetadata.IsActive.ValueNode
        // GeneratedElement description: Active
        // GeneratedElement help text: Active
        if (this._chkStateElementCheckBox == null)
        {
            #region Element Instanstiation and Individual Content
            this._chkStateElementCheckBox = new MVCViewCheckBox("Community.ReferenceData.EditCurrencyRefData.chkStateElementCheckBox");
            // Controller and Id have to be assigned forehand
            this._chkStateElementCheckBox.Controller = this;
            this._chkStateElementCheckBox.Id = "chkStateElementCheckBox";
            this._chkStateElementCheckBox.Name = "chkStateElementCheckBox";
            // Deferred binding to IsActive, read through the lambda.
            this._chkStateElementCheckBox.ValueNode = () => { return this.Model.CurrencyRefDataItemBeingEdited.Value.IsActive; };
            // Disabled for every perspective, Add included, so this screen shows the active state
            // but never lets the user change it.
            this._chkStateElementCheckBox.IsEnabled = false;
            this._chkStateElementCheckBox.ParentElement = this._trRow2StateTdCellStateCheck;
            this._chkStateElementCheckBox.HelpText = new StringValueWrapper("");
            this._chkStateElementCheckBox.Title = new StringValueWrapper("");
            #endregion


            // Label built earlier by the row initializer.
            this._chkStateElementCheckBox.AssociatedLabel = _lblStateElementLabel;
            


            // The identifier is attached only when the item is present and IsActive exists and is
            // enabled; the node can be enabled even though the element is not.
            if (this.Model.CurrencyRefDataItemBeingEdited.HasValue && this.Model.CurrencyRefDataItemBeingEdited.Value.IsActive != null
                && this.Model.CurrencyRefDataItemBeingEdited.Value.IsActive.IsEnabled)
            {
                MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(this.Model.CurrencyRefDataItemBeingEdited.Value.IsActive);
                identifier.Name = "chkStateElementCheckBox";
                identifier.Label = new StringValueWrapper("Active");
                identifier.SentenceCode = new StringValueWrapper("Community.ReferenceData.EditCurrencyRefData.lblStateElementLabel");
                this.Model.CurrencyRefDataItemBeingEdited.Value.IsActive.NodeId = identifier;
            }
        }
    }

    #endregion
    #region Rows

    /// <summary>
    /// Creates the third row of the main table, whose single cell hosts the translation fieldset.
    /// </summary>
    public virtual void InitializeMainContainerTableRow1Cell1MainTableRow1Element()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRow1' container element: <tr>

        if (_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1 == null)
        {
            #region Element Instanstiation and Individual Content
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1 = new MVCViewTableRow();
            // Controller and Id have to be assigned forehand
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1.Controller = this;
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1.Id = "frmMain_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1";
            
            
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1.ParentElement = this._frmMainTblContainerTableTrRow1TdCell1TblMainTable;
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
            #endregion


            #region Individual Initialization Code

            this.InitializeMainContainerTableRow1Cell1MainTableRow1CellElementInformationElement();
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1.Cells.Add(this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCellElementInformation);
            #endregion




        }
    }
    /// <summary>
    /// Creates the cell that hosts the translation fieldset.
    /// </summary>
    public virtual void InitializeMainContainerTableRow1Cell1MainTableRow1CellElementInformationElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRow1.tdCellElementInformation' container element: <td>

        if (_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCellElementInformation == null)
        {
            #region Element Instanstiation and Individual Content
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCellElementInformation = new MVCViewTableCell();
            // Controller and Id have to be assigned forehand
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCellElementInformation.Controller = this;
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCellElementInformation.Id = "frmMain_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCellElementInformation";
            
            
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCellElementInformation.ParentElement = this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1;
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCellElementInformation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            #endregion


            #region Individual Initialization Code

            this.InitializeElementInformationGenElement();
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCellElementInformation.ChildElements.Add(this._fdsElementInformationGen);
            #endregion




        }
    }
    /// <summary>
    /// Creates the "Translation Details" fieldset and its inner table.
    /// </summary>
    public virtual void InitializeElementInformationGenElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRow1.tdCellElementInformation.fdsElementInformationGen' container element: <fieldset>

        if (this._fdsElementInformationGen == null)
        {
            #region Element Instanstiation and Individual Content
            // Sentence key for the fieldset.
            this._fdsElementInformationGen = new MVCViewFieldSet("Community.ReferenceData.EditCurrencyRefData.fdsElementInformationGen");
            // Controller and Id have to be assigned forehand
            this._fdsElementInformationGen.Controller = this;
            this._fdsElementInformationGen.Id = "fdsElementInformationGen";
            
            
            this._fdsElementInformationGen.ParentElement = this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCellElementInformation;
            this._fdsElementInformationGen.HelpText = new StringValueWrapper("Translation Details");
            this._fdsElementInformationGen.Title = new StringValueWrapper("Translation Details");
            this._fdsElementInformationGen.Legend = new StringValueWrapper("Translation Details");
            // Key for the translated help text; the English strings above are the fallbacks.
            this._fdsElementInformationGen.SentenceCode = @"Community.ReferenceData.EditCurrencyRefData.fdsElementInformationGen.ScreenElementHelpText";
            this._fdsElementInformationGen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            #endregion


            #region Individual Initialization Code

            // The fieldset's only child is the translation table.
            this.InitializeElementInformationGenHeaderTableElement();
            this._fdsElementInformationGen.ChildElements.Add(this._fdsElementInformationGenTblHeaderTable);
            #endregion




        }
    }
    /// <summary>
    /// Creates the translation table (CSS class Form) with the language-selector row, the
    /// Description row and the HtmlCode row.
    /// </summary>
    public virtual void InitializeElementInformationGenHeaderTableElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRow1.tdCellElementInformation.fdsElementInformationGen.tblHeaderTable' container element: <table> data table

        if (_fdsElementInformationGenTblHeaderTable == null)
        {
            #region Element Instanstiation and Individual Content
            this._fdsElementInformationGenTblHeaderTable = new MVCViewTable();
            // Controller and Id have to be assigned forehand
            this._fdsElementInformationGenTblHeaderTable.Controller = this;
            this._fdsElementInformationGenTblHeaderTable.Id = "fdsElementInformationGen_tblHeaderTable";
            
            this._fdsElementInformationGenTblHeaderTable.CssClass = "Form";
            this._fdsElementInformationGenTblHeaderTable.ParentElement = this._fdsElementInformationGen;
            this._fdsElementInformationGenTblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            #endregion


            #region Individual Initialization Code


            // The selector row is added first so it appears above the fields it controls.
            this.InitializeElementInformationGenHeaderTableMutliLanguageRowElement();
            this._fdsElementInformationGenTblHeaderTable.ChildElements.Add(this._fdsElementInformationGenTblHeaderTableTrMutliLanguageRow);
            this.InitializeRowDescriptionElement();
            this._fdsElementInformationGenTblHeaderTable.ChildElements.Add(this._trRowDescription);
            this.InitializeRowHtmlCodeElement();
            this._fdsElementInformationGenTblHeaderTable.ChildElements.Add(this._trRowHtmlCode);
            #endregion




        }
    }
    /// <summary>
    /// Creates the row that holds the language selector in a single cell.
    /// </summary>
    public virtual void InitializeElementInformationGenHeaderTableMutliLanguageRowElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRow1.tdCellElementInformation.fdsElementInformationGen.tblHeaderTable.trMutliLanguageRow' container element: <tr>

        if (_fdsElementInformationGenTblHeaderTableTrMutliLanguageRow == null)
        {
            #region Element Instanstiation and Individual Content
            this._fdsElementInformationGenTblHeaderTableTrMutliLanguageRow = new MVCViewTableRow();
            // Controller and Id have to be assigned forehand
            this._fdsElementInformationGenTblHeaderTableTrMutliLanguageRow.Controller = this;
            this._fdsElementInformationGenTblHeaderTableTrMutliLanguageRow.Id = "fdsElementInformationGen_tblHeaderTable_trMutliLanguageRow";
            
            
            this._fdsElementInformationGenTblHeaderTableTrMutliLanguageRow.ParentElement = this._fdsElementInformationGenTblHeaderTable;
            this._fdsElementInformationGenTblHeaderTableTrMutliLanguageRow.Cells = new MVCViewTableCellCollection();
            #endregion


            #region Individual Initialization Code

            this.InitializeElementInformationGenHeaderTableMutliLanguageRowMutliLanguageCellElement();
            this._fdsElementInformationGenTblHeaderTableTrMutliLanguageRow.Cells.Add(this._fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell);
            #endregion




        }
    }
    /// <summary>
    /// Creates the selector cell and makes it span two columns.
    /// </summary>
    public virtual void InitializeElementInformationGenHeaderTableMutliLanguageRowMutliLanguageCellElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRow1.tdCellElementInformation.fdsElementInformationGen.tblHeaderTable.trMutliLanguageRow.tdMutliLanguageCell' container element: <td>

        if (_fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell == null)
        {
            #region Element Instanstiation and Individual Content
            this._fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell = new MVCViewTableCell();
            // Controller and Id have to be assigned forehand
            this._fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell.Controller = this;
            this._fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell.Id = "fdsElementInformationGen_tblHeaderTable_trMutliLanguageRow_tdMutliLanguageCell";
            
            
            this._fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell.ParentElement = this._fdsElementInformationGenTblHeaderTableTrMutliLanguageRow;
            this._fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            #endregion


            #region Individual Initialization Code

            // The selector container is built and added here.
            this.InitializeMultiLanguageElementsContainerElement();
            this._fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell.ChildElements.Add(this._divMultiLanguageElementsContainer);
            #endregion




            // Set after the children are added; a span of two lets this single cell stretch across
            // the label and field columns of the rows below.
            this._fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell.ColumnSpan = new IntValueWrapper(2);
        }
    }
    /// <summary>
    /// Creates the MultiLanguageSelector container holding the prompt span and the select.
    /// </summary>
    public virtual void InitializeMultiLanguageElementsContainerElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRow1.tdCellElementInformation.fdsElementInformationGen.tblHeaderTable.trMutliLanguageRow.tdMutliLanguageCell.divMultiLanguageElementsContainer' container element: <div>

        if (this._divMultiLanguageElementsContainer == null)
        {
            #region Element Instanstiation and Individual Content
            this._divMultiLanguageElementsContainer = new MVCViewDiv();
            // Controller and Id have to be assigned forehand
            this._divMultiLanguageElementsContainer.Controller = this;
            this._divMultiLanguageElementsContainer.Id = "divMultiLanguageElementsContainer";
            
            this._divMultiLanguageElementsContainer.CssClass = "MultiLanguageSelector";
            this._divMultiLanguageElementsContainer.ParentElement = this._fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell;
            this._divMultiLanguageElementsContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            #endregion


            #region Individual Initialization Code


            // The prompt span is added before the select, so the prompt comes first.
            this.InitializeMultiLanguageChangeSpanElement();
            this._divMultiLanguageElementsContainer.ChildElements.Add(this._spnMultiLanguageChangeSpan);
            this.InitializeMultiLanguageSelectElement();
            this._divMultiLanguageElementsContainer.ChildElements.Add(this._selMultiLanguageSelect);
            #endregion




        }
    }
    /// <summary>
    /// Creates the "Select editing language: " prompt span.
    /// </summary>
    public virtual void InitializeMultiLanguageChangeSpanElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRow1.tdCellElementInformation.fdsElementInformationGen.tblHeaderTable.trMutliLanguageRow.tdMutliLanguageCell.divMultiLanguageElementsContainer.spnMultiLanguageChangeSpan' container element: <span>

        if (this._spnMultiLanguageChangeSpan == null)
        {
            #region Element Instanstiation and Individual Content
            // Sentence key for the prompt.
            this._spnMultiLanguageChangeSpan = new MVCViewSpan("Community.ReferenceData.EditCurrencyRefData.spnMultiLanguageChangeSpan");
            // Controller and Id have to be assigned forehand
            this._spnMultiLanguageChangeSpan.Controller = this;
            this._spnMultiLanguageChangeSpan.Id = "spnMultiLanguageChangeSpan";
            
            
            this._spnMultiLanguageChangeSpan.ParentElement = this._divMultiLanguageElementsContainer;
            this._spnMultiLanguageChangeSpan.HelpText = new StringValueWrapper("Select editing language: ");
            this._spnMultiLanguageChangeSpan.Title = new StringValueWrapper("Select editing language: ");
            this._spnMultiLanguageChangeSpan.Text = new StringValueWrapper("Select editing language: ");
            #endregion


            // Add data-sentencevalues attribute to elements
            if (this._spnMultiLanguageChangeSpan.Text is StringFormatValueWrapper)
            {
                // Runs only for a format-wrapper text; each value becomes the pair (empty string,
                // value), with an empty string for an absent value.
                var sValues = new List<object>();
                var txtWrapper = this._spnMultiLanguageChangeSpan.Text as StringFormatValueWrapper;
                foreach (var item in txtWrapper.Values)
                {
                    sValues.Add(new Tuple<string, string>(string.Empty, item.HasValue ? item.Value : string.Empty));
                }
                // JSON pairs stored in data-sentencevalues.
                this._spnMultiLanguageChangeSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sValues);
            }
        }
    }
    /// <summary>
    /// Creates the language select: one option per entry in Model.MultiLanguages, the selected
    /// language marked, and a change trigger that posts MultiLanguageChange.
    /// </summary>
    public virtual void InitializeMultiLanguageSelectElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRow1.tdCellElementInformation.fdsElementInformationGen.tblHeaderTable.trMutliLanguageRow.tdMutliLanguageCell.divMultiLanguageElementsContainer.selMultiLanguageSelect' container element: <select> The selected language for editing multi-language fields
        if (this._selMultiLanguageSelect == null)
        {
            #region Element Instanstiation and Individual Content
            this._selMultiLanguageSelect = new MVCViewSelect("Community.ReferenceData.EditCurrencyRefData.selMultiLanguageSelect");
            // Controller and Id have to be assigned forehand
            this._selMultiLanguageSelect.Controller = this;
            this._selMultiLanguageSelect.Id = "selMultiLanguageSelect";
            this._selMultiLanguageSelect.Name = "selMultiLanguageSelect";
            // Bound to Model.MultiLanguageSelected, which InitializeModelAttributes sets to the
            // current UI language name.
            this._selMultiLanguageSelect.ValueNode = () => { return this.Model.MultiLanguageSelected; };
            // Unit parses "100" with no unit suffix as 100 pixels.
            this._selMultiLanguageSelect.Width = new Unit("100");
            this._selMultiLanguageSelect.ParentElement = this._divMultiLanguageElementsContainer;
            this._selMultiLanguageSelect.HelpText = new StringValueWrapper("");
            this._selMultiLanguageSelect.Title = new StringValueWrapper("");
            this._selMultiLanguageSelect.LoadMSDropdownScript = false;
            this._selMultiLanguageSelect.DropDownOrientation = MVCViewEnumDropDownOrientation.Default;
            // No empty leading option, so the select always shows one of the listed languages.
            this._selMultiLanguageSelect.AddDefaultOption = false;
            // For each language node the option's text and value are the node itself, and Selected
            // is true only when a language is selected and equals that node's value; with
            // languages "en" and "fr" and "fr" selected, only the second option is marked.
            this._selMultiLanguageSelect.ItemCreator = new MVCViewOptionPrimitiveValueNodeCollectionCreator<StringValueNode, string>(this.Model.MultiLanguages, itemMultiLanguageSelect => { return new MVCViewOption() { Text = itemMultiLanguageSelect, Value = itemMultiLanguageSelect, Selected = (this.Model.MultiLanguageSelected.HasValue && this.Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value)) }; });
            #endregion


            // On change the form is posted (BypassFormSubmit is false) by Ajax to
            // MultiLanguageChange and blocked until the reply arrives, so the newly chosen
            // language reaches UpdateValueNodes.
            this._selMultiLanguageSelect.OnChange.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "MultiLanguageChange", UseAjax = true, BlockForm = true });MVCViewElementNodeIdentifier identifier = null;
            // Unlike the field identifiers, this one is attached without any HasValue or IsEnabled
            // check, so MultiLanguageSelected must not be null.
            identifier = new MVCViewElementNodeIdentifier(this.Model.MultiLanguageSelected);
            identifier.Name = "selMultiLanguageSelect";
            this.Model.MultiLanguageSelected.NodeId = identifier;
            // The label text is set after the identifier is attached to the node; the node holds
            // the same identifier object, so it sees the label too.
            identifier.Label = new StringValueWrapper("Data Language");
            // This label is created only to give the select an AssociatedLabel and is never added
            // to the element tree.
            var selMultiLanguageSelectLabel = new MVCViewLabel("Community.ReferenceData.EditCurrencyRefData.selMultiLanguageSelect") {Id = "MultiLanguageSelectLabel", Controller = this, Text = identifier.Label};
            this._selMultiLanguageSelect.AssociatedLabel = selMultiLanguageSelectLabel;
            // Applies the service-action configuration for MultiLanguageChange to the select.
            GetServiceActionConfiguration(new string[] { "EditCurrencyRefDataSupport.MultiLanguageChange" }, this._selMultiLanguageSelect);


        }
    }

    /// <summary>
    /// Creates the Description row with label, input and validation cells, label first.
    /// </summary>
    public virtual void InitializeRowDescriptionElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRow1.tdCellElementInformation.fdsElementInformationGen.tblHeaderTable.trRowDescription' container element: <tr>

        if (_trRowDescription == null)
        {
            #region Element Instanstiation and Individual Content
            this._trRowDescription = new MVCViewTableRow();
            // Controller and Id have to be assigned forehand
            this._trRowDescription.Controller = this;
            this._trRowDescription.Id = "trRowDescription";
            
            
            this._trRowDescription.ParentElement = this._fdsElementInformationGenTblHeaderTable;
            this._trRowDescription.Cells = new MVCViewTableCellCollection();
            #endregion


            #region Individual Initialization Code

            // Label cell first so the text area can take the label as its AssociatedLabel.
            this.InitializeRowDescriptionCell1Element();
            this._trRowDescription.Cells.Add(this._trRowDescriptionTdCell1);
            this.InitializeRowDescriptionCell2Element();
            this._trRowDescription.Cells.Add(this._trRowDescriptionTdCell2);
            this.InitializeRowDescriptionCell3Element();
            this._trRowDescription.Cells.Add(this._trRowDescriptionTdCell3);
            #endregion




        }
    }
    /// <summary>
    /// Creates the Description label cell with CSS class Label.
    /// </summary>
    public virtual void InitializeRowDescriptionCell1Element()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRow1.tdCellElementInformation.fdsElementInformationGen.tblHeaderTable.trRowDescription.tdCell1' container element: <td>

        if (_trRowDescriptionTdCell1 == null)
        {
            #region Element Instanstiation and Individual Content
            this._trRowDescriptionTdCell1 = new MVCViewTableCell();
            // Controller and Id have to be assigned forehand
            this._trRowDescriptionTdCell1.Controller = this;
            this._trRowDescriptionTdCell1.Id = "trRowDescription_tdCell1";
            
            this._trRowDescriptionTdCell1.CssClass = "Label";
            this._trRowDescriptionTdCell1.ParentElement = this._trRowDescription;
            this._trRowDescriptionTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            #endregion


            #region Individual Initialization Code

            this.InitializeDescriptionLabelElement();
            this._trRowDescriptionTdCell1.ChildElements.Add(this._lblDescriptionLabel);
            #endregion




        }
    }
    /// <summary>
    /// Creates the "Description" label linked to the text area "txaDescription".
    /// </summary>
    public virtual void InitializeDescriptionLabelElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRow1.tdCellElementInformation.fdsElementInformationGen.tblHeaderTable.trRowDescription.tdCell1.lblDescriptionLabel' container element: <label> GeneratedElement description: ReferenceDataElementMetadata.Description.LabelText

        if (this._lblDescriptionLabel == null)
        {
            #region Element Instanstiation and Individual Content
            this._lblDescriptionLabel = new MVCViewLabel("Community.ReferenceData.EditCurrencyRefData.lblDescriptionLabel");
            // Controller and Id have to be assigned forehand
            this._lblDescriptionLabel.Controller = this;
            this._lblDescriptionLabel.Id = "lblDescriptionLabel";
            
            
            this._lblDescriptionLabel.ParentElement = this._trRowDescriptionTdCell1;
            this._lblDescriptionLabel.HelpText = new StringValueWrapper("Description");
            this._lblDescriptionLabel.Title = new StringValueWrapper("Description");
            this._lblDescriptionLabel.Text = new StringValueWrapper("Description");
            // Must match _txaDescription.Id.
            this._lblDescriptionLabel.AssociatedElementId = "txaDescription";
            #endregion


            // Add data-sentencevalues attribute to elements
            if (this._lblDescriptionLabel.Text is StringFormatValueWrapper)
            {
                // Runs only for a format-wrapper text; absent values become empty strings.
                var sValues = new List<object>();
                var txtWrapper = this._lblDescriptionLabel.Text as StringFormatValueWrapper;
                foreach (var item in txtWrapper.Values)
                {
                    sValues.Add(new Tuple<string, string>(string.Empty, item.HasValue ? item.Value : string.Empty));
                }
                // JSON pairs stored in data-sentencevalues.
                this._lblDescriptionLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sValues);
            }
        }
    }
    /// <summary>
    /// Creates the Description input cell with CSS class Field.
    /// </summary>
    public virtual void InitializeRowDescriptionCell2Element()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRow1.tdCellElementInformation.fdsElementInformationGen.tblHeaderTable.trRowDescription.tdCell2' container element: <td>

        if (_trRowDescriptionTdCell2 == null)
        {
            #region Element Instanstiation and Individual Content
            this._trRowDescriptionTdCell2 = new MVCViewTableCell();
            // Controller and Id have to be assigned forehand
            this._trRowDescriptionTdCell2.Controller = this;
            this._trRowDescriptionTdCell2.Id = "trRowDescription_tdCell2";
            
            this._trRowDescriptionTdCell2.CssClass = "Field";
            this._trRowDescriptionTdCell2.ParentElement = this._trRowDescription;
            this._trRowDescriptionTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            #endregion


            #region Individual Initialization Code

            this.InitializeDescriptionElement();
            this._trRowDescriptionTdCell2.ChildElements.Add(this._txaDescription);
            #endregion




        }
    }
    /// <summary>
    /// Creates the Description text area bound to the culture-dependent Description node;
    /// MultiLanguageChangeInternal also calls it, to redraw the area for a newly chosen language.
    /// </summary>
    public virtual void InitializeDescriptionElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRow1.tdCellElementInformation.fdsElementInformationGen.tblHeaderTable.trRowDescription.tdCell2.txaDescription' container element: <textarea type="text"> Bound to ReferenceDataElementMetadata.Description.ValueNode
        // GeneratedElement description: ReferenceDataElementMetadata.Description.HtmlDescription
        // GeneratedElement help text: ReferenceDataElementMetadata.Description.TooltipText
        if (this._txaDescription == null)
        {
            #region Element Instanstiation and Individual Content
            this._txaDescription = new MVCViewTextArea("Community.ReferenceData.EditCurrencyRefData.txaDescription");
            // Controller and Id have to be assigned forehand
            this._txaDescription.Controller = this;
            this._txaDescription.Id = "txaDescription";
            this._txaDescription.Name = "txaDescription";
            // Deferred binding to the Description node.
            this._txaDescription.ValueNode = () => { return this.Model.CurrencyRefDataItemBeingEdited.Value.Description; };
            this._txaDescription.ParentElement = this._trRowDescriptionTdCell2;
            this._txaDescription.HelpText = new StringValueWrapper("");
            this._txaDescription.Title = new StringValueWrapper("");
            // Shows the value for the culture set by UpdateMultiLanguageDesiredCulture, so that
            // call must come before this initializer; the item's Value and its Description node
            // must both be present here.
            this._txaDescription.Value = new StringValueWrapper(this.Model.CurrencyRefDataItemBeingEdited.Value.Description.GetValueFromCulture(true));
            // Limit of 200 characters.
            this._txaDescription.MaxLength = 200;
            // HTML content is accepted in this field.
            this._txaDescription.AllowHtmlContent = true;
            // Three visible rows.
            this._txaDescription.Rows = new ShortValueWrapper(3);
            #endregion


            this._txaDescription.AssociatedLabel = _lblDescriptionLabel;
            


            // The identifier is attached only when the item is present and Description exists and
            // is enabled.
            if (this.Model.CurrencyRefDataItemBeingEdited.HasValue && this.Model.CurrencyRefDataItemBeingEdited.Value.Description != null
                && this.Model.CurrencyRefDataItemBeingEdited.Value.Description.IsEnabled)
            {
                MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(this.Model.CurrencyRefDataItemBeingEdited.Value.Description);
                identifier.Name = "txaDescription";
                identifier.Label = new StringValueWrapper("Description");
                identifier.SentenceCode = new StringValueWrapper("Community.ReferenceData.EditCurrencyRefData.lblDescriptionLabel");
                this.Model.CurrencyRefDataItemBeingEdited.Value.Description.NodeId = identifier;
            }
        }
    }
    /// <summary>
    /// Creates the Description validation cell with CSS class Validation and no child collection.
    /// </summary>
    public virtual void InitializeRowDescriptionCell3Element()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRow1.tdCellElementInformation.fdsElementInformationGen.tblHeaderTable.trRowDescription.tdCell3' container element: <td>

        if (_trRowDescriptionTdCell3 == null)
        {
            #region Element Instanstiation and Individual Content
            this._trRowDescriptionTdCell3 = new MVCViewTableCell();
            // Controller and Id have to be assigned forehand
            this._trRowDescriptionTdCell3.Controller = this;
            this._trRowDescriptionTdCell3.Id = "trRowDescription_tdCell3";
            
            this._trRowDescriptionTdCell3.CssClass = "Validation";
            this._trRowDescriptionTdCell3.ParentElement = this._trRowDescription;
            #endregion




        }
    }
    /// <summary>
    /// Creates the HtmlCode row with label, input and validation cells, label first.
    /// </summary>
    public virtual void InitializeRowHtmlCodeElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRow1.tdCellElementInformation.fdsElementInformationGen.tblHeaderTable.trRowHtmlCode' container element: <tr>

        if (_trRowHtmlCode == null)
        {
            #region Element Instanstiation and Individual Content
            this._trRowHtmlCode = new MVCViewTableRow();
            // Controller and Id have to be assigned forehand
            this._trRowHtmlCode.Controller = this;
            this._trRowHtmlCode.Id = "trRowHtmlCode";
            
            
            this._trRowHtmlCode.ParentElement = this._fdsElementInformationGenTblHeaderTable;
            this._trRowHtmlCode.Cells = new MVCViewTableCellCollection();
            #endregion


            #region Individual Initialization Code

            // Label cell first so the text area can take the label.
            this.InitializeRowHtmlCodeCell1Element();
            this._trRowHtmlCode.Cells.Add(this._trRowHtmlCodeTdCell1);
            this.InitializeRowHtmlCodeCell2Element();
            this._trRowHtmlCode.Cells.Add(this._trRowHtmlCodeTdCell2);
            this.InitializeRowHtmlCodeCell3Element();
            this._trRowHtmlCode.Cells.Add(this._trRowHtmlCodeTdCell3);
            #endregion




        }
    }
    /// <summary>
    /// Creates the HtmlCode label cell with CSS class Label.
    /// </summary>
    public virtual void InitializeRowHtmlCodeCell1Element()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRow1.tdCellElementInformation.fdsElementInformationGen.tblHeaderTable.trRowHtmlCode.tdCell1' container element: <td>

        if (_trRowHtmlCodeTdCell1 == null)
        {
            #region Element Instanstiation and Individual Content
            this._trRowHtmlCodeTdCell1 = new MVCViewTableCell();
            // Controller and Id have to be assigned forehand
            this._trRowHtmlCodeTdCell1.Controller = this;
            this._trRowHtmlCodeTdCell1.Id = "trRowHtmlCode_tdCell1";
            
            this._trRowHtmlCodeTdCell1.CssClass = "Label";
            this._trRowHtmlCodeTdCell1.ParentElement = this._trRowHtmlCode;
            this._trRowHtmlCodeTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            #endregion


            #region Individual Initialization Code

            this.InitializeHtmlCodeLabelElement();
            this._trRowHtmlCodeTdCell1.ChildElements.Add(this._lblHtmlCodeLabel);
            #endregion




        }
    }
    /// <summary>
    /// Creates the "HtmlCode" label linked to the text area "txaHtmlCode".
    /// </summary>
    public virtual void InitializeHtmlCodeLabelElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRow1.tdCellElementInformation.fdsElementInformationGen.tblHeaderTable.trRowHtmlCode.tdCell1.lblHtmlCodeLabel' container element: <label> GeneratedElement description: ReferenceDataElementMetadata.HtmlCode.LabelText

        if (this._lblHtmlCodeLabel == null)
        {
            #region Element Instanstiation and Individual Content
            this._lblHtmlCodeLabel = new MVCViewLabel("Community.ReferenceData.EditCurrencyRefData.lblHtmlCodeLabel");
            // Controller and Id have to be assigned forehand
            this._lblHtmlCodeLabel.Controller = this;
            this._lblHtmlCodeLabel.Id = "lblHtmlCodeLabel";
            
            
            this._lblHtmlCodeLabel.ParentElement = this._trRowHtmlCodeTdCell1;
            this._lblHtmlCodeLabel.HelpText = new StringValueWrapper("HtmlCode");
            this._lblHtmlCodeLabel.Title = new StringValueWrapper("HtmlCode");
            this._lblHtmlCodeLabel.Text = new StringValueWrapper("HtmlCode");
            // Must match _txaHtmlCode.Id.
            this._lblHtmlCodeLabel.AssociatedElementId = "txaHtmlCode";
            #endregion


            // Add data-sentencevalues attribute to elements
            if (this._lblHtmlCodeLabel.Text is StringFormatValueWrapper)
            {
                // Runs only for a format-wrapper text; absent values become empty strings.
                var sValues = new List<object>();
                var txtWrapper = this._lblHtmlCodeLabel.Text as StringFormatValueWrapper;
                foreach (var item in txtWrapper.Values)
                {
                    sValues.Add(new Tuple<string, string>(string.Empty, item.HasValue ? item.Value : string.Empty));
                }
                // JSON pairs stored in data-sentencevalues.
                this._lblHtmlCodeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sValues);
            }
        }
    }
    /// <summary>
    /// Creates the HtmlCode input cell with CSS class Field.
    /// </summary>
    public virtual void InitializeRowHtmlCodeCell2Element()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRow1.tdCellElementInformation.fdsElementInformationGen.tblHeaderTable.trRowHtmlCode.tdCell2' container element: <td>

        if (_trRowHtmlCodeTdCell2 == null)
        {
            #region Element Instanstiation and Individual Content
            this._trRowHtmlCodeTdCell2 = new MVCViewTableCell();
            // Controller and Id have to be assigned forehand
            this._trRowHtmlCodeTdCell2.Controller = this;
            this._trRowHtmlCodeTdCell2.Id = "trRowHtmlCode_tdCell2";
            
            this._trRowHtmlCodeTdCell2.CssClass = "Field";
            this._trRowHtmlCodeTdCell2.ParentElement = this._trRowHtmlCode;
            this._trRowHtmlCodeTdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            #endregion


            #region Individual Initialization Code

            this.InitializeHtmlCodeElement();
            this._trRowHtmlCodeTdCell2.ChildElements.Add(this._txaHtmlCode);
            #endregion




        }
    }
    /// <summary>
    /// Creates the HtmlCode text area bound to the culture-dependent HtmlCode node;
    /// MultiLanguageChangeInternal calls it too.
    /// </summary>
    public virtual void InitializeHtmlCodeElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRow1.tdCellElementInformation.fdsElementInformationGen.tblHeaderTable.trRowHtmlCode.tdCell2.txaHtmlCode' container element: <textarea type="text"> Bound to ReferenceDataElementMetadata.HtmlCode.ValueNode
        // GeneratedElement description: ReferenceDataElementMetadata.HtmlCode.HtmlDescription
        // GeneratedElement help text: ReferenceDataElementMetadata.HtmlCode.TooltipText
        if (this._txaHtmlCode == null)
        {
            #region Element Instanstiation and Individual Content
            this._txaHtmlCode = new MVCViewTextArea("Community.ReferenceData.EditCurrencyRefData.txaHtmlCode");
            // Controller and Id have to be assigned forehand
            this._txaHtmlCode.Controller = this;
            this._txaHtmlCode.Id = "txaHtmlCode";
            this._txaHtmlCode.Name = "txaHtmlCode";
            // Deferred binding to the HtmlCode node.
            this._txaHtmlCode.ValueNode = () => { return this.Model.CurrencyRefDataItemBeingEdited.Value.HtmlCode; };
            this._txaHtmlCode.ParentElement = this._trRowHtmlCodeTdCell2;
            this._txaHtmlCode.HelpText = new StringValueWrapper("");
            this._txaHtmlCode.Title = new StringValueWrapper("");
            // Value for the culture set beforehand by UpdateMultiLanguageDesiredCulture; the
            // HtmlCode node must be present.
            this._txaHtmlCode.Value = new StringValueWrapper(this.Model.CurrencyRefDataItemBeingEdited.Value.HtmlCode.GetValueFromCulture(true));
            // Limit of 100 characters, half the Description limit.
            this._txaHtmlCode.MaxLength = 100;
            this._txaHtmlCode.AllowHtmlContent = true;
            this._txaHtmlCode.Rows = new ShortValueWrapper(3);
            #endregion


            this._txaHtmlCode.AssociatedLabel = _lblHtmlCodeLabel;
            


            // The identifier is attached only when the item is present and HtmlCode exists and is
            // enabled.
            if (this.Model.CurrencyRefDataItemBeingEdited.HasValue && this.Model.CurrencyRefDataItemBeingEdited.Value.HtmlCode != null
                && this.Model.CurrencyRefDataItemBeingEdited.Value.HtmlCode.IsEnabled)
            {
                MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(this.Model.CurrencyRefDataItemBeingEdited.Value.HtmlCode);
                identifier.Name = "txaHtmlCode";
                identifier.Label = new StringValueWrapper("HtmlCode");
                identifier.SentenceCode = new StringValueWrapper("Community.ReferenceData.EditCurrencyRefData.lblHtmlCodeLabel");
                this.Model.CurrencyRefDataItemBeingEdited.Value.HtmlCode.NodeId = identifier;
            }
        }
    }
    /// <summary>
    /// Creates the HtmlCode validation cell with CSS class Validation and no child collection.
    /// </summary>
    public virtual void InitializeRowHtmlCodeCell3Element()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trRow1.tdCellElementInformation.fdsElementInformationGen.tblHeaderTable.trRowHtmlCode.tdCell3' container element: <td>

        if (_trRowHtmlCodeTdCell3 == null)
        {
            #region Element Instanstiation and Individual Content
            this._trRowHtmlCodeTdCell3 = new MVCViewTableCell();
            // Controller and Id have to be assigned forehand
            this._trRowHtmlCodeTdCell3.Controller = this;
            this._trRowHtmlCodeTdCell3.Id = "trRowHtmlCode_tdCell3";
            
            this._trRowHtmlCodeTdCell3.CssClass = "Validation";
            this._trRowHtmlCodeTdCell3.ParentElement = this._trRowHtmlCode;
            #endregion




        }
    }
    /// <summary>
    /// Creates the last row of the main table, which holds the button strip.
    /// </summary>
    public virtual void InitializeMainContainerTableRow1Cell1MainTableButtonsElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trButtons' container element: <tr>

        if (_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtons == null)
        {
            #region Element Instanstiation and Individual Content
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtons = new MVCViewTableRow();
            // Controller and Id have to be assigned forehand
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtons.Controller = this;
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtons.Id = "frmMain_tblContainerTable_trRow1_tdCell1_tblMainTable_trButtons";
            
            
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtons.ParentElement = this._frmMainTblContainerTableTrRow1TdCell1TblMainTable;
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtons.Cells = new MVCViewTableCellCollection();
            #endregion


            #region Individual Initialization Code

            this.InitializeMainContainerTableRow1Cell1MainTableButtonsCellButtonsElement();
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtons.Cells.Add(this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtons);
            #endregion




        }
    }
    /// <summary>
    /// Creates the cell holding the button container.
    /// </summary>
    public virtual void InitializeMainContainerTableRow1Cell1MainTableButtonsCellButtonsElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trButtons.tdCellButtons' container element: <td>

        if (_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtons == null)
        {
            #region Element Instanstiation and Individual Content
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtons = new MVCViewTableCell();
            // Controller and Id have to be assigned forehand
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtons.Controller = this;
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtons.Id = "frmMain_tblContainerTable_trRow1_tdCell1_tblMainTable_trButtons_tdCellButtons";
            
            
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtons.ParentElement = this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtons;
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            #endregion


            #region Individual Initialization Code

            this.InitializeMainContainerTableRow1Cell1MainTableButtonsCellButtonsButtonsElement();
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtons.ChildElements.Add(this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons);
            #endregion




        }
    }
    /// <summary>
    /// Creates the button container with CSS class FenlalioButtonLine and its two buttons.
    /// </summary>
    public virtual void InitializeMainContainerTableRow1Cell1MainTableButtonsCellButtonsButtonsElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trButtons.tdCellButtons.divButtons' container element: <div>

        if (this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons == null)
        {
            #region Element Instanstiation and Individual Content
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons = new MVCViewDiv();
            // Controller and Id have to be assigned forehand
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons.Controller = this;
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons.Id = "frmMain_tblContainerTable_trRow1_tdCell1_tblMainTable_trButtons_tdCellButtons_divButtons";
            
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons.CssClass = "FenlalioButtonLine";
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons.ParentElement = this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtons;
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            #endregion


            #region Individual Initialization Code

            // Save is added before Cancel, which fixes their order in the strip.
            this.InitializeSaveGenElement();
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons.ChildElements.Add(this._btnSaveGen);
            this.InitializeCancelCurrencyGenElement();
            this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons.ChildElements.Add(this._btnCancelCurrencyGen);
            #endregion




        }
    }
    /// <summary>
    /// Creates the Save button, labels it from the perspective placeholders with key "Save" and
    /// wires it to post the Save action.
    /// </summary>
    public virtual void InitializeSaveGenElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trButtons.tdCellButtons.divButtons.btnSaveGen' container element: <button>

        if (this._btnSaveGen == null)
        {
            #region Element Instanstiation and Individual Content
            this._btnSaveGen = new MVCViewButton();
            // Controller and Id have to be assigned forehand
            this._btnSaveGen.Controller = this;
            this._btnSaveGen.Id = "btnSaveGen";
            
            
            this._btnSaveGen.ParentElement = this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons;
            // Empty-string wrapper in Add or Edit, null in Default.
            this._btnSaveGen.HelpText = InitializePerspectivePlaceholderHelpText("Save");
            this._btnSaveGen.Title = InitializePerspectivePlaceholderToolTip("Save");
            // "Add" in the Add perspective, "Confirm" in Edit, null in Default; the button is
            // passed so its sentence code is set for Add and Edit.
            this._btnSaveGen.Text = InitializePerspectivePlaceholderValue("Save", this._btnSaveGen);
            InitializePerspectivePlaceholderValue("Save", this._btnSaveGen);
            #endregion




            // The click posts the form by Ajax to Save on this controller and blocks the form
            // until the reply.
            this._btnSaveGen.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true});
            // Applies the service-action configuration for Save to the button.
            GetServiceActionConfiguration(new string[] { "EditCurrencyRefDataSupport.Save" }, this._btnSaveGen);
        }
    }
    /// <summary>
    /// Creates the Cancel button and wires it to post the Cancel action with the current list type
    /// as argument.
    /// </summary>
    public virtual void InitializeCancelCurrencyGenElement()
    {
        // Member: 'Community.ReferenceData.EditCurrencyRefData.frmMain.tblContainerTable.trRow1.tdCell1.tblMainTable.trButtons.tdCellButtons.divButtons.btnCancelCurrencyGen' container element: <button>
        if (this._btnCancelCurrencyGen == null)
        {
            #region Element Instanstiation and Individual Content
            // Sentence key for the button text.
            this._btnCancelCurrencyGen = new MVCViewButton("Community.ReferenceData.EditCurrencyRefData.btnCancelCurrencyGen");
            // Controller and Id have to be assigned forehand
            this._btnCancelCurrencyGen.Controller = this;
            this._btnCancelCurrencyGen.Id = "btnCancelCurrencyGen";
            
            
            this._btnCancelCurrencyGen.ParentElement = this._frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons;
            this._btnCancelCurrencyGen.HelpText = new StringValueWrapper("Cancel");
            this._btnCancelCurrencyGen.Title = new StringValueWrapper("Cancel");
            this._btnCancelCurrencyGen.Text = new StringValueWrapper("Cancel");
            #endregion


            // Add data-sentencevalues attribute to elements
            if (this._btnCancelCurrencyGen.Text is StringFormatValueWrapper)
            {
                // Runs only for a format-wrapper text; absent values become empty strings.
                var sValues = new List<object>();
                var txtWrapper = this._btnCancelCurrencyGen.Text as StringFormatValueWrapper;
                foreach (var item in txtWrapper.Values)
                {
                    sValues.Add(new Tuple<string, string>(string.Empty, item.HasValue ? item.Value : string.Empty));
                }
                this._btnCancelCurrencyGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sValues);
            }


            // The argument value is read from Model.CurrentReferenceDataListType when the button
            // is built, not when it is clicked.
            this._btnCancelCurrencyGen.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Cancel", UseAjax = true, BlockForm = true , Arguments = new MVCViewArgumentCollection( new MVCViewArgument[] { 
						new MVCViewArgument(){ Name = "refenceDataType", Value = Model.CurrentReferenceDataListType},
					})});
            // Applies the service-action configuration for Cancel to the button.
            GetServiceActionConfiguration(new string[] { "EditCurrencyRefDataSupport.Cancel" }, this._btnCancelCurrencyGen);
        }
    }

    #endregion

    #endregion


    #region Stand Alone Elements

    #endregion


	/// <summary>
	/// Initializes the elements with the necessary initial data, based on controller's necessities
	/// </summary>
	public override void InitializeElements()
	{
	    // The base initialization runs before this screen's tree is built.
	    base.InitializeElements();
	    
		
        // Member: 'Community.ReferenceData.EditCurrencyRefData' container element: <form> body and content
        InitializeMainElement();
        // Runs once the tree exists, so code in this hook can reach every element field.
        OnAfterInitializeElements();

        // Sets the model's editing culture to the selected language after the tree is built; the
        // text areas built above read their culture-specific values during the build.
        Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
	}

	#region Element Initializers Generator Added


    #endregion

	/// <summary>
	/// Returns the perspective-dependent text for a placeholder key and, when an element is given,
	/// sets that element's sentence code; it yields null for the Default perspective, for any
	/// perspective not listed and for any key other than TitleElement and Save.
	/// </summary>
	protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
	{
		IValueWrapper<string> returnValue = null;
		// Switch case for the 'Community.ReferenceData.EditCurrencyRefData' screen's active perspective and for the key PlaceholderValue
		switch (Model.CurrentPerspective_EditCurrencyRefData)
		{
			// Add perspective: TitleElement gives "Add Element" and Save gives "Add".
			case ReferenceDataEditEditCurrencyRefDataPerspectiveEnum.Add:
				if (key == @"TitleElement")
				{
				    returnValue = new StringValueWrapper("Add Element");
                    // A null element skips the sentence code, so the method can also be called
                    // just for its text.
                    if (element != null) element.SetSentenceCode(@"Community.ReferenceData.EditCurrencyRefData.Add_TitleElement");
				}
				else if (key == @"Save")
				{
				    returnValue = new StringValueWrapper("Add");
                    if (element != null) element.SetSentenceCode(@"Community.ReferenceData.EditCurrencyRefData.Add_Save");
				}
				break;
			// Edit perspective: TitleElement gives "Edit Element" and Save gives "Confirm".
			case ReferenceDataEditEditCurrencyRefDataPerspectiveEnum.Edit:
				if (key == @"TitleElement")
				{
				    returnValue = new StringValueWrapper("Edit Element");
                    if (element != null) element.SetSentenceCode(@"Community.ReferenceData.EditCurrencyRefData.Edit_TitleElement");
				}
				else if (key == @"Save")
				{
				    returnValue = new StringValueWrapper("Confirm");
                    if (element != null) element.SetSentenceCode(@"Community.ReferenceData.EditCurrencyRefData.Edit_Save");
				}
				break;
			// Default sets nothing, so the method returns null.
			case ReferenceDataEditEditCurrencyRefDataPerspectiveEnum.Default:
				break;
		}
		// Still null when the key matched no branch.
		return returnValue;
	}
	/// <summary>
	/// Returns the help text for a placeholder key: an empty-string wrapper for TitleElement or
	/// Save in Add or Edit, and null in every other case.
	/// </summary>
	protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
	{
		IValueWrapper<string> returnValue = null;
		// Switch case for the 'Community.ReferenceData.EditCurrencyRefData' screen's active perspective and for the key PlaceholderHelpText
		switch (Model.CurrentPerspective_EditCurrencyRefData)
		{
			case ReferenceDataEditEditCurrencyRefDataPerspectiveEnum.Add:
				if (key == @"TitleElement")
				{
				    returnValue = new StringValueWrapper(string.Empty);
				}
				else if (key == @"Save")
				{
				    returnValue = new StringValueWrapper(string.Empty);
				}
				break;
			case ReferenceDataEditEditCurrencyRefDataPerspectiveEnum.Edit:
				if (key == @"TitleElement")
				{
				    returnValue = new StringValueWrapper(string.Empty);
				}
				else if (key == @"Save")
				{
				    returnValue = new StringValueWrapper(string.Empty);
				}
				break;
			// Default leaves the result null.
			case ReferenceDataEditEditCurrencyRefDataPerspectiveEnum.Default:
				break;
		}
		return returnValue;
	}
	/// <summary>
	/// Returns the tooltip for a placeholder key with the same rule as the help text: empty-string
	/// wrapper for TitleElement or Save in Add or Edit, null otherwise.
	/// </summary>
	protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
	{
		IValueWrapper<string> returnValue = null;
		// Switch case for the 'Community.ReferenceData.EditCurrencyRefData' screen's active perspective and for the key PlaceholderToolTip
		switch (Model.CurrentPerspective_EditCurrencyRefData)
		{
			case ReferenceDataEditEditCurrencyRefDataPerspectiveEnum.Add:
				if (key == @"TitleElement")
				{
				    returnValue = new StringValueWrapper(string.Empty);
				}
				else if (key == @"Save")
				{
				    returnValue = new StringValueWrapper(string.Empty);
				}
				break;
			case ReferenceDataEditEditCurrencyRefDataPerspectiveEnum.Edit:
				if (key == @"TitleElement")
				{
				    returnValue = new StringValueWrapper(string.Empty);
				}
				else if (key == @"Save")
				{
				    returnValue = new StringValueWrapper(string.Empty);
				}
				break;
			case ReferenceDataEditEditCurrencyRefDataPerspectiveEnum.Default:
				break;
		}
		return returnValue;
	}

    #region Clean Elements

	/// <summary>
	/// Resets every element field to null; because each initializer builds only while its field is
	/// null, the next InitializeElements after this builds a fresh tree with current model values
	/// and perspective.
	/// </summary>
	protected virtual void CleanElements()
	{
		// Main
		_frmMain = null;
		// Children are cleared along with the root; clearing only _frmMain would make
		// InitializeMainElement reattach the old, already-built subtrees.
		_frmMainTblContainerTable = null;
		_frmMainTblContainerTableTrRow1 = null;
		_frmMainTblContainerTableTrRow1TdCell1 = null;
		_frmMainTblContainerTableTrRow1TdCell1TblMainTable = null;
		_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElement = null;
		_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleEditElementTdCell1 = null;
		_spnEditElement = null;
		_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElement = null;
		_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRowEditElementTdCellElementDetail = null;
		_fdsElementDetailGen = null;
		_fdsElementDetailGenTblHeaderTableElement = null;
		_trRow1Code = null;
		_trRow1CodeTdCell1 = null;
		_lblCodeElementLabel = null;
		_trRow1CodeTdCell2 = null;
		_txtCodeElement = null;
		_trRow1CodeTdCell3 = null;
		_trRow2NumericCode = null;
		_trRow2NumericCodeTdCell1 = null;
		_lblNumericCodeLable = null;
		_trRow2NumericCodeTdCell2 = null;
		_nbxNumericCode = null;
		_trRow2NumericCodeTdCell3 = null;
		_trRow3NumberDecimalDigits = null;
		_trRow3NumberDecimalDigitsTdCell1 = null;
		_lblNumberDecimalDigitsLable = null;
		_trRow3NumberDecimalDigitsTdCell2 = null;
		_nbxNumberDecimalDigits = null;
		_trRow3NumberDecimalDigitsTdCell3 = null;
		_trRow2State = null;
		_trRow2StateTdCellStateLabel = null;
		_lblStateElementLabel = null;
		_trRow2StateTdCellStateCheck = null;
		_chkStateElementCheckBox = null;
		_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1 = null;
		_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCellElementInformation = null;
		_fdsElementInformationGen = null;
		_fdsElementInformationGenTblHeaderTable = null;
		_fdsElementInformationGenTblHeaderTableTrMutliLanguageRow = null;
		_fdsElementInformationGenTblHeaderTableTrMutliLanguageRowTdMutliLanguageCell = null;
		_divMultiLanguageElementsContainer = null;
		_spnMultiLanguageChangeSpan = null;
		_selMultiLanguageSelect = null;
		_trRowDescription = null;
		_trRowDescriptionTdCell1 = null;
		_lblDescriptionLabel = null;
		_trRowDescriptionTdCell2 = null;
		_txaDescription = null;
		_trRowDescriptionTdCell3 = null;
		_trRowHtmlCode = null;
		_trRowHtmlCodeTdCell1 = null;
		_lblHtmlCodeLabel = null;
		_trRowHtmlCodeTdCell2 = null;
		_txaHtmlCode = null;
		_trRowHtmlCodeTdCell3 = null;
		_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtons = null;
		_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtons = null;
		_frmMainTblContainerTableTrRow1TdCell1TblMainTableTrButtonsTdCellButtonsDivButtons = null;
		_btnSaveGen = null;
		_btnCancelCurrencyGen = null;
	}
    #endregion

    #region Model Attributes


    /// <summary>
    /// Leaves the model's defaults unchanged.
    /// </summary>
    protected override void SetModelDefaultValues()
	{
    }
	
    /// <summary>
    /// Sets the selected editing language and fills the list of languages the selector offers.
    /// </summary>
    protected override void InitializeModelAttributes()
    {
        // Overwrites any earlier selection each time this runs, with the name of the current UI
        // language.
        Model.MultiLanguageSelected.Value = Fenlalio.CommonLibrary.MvcLib.Helpers.MvcCultureHelper.CurrentLanguage.Name;
        // The language list is filled only when it has no value yet, so later calls keep an
        // existing list.
        if (!Model.MultiLanguages.HasValue)
        {
		    Model.MultiLanguages.Value = new NodeBase<StringValueNode>();
            // For example, allowed codes "en" and "fr" yield a list with two child nodes, in the
            // same order.
            var availableCultures = Fenlalio.CommonLibrary.Helpers.CommonCultureHelper.AllowedLanguageCodes;
            foreach (var item in availableCultures)
            {
		        // Each code becomes one child node; a code listed twice appears twice.
		        Model.MultiLanguages.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item));
            }
        }

	}
    #endregion

    #region Instance Code Action

    #region Actions

    /// <summary>
    /// Handles the 'Save' action.
    /// </summary>
    public ActionResult Save(FormCollection frmData)
    {
		// Without model storage and with no model, a fresh model is made before the posted data is
		// applied.
		if (!ModelStorageEnabled && Model == null)
		{
			InitializeModel(false);
		}

		// Copies the posted form values into the model's value nodes; all validation below works
		// on these updated nodes.
		UpdateValueNodes(frmData);
		// Sets the editing culture from the language posted by the selector, so culture-dependent
		// nodes read and write the chosen language.
		Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);

        // Main Programmatic Actions for Action: 'Save' target EditCurrencyRefData screen for element EditCurrencyRefData
            MainUpdateReferenceDataVersionNorm()
            ;



        // Validation before Action: 'Save' target EditCurrencyRefData screen for element EditCurrencyRefData
		if (Model.IsValid)
		{
		    // The context is disposed when the block ends.
		    using (var validationContext = new NodeValidationContext())
		    {
		        // Code, numeric code, decimal digits, Description and HtmlCode are checked node by
		        // node; IsActive is not added.
		        validationContext.AddNode(this.Model.CurrencyRefDataItemBeingEdited.Value.Code);
		        validationContext.AddNode(this.Model.CurrencyRefDataItemBeingEdited.Value.NumericCode);
		        validationContext.AddNode(this.Model.CurrencyRefDataItemBeingEdited.Value.NumberOfDecimalDigits);
		        validationContext.AddNode(this.Model.CurrencyRefDataItemBeingEdited.Value.Description);
		        validationContext.AddNode(this.Model.CurrencyRefDataItemBeingEdited.Value.HtmlCode);
		        // Overridable hook for adding more nodes to the context before validation.
		        AddValidationNodesForSave();
		        // Model-level validation runs first; the per-node loop below runs only when it
		        // passes.
		        var hasErrors = !Model.Validate();
		        if (!hasErrors)
		        {
		            foreach (var item in validationContext.Nodes)
		            {
		                var validated = item.Validate();
		                // Only a failing node that carries messages counts as an error; its
		                // messages are copied onto the model.
		                if (!validated && item.ValidationMessages != null)
		                {
		                    hasErrors = true;
		                    Model.AddValidationMessages(item.ValidationMessages);
		                }
		            }
		            // With every node valid, Model.IsValid becomes true; one node failing with
		            // messages makes it false.
		            Model.IsValid = !hasErrors;
		        }
		    }
		}

		


		// Checked again after validation; a model that is invalid at this point skips the save
		// path entirely.
		if (Model.IsValid)
		{
		    // Stays an empty result, for an Ajax request whose credit or hook check fails.
		    ActionResult returnValue = new EmptyResult();
		    // The credit check comes first; without credits, neither hook nor SaveInternal runs.
		    if (HasCreditsToPerformAction("EditCurrencyRefDataSupport.Save"))
		    {
			    // The before-action hook can veto the save; SaveInternal runs only when it returns
			    // true.
			    if(ExecuteBeforeActionMetaAction("Save"))
			    {
				    // SaveInternal builds the result; subclasses override it to do the saving.
				    returnValue = SaveInternal(frmData);
					// The after-action hook runs whether or not the action succeeded; only the
					// credit charge below depends on success.
					this.ExecuteAfterActionMetaAction("Save");
					// The credit is recorded only for a successful action, under the key
					// ScreenCode + ".EditCurrencyRefDataSupport.Save".
					if (IsActionSuccesful())
					{
					    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditCurrencyRefDataSupport.Save", CONTROLLER_NAME, "Community");
					}
			    }
			    else
			    {
				    // When the hook vetoes, a message is added and a normal request gets the page
				    // again with it; an Ajax request gets the empty result.
				    this.AddExecuteBeforeActionFailedMessage("Save");
				    if(!Request.IsAjaxRequest())
				    {
					    InitializeElements();
					    returnValue = View(ViewName, Model);
				    }
			    }
		    }
		    else
		    {
		        // Without credits a message is added; a normal request re-renders the page, and an
		        // Ajax request gets the empty result.
		        this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
				    InitializeElements();
				    returnValue = View(ViewName, Model);
				}
		    }
		    return returnValue;
		}
		else
		{
		    // For an invalid Ajax post an empty result is returned, while the validation messages
		    // stay on the model.
		    if(Request.IsAjaxRequest())
		    {
                // Return Ajax doubling in an empty result to not break the flow of the controller.
                return new EmptyResult();
		    }
            // For an invalid normal post the page is rebuilt and shown with the validation
            // messages.
            InitializeElements();
			return View(ViewName, Model);
		}
    }
    /// <summary>
    /// Default save step: rebuilds the elements and renders the page; it saves nothing itself, and
    /// subclasses override it to do the work.
    /// </summary>
    protected virtual ActionResult SaveInternal(FormCollection frmData)
    {
		this.InitializeElements();
        return View(ViewName, Model);
    }

    /// <summary>
    /// Empty hook called inside Save's validation context; an override can add nodes for the
    /// per-node check.
    /// </summary>
    protected virtual void AddValidationNodesForSave()
    {
    }


    /// <summary>
    /// Handles the 'Cancel' action.
    /// </summary>
    public ActionResult Cancel(FormCollection frmData)
    {
		// Same model restoration as Save: a fresh model when storage is off and none exists.
		if (!ModelStorageEnabled && Model == null)
		{
			InitializeModel(false);
		}

		// Posted values are applied even on cancel, so the model reflects what was on the form.
		UpdateValueNodes(frmData);
		Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);

        // Main Programmatic Actions for Action: 'Cancel' target EditCurrencyRefData screen for element EditCurrencyRefData
            MainUpdateReferenceDataVersionNorm()
            ;


        // Cancel runs no validation; it goes straight to the credit and hook checks.
        ActionResult returnValue = new EmptyResult();
        if (HasCreditsToPerformAction("EditCurrencyRefDataSupport.Cancel"))
        {
		    if(ExecuteBeforeActionMetaAction("Cancel"))
		    {
			    // CancelInternal builds the result; its default only re-renders, and subclasses
			    // override it to leave the screen.
			    returnValue = CancelInternal(frmData);
				this.ExecuteAfterActionMetaAction("Cancel");
				if (IsActionSuccesful())
				{
				    // The credit is recorded only for a successful cancel.
				    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditCurrencyRefDataSupport.Cancel", CONTROLLER_NAME, "Community");
				}
		    }
		    else
		    {
			    // On a veto a message is added, and only a normal request re-renders the page.
			    this.AddExecuteBeforeActionFailedMessage("Cancel");
			    if(!Request.IsAjaxRequest())
			    {
				    InitializeElements();
				    returnValue = View(ViewName, Model);
			    }
		    }
        }
        else
        {
            // Without credits a message is added, and only a normal request re-renders the page.
            this.AddCreditsInsufficientMessage();
		    if (!Request.IsAjaxRequest())
		    {
			    InitializeElements();
			    returnValue = View(ViewName, Model);
		    }
        }
        return returnValue;
    }
    /// <summary>
    /// Default cancel step: rebuilds the elements and renders the page again.
    /// </summary>
    protected virtual ActionResult CancelInternal(FormCollection frmData)
    {
		this.InitializeElements();
        return View(ViewName, Model);
    }


    /// <summary>
    /// Handles the 'MultiLanguageChange' action.
    /// </summary>
    public ActionResult MultiLanguageChange(FormCollection frmData)
    {
		// Same model restoration as Save and Cancel.
		if (!ModelStorageEnabled && Model == null)
		{
			InitializeModel(false);
		}

		// Applies the posted form, including the newly chosen language from the selector.
		UpdateValueNodes(frmData);
		// Switches the editing culture to the posted language before the text areas are rebuilt.
		Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);

        // Main Programmatic Actions for Action: 'MultiLanguageChange' target EditCurrencyRefData screen for element EditCurrencyRefData
            MainUpdateReferenceDataVersionNorm()
            ;


        ActionResult returnValue = new EmptyResult();
        // The credit and hook checks are the same as for the other actions.
        if (HasCreditsToPerformAction("EditCurrencyRefDataSupport.MultiLanguageChange"))
        {
		    if(ExecuteBeforeActionMetaAction("MultiLanguageChange"))
		    {
			    // The result is normally the empty result from MultiLanguageChangeInternal, since
			    // the markup goes out through the writer.
			    returnValue = MultiLanguageChangeInternal(frmData);
				this.ExecuteAfterActionMetaAction("MultiLanguageChange");
				if (IsActionSuccesful())
				{
				    // The credit is recorded only for a successful language change.
				    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditCurrencyRefDataSupport.MultiLanguageChange", CONTROLLER_NAME, "Community");
				}
		    }
		    else
		    {
			    // On a veto a message is added, and only a normal request re-renders the full
			    // page.
			    this.AddExecuteBeforeActionFailedMessage("MultiLanguageChange");
			    if(!Request.IsAjaxRequest())
			    {
				    InitializeElements();
				    returnValue = View(ViewName, Model);
			    }
		    }
        }
        else
        {
            // Without credits a message is added, and only a normal request re-renders the page.
            this.AddCreditsInsufficientMessage();
		    if (!Request.IsAjaxRequest())
		    {
			    InitializeElements();
			    returnValue = View(ViewName, Model);
		    }
        }
        return returnValue;
    }
    /// <summary>
    /// Rebuilds the two culture-dependent text areas for the chosen language and writes their
    /// markup through the writer from CreateHtmlTextWriter, then returns an empty result so no view
    /// is rendered on top.
    /// </summary>
    protected virtual ActionResult MultiLanguageChangeInternal(FormCollection frmData)
    {
        // The culture is set again here so the text areas read the chosen language even when this
        // method is called on its own.
        Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
		// Each initializer builds only while its field is null, so on a request where the area
		// already exists it keeps its earlier text.
		InitializeDescriptionElement();
		InitializeHtmlCodeElement();
		// The writer is disposed when the block ends, after both areas have been written.
		using(var opcWriter = CreateHtmlTextWriter())
		{
		    // Description is written before HtmlCode, so the page receives the two areas' markup
		    // in that order.
		    this._txaDescription.Render(opcWriter);
		    this._txaHtmlCode.Render(opcWriter);
        }
		// The reply content comes from the writer, not from this result.
		return new EmptyResult();
    }


    #endregion

    #region Main Programmatic Actions

    public virtual void FillModelWithMainFormData(FormCollection frmData) 
    {
    }


    private void MainUpdateReferenceDataVersionNorm()
    {
    }


    private void MainExtensibleAttributesUpdate()
    {
    }


    #endregion

    #endregion


    #region Url Actions

    /// <summary>
    /// GET entry for editing: records the arguments, switches the model to the Edit perspective,
    /// then runs the credit and hook pipeline and renders the page.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult Edit(ReferenceDataTypeDataContract? refenceDataType, string code)
    {
		// The arguments are stored before anything else, so ProcessEditBoundArguments and later
		// code can read them through EditRefenceDataType and EditCode.
		_editRefenceDataType = refenceDataType;
		_editCode = code;

		// The perspective and URL are updated only when model storage is on and a model exists;
		// otherwise the model keeps its current perspective.
		if (this.ModelStorageEnabled && this.Model != null)
		{
			#region Update model with Value bound actions, params: refenceDataType, code

			// Update CurrentPerspective Model.CurrentPerspective_EditCurrencyRefData
	        Model.CurrentPerspective_EditCurrencyRefData = ReferenceDataEditEditCurrencyRefDataPerspectiveEnum.Edit;


			// Overridable hook for using the stored arguments, for example to load the item to
			// edit; it runs after the perspective is set to Edit.
			ProcessEditBoundArguments();
			
			#endregion

			// Records the current URL as the context for this screen.
			UpdateCurrentContextUrl();
		}

		// With no model there is nothing to edit, so the modal is closed and nothing else runs.
		if (this.Model == null)
		{
			return base.CloseModal();
		}

		// Call generated main action code
		ActionResult returnValue = new EmptyResult();
		// Without credits for Edit a message is added, and a normal request still gets the page.
		if (HasCreditsToPerformAction("EditCurrencyRefDataSupport.Edit"))
		{
			if (ExecuteBeforeActionMetaAction("Edit"))
			{
				// EditInternal builds the elements, so the perspective set above decides the
				// title, the Save caption and whether Code is editable.
				returnValue = EditInternal();
				this.ExecuteAfterActionMetaAction("Edit");
				if (IsActionSuccesful())
				{
				    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditCurrencyRefDataSupport.Edit", CONTROLLER_NAME, "Community");
				}
			}
			else
			{
				this.AddExecuteBeforeActionFailedMessage("Edit");
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					returnValue = View(ViewName, Model);
				}
			}
		}
		else
		{
		    this.AddCreditsInsufficientMessage();
			if (!Request.IsAjaxRequest())
			{
				InitializeElements();
				returnValue = View(ViewName, Model);
			}
		}
		return returnValue;
    }

    /// <summary>
    /// Default edit step: builds the elements, sets up the view actions and renders the page.
    /// </summary>
    protected virtual ActionResult EditInternal()
    {
    	this.InitializeElements();
        // Runs after InitializeElements, so the tree already exists when the view actions are set
        // up.
        this.InitializeViewActions();

        return View(ViewName, Model);
    }

    /// <summary>
    /// Empty hook called by Edit after the Edit perspective is set; overrides read the stored
    /// arguments here.
    /// </summary>
    protected virtual void ProcessEditBoundArguments() 
    {
    }


    /// <summary>
    /// GET entry for adding: records the list type, switches the model to the Add perspective, then
    /// runs the same pipeline as Edit.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult Add(ReferenceDataTypeDataContract? refenceDataType)
    {
		// Stored first, so ProcessAddBoundArguments can read it through AddRefenceDataType.
		_addRefenceDataType = refenceDataType;

		// As in Edit, the perspective is updated only when model storage is on and a model exists.
		if (this.ModelStorageEnabled && this.Model != null)
		{
			#region Update model with Value bound actions, params: refenceDataType

			// Update CurrentPerspective Model.CurrentPerspective_EditCurrencyRefData
	        Model.CurrentPerspective_EditCurrencyRefData = ReferenceDataEditEditCurrencyRefDataPerspectiveEnum.Add;


			// Empty by default; overrides can prepare a new item here, after the Add perspective
			// is set.
			ProcessAddBoundArguments();
			
			#endregion

			UpdateCurrentContextUrl();
		}

		// With no model the modal is closed and no page is rendered.
		if (this.Model == null)
		{
			return base.CloseModal();
		}

		// Call generated main action code
		ActionResult returnValue = new EmptyResult();
		if (HasCreditsToPerformAction("EditCurrencyRefDataSupport.Add"))
		{
			if (ExecuteBeforeActionMetaAction("Add"))
			{
				returnValue = AddInternal();
				this.ExecuteAfterActionMetaAction("Add");
				if (IsActionSuccesful())
				{
				    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditCurrencyRefDataSupport.Add", CONTROLLER_NAME, "Community");
				}
			}
			else
			{
				this.AddExecuteBeforeActionFailedMessage("Add");
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					returnValue = View(ViewName, Model);
				}
			}
		}
		else
		{
		    this.AddCreditsInsufficientMessage();
			if (!Request.IsAjaxRequest())
			{
				InitializeElements();
				returnValue = View(ViewName, Model);
			}
		}
		return returnValue;
    }

    /// <summary>
    /// Default add step: builds the elements, sets up the view actions and renders the page; in the
    /// Add perspective the Code box is enabled and Save reads "Add".
    /// </summary>
    protected virtual ActionResult AddInternal()
    {
    	this.InitializeElements();
        this.InitializeViewActions();

        return View(ViewName, Model);
    }

    /// <summary>
    /// Hook called by Add after the Add perspective is set; the default does nothing.
    /// </summary>
    protected virtual void ProcessAddBoundArguments() 
    {
    }


    /// <summary>
    /// GET entry that runs the credit and hook pipeline for Close; it takes no arguments and leaves
    /// the perspective unchanged.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get)]
    public ActionResult Close()
    {
		// With no model the modal is closed directly.
		if (this.Model == null)
		{
			return base.CloseModal();
		}

		// Call generated main action code
		ActionResult returnValue = new EmptyResult();
		if (HasCreditsToPerformAction("EditCurrencyRefDataSupport.Close"))
		{
			if (ExecuteBeforeActionMetaAction("Close"))
			{
				returnValue = CloseInternal();
				this.ExecuteAfterActionMetaAction("Close");
				if (IsActionSuccesful())
				{
				    Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".EditCurrencyRefDataSupport.Close", CONTROLLER_NAME, "Community");
				}
			}
			else
			{
				this.AddExecuteBeforeActionFailedMessage("Close");
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					returnValue = View(ViewName, Model);
				}
			}
		}
		else
		{
		    this.AddCreditsInsufficientMessage();
			if (!Request.IsAjaxRequest())
			{
				InitializeElements();
				returnValue = View(ViewName, Model);
			}
		}
		return returnValue;
    }

    /// <summary>
    /// Default close step: rebuilds the elements and renders the page; overrides decide what
    /// closing does.
    /// </summary>
    protected virtual ActionResult CloseInternal()
    {
    	this.InitializeElements();
        this.InitializeViewActions();

        return View(ViewName, Model);
    }


    #endregion

    #region Code Generation Parameters

	/// <summary>
	/// Marks this controller as a support controller for the base class; the value is fixed at
	/// true.
	/// </summary>
	public override bool IsSupportController
	{
		get{return true;}
	}

    #endregion

    #region Code Common Screen

    #endregion

}
}
