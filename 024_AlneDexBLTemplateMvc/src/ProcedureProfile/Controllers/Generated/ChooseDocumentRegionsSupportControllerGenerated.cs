/*
 * Builds and serves a modal screen that lists the regions of a procedure team document, one row
 * per region with its label and a checkbox, plus Cancel and Save buttons. InitializeElements
 * starts a lazy, top-down build in which each Initialize method creates its element only while its
 * field is null, links it to the parent field, and then calls the Initialize methods of its
 * children, so a parent must exist before its children are built. The region rows are not built up
 * front; instead the repeater gets a creator that builds one small table per item of
 * Model.AvaiableRegions and binds each checkbox to that item's Selected node. Index, Save and
 * Cancel all run the same gate sequence: a credit check, a before-action meta action, the
 * overridable *Internal method, an after-action meta action, and a credit booking when the action
 * succeeded.
 */
using Fenlalio.CommonLibrary.Api;
using Fenlalio.CommonLibrary.Base;
using Fenlalio.CommonLibrary.BI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.DataAccess;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Logs;
using Fenlalio.CommonLibrary.Providers;
using Fenlalio.CommonLibrary.Security.Models;
using Fenlalio.CommonLibrary.Serialization;
using Fenlalio.CommonLibrary.Services.Client;
using Fenlalio.CommonLibrary.Services.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Search;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.Translator.Mvc.Client;
using Fenlalio.Translator.Services.Common;
using AlneDex.Archive.Client;
using AlneDex.Archive.Client.Models;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Businessunits.Models;
using AlneDex.Mvc.Marketplace.ProcedureTeams.Models;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using AlneDex.Mvc.ReferenceData.Client;
using AlneDex.ProcurementProcedureDocuments;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using System;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
#pragma warning disable 1591
	/// <summary>
	/// There are no comments for Fenlalio.BI.ViewDefinition.ClassDefinition in the schema.
	/// </summary>
	public abstract class  ChooseDocumentRegionsSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogEditTeamModel>
	{
#pragma warning restore 1591
	
	    /// <summary>
	    /// The Cancel button's trigger reads AREA_NAME and CONTROLLER_NAME directly, while the Save
	    /// trigger reads the AreaName and ControllerName properties, so a subclass override of
	    /// those properties changes where Save posts but not where Cancel goes.
	    /// </summary>
	    private const string AREA_NAME = "ProcedureProfile";
	    private const string CONTROLLER_NAME = "ChooseDocumentRegionsSupport";
	    /// <summary>
	    /// Every View(ViewName, Model) call in the actions renders this path, both on success and
	    /// on the non-Ajax failure branches.
	    /// </summary>
	    private const string VIEW_NAME = "~/Areas/ProcedureProfile/Views/ProcedureProfileCatalogEditTeam/ChooseDocumentRegionsSupportView.aspx";
	    
	    
	    #region Element Protected Fields
	    // vanch_region: ELEMENT Fields
	    
	    // Form frmMainForm
	    protected MVCViewForm    _frmMainForm;
	    // Table frmMainForm.tblContainerTable
	    protected MVCViewTable    _frmMainFormTblContainerTable;
	    // TableRow frmMainForm.tblContainerTable.trRow1
	    protected MVCViewTableRow    _frmMainFormTblContainerTableTrRow1;
	    // TableCell frmMainForm.tblContainerTable.trRow1.tdCell1
	    protected MVCViewTableCell    _frmMainFormTblContainerTableTrRow1TdCell1;
	    // Table frmMainForm.tblContainerTable.trRow1.tdCell1.tblMainTable
	    protected MVCViewTable    _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
	    // TableRow frmMainForm.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowTitle
	    protected MVCViewTableRow    _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle;
	    // TableCell frmMainForm.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowTitle.tdCell1
	    protected MVCViewTableCell    _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1;
	    // PageTitle:  framework.uncheckTheRegionsThisMemberDoeP2Gen
	    protected MVCViewPageTitle    _spnUncheckTheRegionsThisMemberDoeP2Gen;
	    // TableRow frmMainForm.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowSeparator
	    protected MVCViewTableRow    _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator;
	    // TableCell frmMainForm.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowSeparator.tdCell1
	    protected MVCViewTableCell    _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1;
	    // TableRow frmMainForm.tblContainerTable.trRow1.tdCell1.tblMainTable.trRow2
	    protected MVCViewTableRow    _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2;
	    // TableCell frmMainForm.tblContainerTable.trRow1.tdCell1.tblMainTable.trRow2.tdCell1
	    protected MVCViewTableCell    _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1;
	    // Repeater regionsRepeater
	    protected MVCViewRepeater    _rptRegionsRepeater;
	    // TableRow frmMainForm.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowSeparator3
	    protected MVCViewTableRow    _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3;
	    // TableCell frmMainForm.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowSeparator3.tdCell1
	    protected MVCViewTableCell    _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1;
	    // TableRow frmMainForm.tblContainerTable.trRow1.tdCell1.tblMainTable.trRow3
	    protected MVCViewTableRow    _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3;
	    // TableCell frmMainForm.tblContainerTable.trRow1.tdCell1.tblMainTable.trRow3.tdCell1
	    protected MVCViewTableCell    _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1;
	    // Div frmMainForm.tblContainerTable.trRow1.tdCell1.tblMainTable.trRow3.tdCell1.buttons
	    protected MVCViewDiv    _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons;
	    // Button:  framework.cancel4Gen
	    protected MVCViewButton    _btnCancel4Gen;
	    // Button btnSave
	    protected MVCViewButton    _btnSave;
	    #endregion    
	    #region Binding attributes
	    /// <summary>
	    /// Index copies its query arguments into these two fields as its first step, before the
	    /// model check or any gate, so they hold the latest Index request's values; in this class
	    /// only the property accessors below read them back.
	    /// </summary>
	    private string _indexProcedureTeamDocumentName;
	    private string _indexProcedureTeamMemberKey;
	    
	    /// <summary>
	    /// There are no comments for BindAttribute.procedureTeamDocumentName in the schema.
	    /// </summary>
	    public string IndexProcedureTeamDocumentName
	    {
	        // Returns whatever Index last stored, or null if Index has not run on this instance.
	        get
	        {
	            return _indexProcedureTeamDocumentName;
	        }
	        // A plain setter with no validation, so any value, including null, is accepted and
	        // replaces what Index stored.
	        set
	        {
	            _indexProcedureTeamDocumentName=value;
	        }
	    }
	    /// <summary>
	    /// There are no comments for BindAttribute.procedureTeamMemberKey in the schema.
	    /// </summary>
	    public string IndexProcedureTeamMemberKey
	    {
	        // Returns the member key that Index last received, or null before Index runs.
	        get
	        {
	            return _indexProcedureTeamMemberKey;
	        }
	        // Same unchecked setter as above; the next Index call overwrites it.
	        set
	        {
	            _indexProcedureTeamMemberKey=value;
	        }
	    }
	    #endregion
	
	    public override string ReleaseName
	    {
	        // A fixed release name; the same literal "BusinessLine" is also passed to each
	        // CreditViewAction call in the actions.
	        get { return "BusinessLine"; }
	    }
	
	    public override string AreaName
	    {
	        // Returns the constant, so the Save trigger posts to this area unless a subclass
	        // overrides the property.
	        get { return AREA_NAME; }
	    }
	
	    public override string ControllerName
	    {
	        // Returns the constant; the Save trigger reads this property while the Cancel trigger
	        // reads CONTROLLER_NAME directly.
	        get { return CONTROLLER_NAME; }
	    }
	
	    public override string ViewName
	    {
	        // The view path used by every View call in this class.
	        get { return VIEW_NAME; }
	    }
	    
	    /// <summary>
	    /// Credit bookings use this code as a prefix, e.g. Save books
	    /// "BusinessLine.ProcedureProfile.ChooseDocumentRegions" +
	    /// ".ChooseDocumentRegionsSupport.Save".
	    /// </summary>
	    public override string ScreenCode
	    {
	        get { return "BusinessLine.ProcedureProfile.ChooseDocumentRegions"; }
	    }
	    

        #region Available Screen codes
        /// <summary>
        /// Cache for the breadcrumb list; it stays null until the first call to
        /// BreadCrumbAvailabledScreenCodes and then lives for the controller instance.
        /// </summary>
        private List<string> availableScreenCodes;

        /// <summary>
        /// Builds the list once per instance and returns the same List object on every later call,
        /// so a caller that adds to or removes from it changes what later callers see.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // This guard makes the five Add calls run only on the first call; later calls skip
            // straight to the return.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                // The five screen codes are added in this fixed order, and the list keeps that
                // order.
                availableScreenCodes.Add("BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement");
availableScreenCodes.Add("BusinessLine.ProcedureProfile.ProcedureProfileOptions");
availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
availableScreenCodes.Add("Marketplace.Common.WorkArea");
availableScreenCodes.Add("BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam");
            }
            // The cached instance is returned itself, not a copy.
            return availableScreenCodes;
        }
        #endregion
        
        #region Element Initialization Methods

        // Form frmMainForm
        public virtual void InitializeMainFormElement()
        {
            // Lazy guard: a second call leaves the existing form and its subtree as they are;
            // CleanElements must null the field to force a rebuild.
            if (_frmMainForm == null)
            {
                // The form is the root of the element tree; every other static element hangs below
                // it through ParentElement links.
                _frmMainForm = new MVCViewForm();
                // Controller is set on every element so that each one points back to this
                // controller instance.
                _frmMainForm.Controller = this;_frmMainForm.Id = "frmMainForm";
// The child collection is created before the child is initialized, and _frmMainForm is already
// assigned, so the container table can take it as its ParentElement.
_frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();InitializeMainFormContainerTableElement();
_frmMainForm.ChildElements.Add(_frmMainFormTblContainerTable);
                // The form is also stored in ViewData under its Id, so the rendered page can look
                // it up by that key.
                ViewData["frmMainForm"] = _frmMainForm;
// Adds an Enter-key trigger that targets the element whose Id GetId resolves from "btnSave"; the
// button itself is built later in the chain, so only its Id is used here.
_frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSave")));
            }
        }
        
        // Table frmMainForm.tblContainerTable
        public virtual void InitializeMainFormContainerTableElement()
        {
            // Built only once per element lifetime, like every static element in this chain.
            if (_frmMainFormTblContainerTable == null)
            {
                _frmMainFormTblContainerTable = new MVCViewTable();
                // ParentElement reads _frmMainForm, which is already set because
                // InitializeMainFormElement assigns it before calling this method; the CSS class
                // here is "FormContainer".
                _frmMainFormTblContainerTable.Controller = this;_frmMainFormTblContainerTable.Id = "frmMainForm_tblContainerTable"; _frmMainFormTblContainerTable.CssClass = "FormContainer"; _frmMainFormTblContainerTable.ParentElement = _frmMainForm;
// Each Initialize method follows the same steps: create the child collection, call the child's
// Initialize method, then add the child field; adding before the call would add null.
_frmMainFormTblContainerTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();InitializeMainFormContainerTableRow1Element();
_frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1);
            }
        }
        
        // TableRow frmMainForm.tblContainerTable.trRow1
        public virtual void InitializeMainFormContainerTableRow1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1 == null)
            {
                _frmMainFormTblContainerTableTrRow1 = new MVCViewTableRow();
                // Ids are the element's path in the tree with dots replaced by underscores, e.g.
                // "frmMainForm_tblContainerTable_trRow1".
                _frmMainFormTblContainerTableTrRow1.Controller = this;_frmMainFormTblContainerTableTrRow1.Id = "frmMainForm_tblContainerTable_trRow1"; _frmMainFormTblContainerTableTrRow1.ParentElement = _frmMainFormTblContainerTable;
                
                // Table rows hold their cells in a Cells collection rather than in ChildElements;
                // the cell is built first and then added.
                _frmMainFormTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();InitializeMainFormContainerTableRow1Cell1Element();
_frmMainFormTblContainerTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1);
            }
        }
        
        // TableCell frmMainForm.tblContainerTable.trRow1.tdCell1
        public virtual void InitializeMainFormContainerTableRow1Cell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1 = new MVCViewTableCell();
                // This cell's only child is the inner main table, which holds all the visible
                // rows.
                _frmMainFormTblContainerTableTrRow1TdCell1.Controller = this;_frmMainFormTblContainerTableTrRow1TdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1"; _frmMainFormTblContainerTableTrRow1TdCell1.ParentElement = _frmMainFormTblContainerTableTrRow1;
_frmMainFormTblContainerTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();InitializeMainFormContainerTableRow1Cell1MainTableElement();
_frmMainFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable);
            }
        }
        
        // Table frmMainForm.tblContainerTable.trRow1.tdCell1.tblMainTable
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableElement()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = new MVCViewTable();
                // The inner table uses CSS class "Form", while the outer one uses "FormContainer".
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.Controller = this;_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable"; _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.CssClass = "Form"; _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1;
// Rows are added in this order: title, separator, regions, separator, buttons; that order is the
// order of the ChildElements collection.
_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();InitializeMainFormContainerTableRow1Cell1MainTableRowTitleElement();
_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle);
// The first separator row goes between the title and the region list.
InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorElement();
_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator);
// The middle row hosts the repeater with one entry per region.
InitializeMainFormContainerTableRow1Cell1MainTableRow2Element();
_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2);
// The second separator row goes between the region list and the buttons.
InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Element();
_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3);
// The last row holds the Cancel and Save buttons.
InitializeMainFormContainerTableRow1Cell1MainTableRow3Element();
_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3);
            }
        }
        
        // TableRow frmMainForm.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowTitle
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowTitleElement()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle = new MVCViewTableRow();
                // The title row's ParentElement is the inner main table, not the outer container.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Controller = this;_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle"; _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
                
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Cells = new MVCViewTableCellCollection();InitializeMainFormContainerTableRow1Cell1MainTableRowTitleCell1Element();
_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1);
            }
        }
        
        // TableCell frmMainForm.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowTitle.tdCell1
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowTitleCell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 = new MVCViewTableCell();
                // The title cell's only child is the page title element.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.Controller = this;_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle_tdCell1"; _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle;
_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();InitializeUncheckTheRegionsThisMemberDoeP2GenElement();
_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.ChildElements.Add(_spnUncheckTheRegionsThisMemberDoeP2Gen);
            }
        }
        
        // PageTitle:  framework.uncheckTheRegionsThisMemberDoeP2Gen
        public virtual void InitializeUncheckTheRegionsThisMemberDoeP2GenElement()
        {
            // Lazy guard, so the title and its text are set up only once until CleanElements
            // clears the field.
            if (_spnUncheckTheRegionsThisMemberDoeP2Gen == null)
            {
                // A single wrapper holding the fixed English sentence is shared by HelpText, Title
                // and Text below.
                var stringvalueHelpTitleText = new StringValueWrapper("Uncheck the regions this member doesnt have access.");
                
                // The constructor argument is the element's full key, built as screen code plus
                // element name.
                _spnUncheckTheRegionsThisMemberDoeP2Gen = new MVCViewPageTitle("BusinessLine.ProcedureProfile.ChooseDocumentRegions.spnUncheckTheRegionsThisMemberDoeP2Gen"); 
                _spnUncheckTheRegionsThisMemberDoeP2Gen.Controller = this;
                _spnUncheckTheRegionsThisMemberDoeP2Gen.Id = "spnUncheckTheRegionsThisMemberDoeP2Gen";
                _spnUncheckTheRegionsThisMemberDoeP2Gen.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1;
// All three properties refer to the same wrapper object.
_spnUncheckTheRegionsThisMemberDoeP2Gen.HelpText = stringvalueHelpTitleText;_spnUncheckTheRegionsThisMemberDoeP2Gen.Title = stringvalueHelpTitleText;_spnUncheckTheRegionsThisMemberDoeP2Gen.Text = stringvalueHelpTitleText;

	    	    // Only a StringFormatValueWrapper carries Values; for any other wrapper type this
	    	    // block is skipped and no data-sentencevalues attribute is written.
	    	    if(_spnUncheckTheRegionsThisMemberDoeP2Gen.Text is StringFormatValueWrapper)
	            {
	    	        List<object> arrSententeValues = new List<object>();
	    	        StringFormatValueWrapper swrapperSentenceValueSpnUncheckTheRegionsThisMemberDoeP2Gen = _spnUncheckTheRegionsThisMemberDoeP2Gen.Text as StringFormatValueWrapper;
	    	        // Each format value becomes one entry, in the order of Values.
	    	        foreach (IValueWrapper<string> valuewrp in swrapperSentenceValueSpnUncheckTheRegionsThisMemberDoeP2Gen.Values)
	    	        {
	    	            // The key is always empty and a value without HasValue becomes an empty
	    	            // string, e.g. values "North" and an unset one become [("", "North"), ("",
	    	            // "")].
	    	            arrSententeValues.Add(new KeyValue<string,string>(string.Empty, (valuewrp.HasValue ? valuewrp.Value : string.Empty)));
	    	        }
	    	        // The list is serialized for an HTML attribute and stored as
	    	        // data-sentencevalues on the element.
	    	        _spnUncheckTheRegionsThisMemberDoeP2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arrSententeValues);
	    	    }	
        	}
        }
        
        // TableRow frmMainForm.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowSeparator
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorElement()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator = new MVCViewTableRow();
                // Separator rows follow the same row pattern as the others; their only content is
                // a single empty cell.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.Controller = this;_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator"; _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
                
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.Cells = new MVCViewTableCellCollection();InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorCell1Element();
_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1);
            }
        }
        
        // TableCell frmMainForm.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowSeparator.tdCell1
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorCell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 = new MVCViewTableCell();
                // No ChildElements collection is created here, so this cell stays empty.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1.Controller = this;_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator_tdCell1"; _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator;
            }
        }
        
        // TableRow frmMainForm.tblContainerTable.trRow1.tdCell1.tblMainTable.trRow2
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 = new MVCViewTableRow();
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Controller = this;_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2"; _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
                
                // This row's single cell hosts the repeater.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Cells = new MVCViewTableCellCollection();InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell1Element();
_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1);
            }
        }
        
        // TableCell frmMainForm.tblContainerTable.trRow1.tdCell1.tblMainTable.trRow2.tdCell1
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 = new MVCViewTableCell();
                // The cell is assigned before InitializeRegionsRepeaterElement runs, so the
                // repeater can use it as its ParentElement.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1.Controller = this;_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2_tdCell1"; _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2;
// The repeater builds its rows through the element creator set up below, not through further
// Initialize calls here.
_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();InitializeRegionsRepeaterElement();
_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1.ChildElements.Add(_rptRegionsRepeater);
            }
        }
        
        // Repeater regionsRepeater
        public virtual void InitializeRegionsRepeaterElement()
        {
            // vanch_region: REPEATER ELEMENT REGIONS
			
            if (_rptRegionsRepeater == null)
            {
                // Lazy guard: the repeater, its value-node binding and its element creator are set
                // up once per field lifetime.
                _rptRegionsRepeater = 
                new MVCViewRepeater();
                _rptRegionsRepeater.Controller = this;
                // This Id also prefixes every per-row element Id, e.g.
                // "rptRegionsRepeater_rpteRegionsCondition_tblTableRepeater_0".
                _rptRegionsRepeater.Id = "rptRegionsRepeater";
				// The lambda reads Model.AvaiableRegions each time it is invoked, so it follows a
				// model replaced after initialization.
				_rptRegionsRepeater.ValueNode = () => { return Model.AvaiableRegions; };
                _rptRegionsRepeater.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1;
                // The creator receives a row index and one region value node, and returns the
                // repeater element that holds that row's table.
                MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamDocumentRegionModelValueNode> funcToCreateElementRptRegionsRepeater = (rowIdxRegionsRepeater, item) =>
                {
                    // The row index passed to the repeater element is the same index that is put
                    // into every Id below.
                    var repeaterItemRegionsRepeater = new MVCViewRepeaterElement(_rptRegionsRepeater, rowIdxRegionsRepeater);
                    repeaterItemRegionsRepeater.Controller = this;
                    // Each row has exactly one item, which in turn holds one condition table.
                    var repeaterElementItemRegionsRepeater = new MVCViewRepeaterElementItem(repeaterItemRegionsRepeater);
                    repeaterElementItemRegionsRepeater.ParentElement = repeaterItemRegionsRepeater;
                    repeaterItemRegionsRepeater.Items.Add(repeaterElementItemRegionsRepeater);
					
					// vanch_element_region: REPEATER REGIONS CELLS
					var rptRegionsConditionTable = InitializeRegionsRepeaterRegionsConditionTableRepeaterElement(repeaterElementItemRegionsRepeater, item, rowIdxRegionsRepeater);
					// The table built for this row, holding the label and checkbox cells, is the
					// item's only element.
					repeaterElementItemRegionsRepeater.Elements.Add(rptRegionsConditionTable);
									
					// vanch_element_endregion
					return repeaterItemRegionsRepeater;
                };
                // Unlike the ValueNode lambda, the element creator is given Model.AvaiableRegions
                // as it is at this moment; a later model replacement does not reach the creator
                // unless the repeater is rebuilt.
                IMVCViewRepeaterElementsCreator elementCreatorRptRegionsRepeater = new MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamDocumentRegionModelValueNode, AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamDocumentRegionModel>(Model.AvaiableRegions, funcToCreateElementRptRegionsRepeater); 
                // The repeater calls this creator to produce its rows.
                _rptRegionsRepeater.ElementCreator = elementCreatorRptRegionsRepeater;
                
                // Node ID based on the path passed
                if (Model.AvaiableRegions != null && Model.AvaiableRegions.IsEnabled)
                {
                    // A node identifier is attached only when the region list exists and is
                    // enabled; a null or disabled list gets none, while the repeater itself is
                    // still built.
                    MVCViewElementNodeIdentifier nodeId = new MVCViewElementNodeIdentifier(Model.AvaiableRegions);
                    // The identifier's name matches the repeater's Id, "rptRegionsRepeater".
                    nodeId.Name = "rptRegionsRepeater";
                    // The identifier is stored on the model node itself, so it stays with the
                    // model rather than with the element.
                    Model.AvaiableRegions.NodeId = nodeId;   
                }
                
            }
            // vanch_element_endregion      
        }
        
        #region Subelements for Control rptRegionsRepeater           
        // Develop: Complex table with different depth based on bound value node
        public virtual MVCViewTable InitializeRegionsRepeaterRegionsConditionTableRepeaterElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamDocumentRegionModelValueNode item, int rowIdxRegionsRepeater)
        {
            // Built fresh for every row and every creator call; these per-row methods have no lazy
            // guard and no backing field.
            var rptRegionsConditionTable = new MVCViewTable();  
            rptRegionsConditionTable.Controller = this;
            // Row 2 gets the Id "rptRegionsRepeater_rpteRegionsCondition_tblTableRepeater_2", so
            // Ids are unique per row index.
            rptRegionsConditionTable.Id = string.Format("rptRegionsRepeater_rpteRegionsCondition_tblTableRepeater_{0}", rowIdxRegionsRepeater);

            // The per-row table reuses the "Form" CSS class of the main table.
            rptRegionsConditionTable.CssClass = "Form";
            rptRegionsConditionTable.ParentElement = parent;
            
            // Recursively define children element
            rptRegionsConditionTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The one row of this table gets the same item and index.
            var rptRegionsConditionTableRowRepeater = InitializeRegionsRepeaterRegionsConditionTableRepeaterRowRepeaterElement(rptRegionsConditionTable, item, rowIdxRegionsRepeater);
            rptRegionsConditionTable.ChildElements.Add(rptRegionsConditionTableRowRepeater);
					
            return rptRegionsConditionTable;
        }
                
        // Develop: Complex table with different depth based on bound value node
        public virtual MVCViewTableRow InitializeRegionsRepeaterRegionsConditionTableRepeaterRowRepeaterElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamDocumentRegionModelValueNode item, int rowIdxRegionsRepeater)
        {
            var rptRegionsConditionTableRowRepeater = new MVCViewTableRow();
            rptRegionsConditionTableRowRepeater.Controller = this;
            // The row Id appends "_trRowRepeater" to the table Id, so it stays unique per row
            // index.
            rptRegionsConditionTableRowRepeater.Id = string.Format("rptRegionsRepeater_rpteRegionsCondition_tblTableRepeater_{0}_trRowRepeater", rowIdxRegionsRepeater);
            rptRegionsConditionTableRowRepeater.ParentElement = parent;
            
            // The cells are added in this order: the label cell first, then the checkbox cell.
            rptRegionsConditionTableRowRepeater.Cells = new MVCViewTableCellCollection();
            var rptRegionsConditionTableRowRepeaterCellRepeater3 = InitializeRegionsRepeaterRegionsConditionTableRepeaterRowRepeaterCellRepeater3Element(rptRegionsConditionTableRowRepeater, item, rowIdxRegionsRepeater);
            rptRegionsConditionTableRowRepeater.Cells.Add(rptRegionsConditionTableRowRepeaterCellRepeater3);
            var rptRegionsConditionTableRowRepeaterCellRepeater2 = InitializeRegionsRepeaterRegionsConditionTableRepeaterRowRepeaterCellRepeater2Element(rptRegionsConditionTableRowRepeater, item, rowIdxRegionsRepeater);
            rptRegionsConditionTableRowRepeater.Cells.Add(rptRegionsConditionTableRowRepeaterCellRepeater2);
					
            return rptRegionsConditionTableRowRepeater;
        }
                
        // Develop: Complex table with different depth based on bound value node
        public virtual MVCViewTableCell InitializeRegionsRepeaterRegionsConditionTableRepeaterRowRepeaterCellRepeater3Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamDocumentRegionModelValueNode item, int rowIdxRegionsRepeater)
        {
            var rptRegionsConditionTableRowRepeaterCellRepeater3 = new MVCViewTableCell();
            rptRegionsConditionTableRowRepeaterCellRepeater3.Controller = this;
            // Its Id appends "_tdCellRepeater3" to the row Id; the 3 and 2 suffixes are names
            // only, not positions.
            rptRegionsConditionTableRowRepeaterCellRepeater3.Id = string.Format("rptRegionsRepeater_rpteRegionsCondition_tblTableRepeater_{0}_trRowRepeater_tdCellRepeater3", rowIdxRegionsRepeater);
            // The label cell uses CSS class "Label" and is fixed at 50% width; the checkbox cell
            // sets no width.
            rptRegionsConditionTableRowRepeaterCellRepeater3.CssClass = "Label";
            // The width is set as a percentage Unit parsed from "50%".
            rptRegionsConditionTableRowRepeaterCellRepeater3.Width = new System.Web.UI.WebControls.Unit("50%");
            rptRegionsConditionTableRowRepeaterCellRepeater3.ParentElement = parent;
            
            rptRegionsConditionTableRowRepeaterCellRepeater3.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The label cell holds only the label built from the region's Label.
            var rptRegionsConditionTableRowRepeaterCellRepeater3LblLabelRepeater = InitializeRegionsRepeaterRegionsConditionTableRepeaterRowRepeaterCellRepeater3LabelRepeaterElement(rptRegionsConditionTableRowRepeaterCellRepeater3, item, rowIdxRegionsRepeater);
            rptRegionsConditionTableRowRepeaterCellRepeater3.ChildElements.Add(rptRegionsConditionTableRowRepeaterCellRepeater3LblLabelRepeater);
					
            return rptRegionsConditionTableRowRepeaterCellRepeater3;
        }
                
        // Develop: Complex table with different depth based on bound value node
        public virtual MVCViewLabel InitializeRegionsRepeaterRegionsConditionTableRepeaterRowRepeaterCellRepeater3LabelRepeaterElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamDocumentRegionModelValueNode item, int rowIdxRegionsRepeater)
        {
            // A new label is created on every creator call, with no caching.
            var rptRegionsConditionTableRowRepeaterCellRepeater3LblLabelRepeater = new MVCViewLabel();
            rptRegionsConditionTableRowRepeaterCellRepeater3LblLabelRepeater.Controller = this;
            rptRegionsConditionTableRowRepeaterCellRepeater3LblLabelRepeater.Id = string.Format("rptRegionsRepeater_rpteRegionsCondition_tblTableRepeater_{0}_trRowRepeater_tdCellRepeater3_lblLabelRepeater", rowIdxRegionsRepeater);
            rptRegionsConditionTableRowRepeaterCellRepeater3LblLabelRepeater.ParentElement = parent;
            
            // The text comes straight from the region model's Label wrapper, so it shows whatever
            // that wrapper holds when the row is built.
            rptRegionsConditionTableRowRepeaterCellRepeater3LblLabelRepeater.Text = item.Value.Label;

	    	    // Same sentence-value step as the title: only a StringFormatValueWrapper label
	    	    // gets a data-sentencevalues attribute, with empty keys and unset values turned
	    	    // into empty strings.
	    	    if(rptRegionsConditionTableRowRepeaterCellRepeater3LblLabelRepeater.Text is StringFormatValueWrapper)
	            {
	    	        List<object> arrSententeValues = new List<object>();
	    	        StringFormatValueWrapper swrapperSentenceValueRptRegionsConditionTableRowRepeaterCellRepeater3LblLabelRepeater = rptRegionsConditionTableRowRepeaterCellRepeater3LblLabelRepeater.Text as StringFormatValueWrapper;
	    	        foreach (IValueWrapper<string> valuewrp in swrapperSentenceValueRptRegionsConditionTableRowRepeaterCellRepeater3LblLabelRepeater.Values)
	    	        {
	    	            arrSententeValues.Add(new KeyValue<string,string>(string.Empty, (valuewrp.HasValue ? valuewrp.Value : string.Empty)));
	    	        }
	    	        // The attribute lands on the per-row label, so each row carries its own
	    	        // serialized values.
	    	        rptRegionsConditionTableRowRepeaterCellRepeater3LblLabelRepeater.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arrSententeValues);
	    	    }
            
            return rptRegionsConditionTableRowRepeaterCellRepeater3LblLabelRepeater;
        }
                
        // Develop: Complex table with different depth based on bound value node
        public virtual MVCViewTableCell InitializeRegionsRepeaterRegionsConditionTableRepeaterRowRepeaterCellRepeater2Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamDocumentRegionModelValueNode item, int rowIdxRegionsRepeater)
        {
            var rptRegionsConditionTableRowRepeaterCellRepeater2 = new MVCViewTableCell();
            rptRegionsConditionTableRowRepeaterCellRepeater2.Controller = this;
            // Its Id appends "_tdCellRepeater2" to the row Id.
            rptRegionsConditionTableRowRepeaterCellRepeater2.Id = string.Format("rptRegionsRepeater_rpteRegionsCondition_tblTableRepeater_{0}_trRowRepeater_tdCellRepeater2", rowIdxRegionsRepeater);
            // The checkbox cell uses CSS class "Field".
            rptRegionsConditionTableRowRepeaterCellRepeater2.CssClass = "Field";
            rptRegionsConditionTableRowRepeaterCellRepeater2.ParentElement = parent;
            
            rptRegionsConditionTableRowRepeaterCellRepeater2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The checkbox is built with this cell as its parent.
            var rptRegionsConditionTableRowRepeaterCellRepeater2ChkCheckRepeaterP3Gen = InitializeCheckRepeaterP3GenElement(rptRegionsConditionTableRowRepeaterCellRepeater2, item, rowIdxRegionsRepeater);
            rptRegionsConditionTableRowRepeaterCellRepeater2.ChildElements.Add(rptRegionsConditionTableRowRepeaterCellRepeater2ChkCheckRepeaterP3Gen);
					
            return rptRegionsConditionTableRowRepeaterCellRepeater2;
        }
                
        // Develop: Complex table with different depth based on bound value node
        public virtual MVCViewCheckBox InitializeCheckRepeaterP3GenElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamDocumentRegionModelValueNode item, int rowIdxRegionsRepeater)
        {
            // An empty wrapper is shared by HelpText and Title, so the checkbox gets empty help
            // text.
            var helpTextCheckRepeaterP3Gen = new StringValueWrapper("");
            // Every row's checkbox gets the same key; only Id and Name differ by row.
            var chkCheckRepeaterP3Gen = new MVCViewCheckBox("BusinessLine.ProcedureProfile.ChooseDocumentRegions.chkCheckRepeaterP3Gen@");
            chkCheckRepeaterP3Gen.Controller = this;
            // Id and Name are both the fixed prefix plus the row index, e.g. row 3 gives
            // "chkCheckRepeaterP3Gen_3" for both.
            chkCheckRepeaterP3Gen.Id = string.Format("chkCheckRepeaterP3Gen_{0}", rowIdxRegionsRepeater);
            // The Name is the field name under which the checkbox value is posted with the form.
            chkCheckRepeaterP3Gen.Name = string.Format("chkCheckRepeaterP3Gen_{0}", rowIdxRegionsRepeater);
            // The binding reads item.Value.Selected when it is invoked, so it follows the node
            // currently held by this row's item.
            chkCheckRepeaterP3Gen.ValueNode = () => { return item.Value.Selected; };
            chkCheckRepeaterP3Gen.ParentElement = parent;
chkCheckRepeaterP3Gen.HelpText = helpTextCheckRepeaterP3Gen;chkCheckRepeaterP3Gen.Title = helpTextCheckRepeaterP3Gen;
            // A node identifier is attached only when the item has a value and its Selected node
            // exists and is enabled; otherwise the checkbox is still returned, just without an
            // identifier.
            if (item.HasValue && item.Value.Selected != null && item.Value.Selected.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeIdChkCheckRepeaterP3Gen = new MVCViewElementNodeIdentifier(item.Value.Selected);
                // The identifier name equals the checkbox Name for the same row, so the node and
                // the posted field use the same key, e.g. "chkCheckRepeaterP3Gen_0".
                nodeIdChkCheckRepeaterP3Gen.Name = string.Format("chkCheckRepeaterP3Gen_{0}", rowIdxRegionsRepeater);
                // Stored on the Selected node itself, like the repeater's identifier on the region
                // list.
                item.Value.Selected.NodeId = nodeIdChkCheckRepeaterP3Gen;
            }
            return chkCheckRepeaterP3Gen;
        }
        #endregion 
        // TableRow frmMainForm.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowSeparator3
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3 = new MVCViewTableRow();
                // The second separator is built the same way as the first, with a different Id
                // suffix.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3.Controller = this;_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator3"; _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
                
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3.Cells = new MVCViewTableCellCollection();InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Cell1Element();
_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1);
            }
        }
        
        // TableCell frmMainForm.tblContainerTable.trRow1.tdCell1.tblMainTable.trRowSeparator3.tdCell1
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Cell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1 = new MVCViewTableCell();
                // The cell again has no child collection and stays empty.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1.Controller = this;_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator3_tdCell1"; _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3;
            }
        }
        
        // TableRow frmMainForm.tblContainerTable.trRow1.tdCell1.tblMainTable.trRow3
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow3Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3 = new MVCViewTableRow();
                // This row's single cell holds the button container.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3.Controller = this;_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow3"; _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
                
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3.Cells = new MVCViewTableCellCollection();InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1Element();
_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1);
            }
        }
        
        // TableCell frmMainForm.tblContainerTable.trRow1.tdCell1.tblMainTable.trRow3.tdCell1
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1Element()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1 == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1 = new MVCViewTableCell();
                // The cell is assigned before the button div is initialized, so the div can take
                // it as its parent.
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1.Controller = this;_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow3_tdCell1"; _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3;
_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1ButtonsElement();
_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons);
            }
        }
        
        // Div frmMainForm.tblContainerTable.trRow1.tdCell1.tblMainTable.trRow3.tdCell1.buttons
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1ButtonsElement()
        {
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons == null)
            {
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons = new MVCViewDiv();
                // The buttons are wrapped in a div with CSS class "FenlalioButtonLine".
                _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.Controller = this;_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow3_tdCell1_divButtons"; _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.CssClass = "FenlalioButtonLine"; _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1;
// Cancel is initialized and added before Save, so Cancel comes first in the div's ChildElements.
_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();InitializeCancel4GenElement();
_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.ChildElements.Add(_btnCancel4Gen);InitializeSaveElement();
_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.ChildElements.Add(_btnSave);
            }
        }
        
        // Button:  framework.cancel4Gen
        public virtual void InitializeCancel4GenElement()
        {
            // Lazy guard, so the label and the click trigger are added only once; without it,
            // repeated calls would add extra OnClick triggers to the same button.
            if (_btnCancel4Gen == null)
            {
                // One wrapper labelled "Cancel" serves as the help text, title and text.
                var stringvalueBtnLabel = new StringValueWrapper("Cancel");
                
                _btnCancel4Gen = new MVCViewButton("BusinessLine.ProcedureProfile.ChooseDocumentRegions.btnCancel4Gen");
                _btnCancel4Gen.Controller = this;
                _btnCancel4Gen.Id = "btnCancel4Gen";
                _btnCancel4Gen.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons;
_btnCancel4Gen.HelpText = stringvalueBtnLabel;_btnCancel4Gen.Title = stringvalueBtnLabel;_btnCancel4Gen.Text = stringvalueBtnLabel;

	    	    // The same sentence-value step as the other labelled elements; it writes the
	    	    // attribute only for a StringFormatValueWrapper.
	    	    if(_btnCancel4Gen.Text is StringFormatValueWrapper)
	            {
	    	        List<object> arrSententeValues = new List<object>();
	    	        StringFormatValueWrapper swrapperSentenceValueBtnCancel4Gen = _btnCancel4Gen.Text as StringFormatValueWrapper;
	    	        foreach (IValueWrapper<string> valuewrp in swrapperSentenceValueBtnCancel4Gen.Values)
	    	        {
	    	            arrSententeValues.Add(new KeyValue<string,string>(string.Empty, (valuewrp.HasValue ? valuewrp.Value : string.Empty)));
	    	        }
	    	        _btnCancel4Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arrSententeValues);
	    	    }	
// A click calls the Cancel action with HTTP GET over Ajax and blocks the form while it runs; the
// form is not posted, so any checkbox changes are not sent.
_btnCancel4Gen.OnClick.Add(new MVCViewElementCallActionTrigger 
{
 AreaName = AREA_NAME ,
 ControllerName = CONTROLLER_NAME ,
 ActionName = "Cancel" ,
 UseAjax = true ,
 BlockForm = true ,
 Method = HttpVerbs.Get,
});        GetServiceActionConfiguration(new [] { "ChooseDocumentRegionsSupport.Cancel" }, _btnCancel4Gen);
	            }
        }
        
        // Button btnSave
        public virtual void InitializeSaveElement()
        {
            // Lazy guard, which also keeps the Save click trigger from being added more than once.
            if (_btnSave == null)
            {
                // The "Save" wrapper is shared by help text, title and text.
                var stringvalueBtnLabel = new StringValueWrapper("Save");
                
                _btnSave = new MVCViewButton("BusinessLine.ProcedureProfile.ChooseDocumentRegions.btnSave"); 
                _btnSave.Controller = this;
                _btnSave.Id = "btnSave";
                _btnSave.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons;
_btnSave.HelpText = stringvalueBtnLabel;_btnSave.Title = stringvalueBtnLabel;_btnSave.Text = stringvalueBtnLabel;

	    	    // Writes the sentence-value attribute only when the text is a
	    	    // StringFormatValueWrapper.
	    	    if(_btnSave.Text is StringFormatValueWrapper)
	            {
	    	        List<object> arrSententeValues = new List<object>();
	    	        StringFormatValueWrapper swrapperSentenceValueBtnSave = _btnSave.Text as StringFormatValueWrapper;
	    	        foreach (IValueWrapper<string> valuewrp in swrapperSentenceValueBtnSave.Values)
	    	        {
	    	            arrSententeValues.Add(new KeyValue<string,string>(string.Empty, (valuewrp.HasValue ? valuewrp.Value : string.Empty)));
	    	        }
	    	        _btnSave.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(arrSententeValues);
	    	    }	
// Unlike Cancel, this is a postback trigger with BypassFormSubmit false, so the form, including
// every chkCheckRepeaterP3Gen_N field, is submitted to Save over Ajax while the form is blocked.
_btnSave.OnClick.Add(new MVCViewElementPostBackTrigger { AreaName = AreaName, ControllerName = ControllerName , BypassFormSubmit = false, ActionName="Save", UseAjax=true, BlockForm=true });
                // The key "ChooseDocumentRegionsSupport.Save" matches the one Save passes to
                // HasCreditsToPerformAction.
                GetServiceActionConfiguration(new [] { "ChooseDocumentRegionsSupport.Save" }, _btnSave);
	            }
        }
        
        /// <summary>
        /// The base initialization runs first, then this screen's tree is built, then the
        /// after-init hook runs, so the hook sees every element field that has been set.
        /// </summary>
        public override void InitializeElements()
        {
            // Whatever the base class initializes is in place before this screen's elements are
            // built.
            base.InitializeElements();
            
            // One call builds the whole static tree, because each Initialize method calls its
            // children's methods.
            InitializeMainFormElement();
            
            // This hook runs only after the full tree, including the repeater's creator, has been
            // built.
            OnAfterInitializeElements();
        }
        
        /// <summary>
        /// Nulling a field makes the matching Initialize method build a new element on its next
        /// call; fields left untouched here stay as built.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainForm = null;
            _frmMainFormTblContainerTable = null;
            _frmMainFormTblContainerTableTrRow1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 = null;
            _spnUncheckTheRegionsThisMemberDoeP2Gen = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons = null;
            _btnCancel4Gen = null;
            _btnSave = null;
        }
        #endregion  

        #region Model helper methods
        protected override void SetModelDefaultValues()
        {
            // Sets the permission flag to false only when it has no value, so a value already set,
            // true or false, is kept.
            if (Model.UserHasFullPermission.HasValue == false)
            {
                Model.UserHasFullPermission.Value = false;
            }
        }


        protected override void InitializeModelAttributes()
        {
            // CurrentTeam must get its new model first, because the ProcedureDocuments and
            // ApprovalWorkflowHooks lines below write into CurrentTeam.Value.
            Model.CurrentTeam.Value = new AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel();
// Each collection node gets a new empty NodeBase, replacing any earlier contents.
Model.UsersGroups.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.UsersGroupModelValueNode>();
// Child nodes are initialized only for some of the new NodeBase values: UsersGroups,
// AvaiableUsersGroups, SelectedUsersGroups and SelectedUsersDocumentAccess.
Model.UsersGroups.Value.InitializeChildNodes();
Model.AvaiableUsersGroups.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.UsersGroupModelValueNode>();
Model.AvaiableUsersGroups.Value.InitializeChildNodes();
Model.SelectedUsersGroups.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.UsersGroupModelValueNode>();
Model.SelectedUsersGroups.Value.InitializeChildNodes();
// ProcedureDocuments, ApprovalWorkflowHooks and both workflow lists get a NodeBase without an
// InitializeChildNodes call.
Model.CurrentTeam.Value.ProcedureDocuments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamDocumentModelValueNode>();
Model.CurrentTeam.Value.ApprovalWorkflowHooks.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode>();
Model.AvaiableWorkflows.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Workflow.Models.GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNode>();
Model.AvailableWorkflowsInMemory.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Workflow.Models.GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNode>();
// The business unit search criteria start from a new parameters model.
Model.BUsToAddSearchCriteria.Value = new AlneDex.Mvc.Marketplace.Businessunits.Models.GetBusinessUnitsByNameQueryParametersModel();
// SelectedUsersDocumentAccess holds string value nodes, and its child nodes are initialized on the
// next line.
Model.SelectedUsersDocumentAccess.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
Model.SelectedUsersDocumentAccess.Value.InitializeChildNodes();

        }
        #endregion
        
        #region ChooseDocumentRegionsSupportController action methods
        // vanch_action_method_region: Action Save
        public ActionResult Save(FormCollection frmData)
        {
            // The model is created here only when model storage is off and no model exists; with
            // storage on, a missing model is not created here.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
            
            // Posted form data goes to UpdateValueNodes before the credit and meta-action checks,
            // so this step runs whatever those checks decide.
            UpdateValueNodes(frmData);
			// This hook has an empty body, so the call has no effect.
			MainFormUpdateReferenceDataVersionNorm();
 
            // EmptyResult stays the result on the failure branches of an Ajax request, because
            // only non-Ajax requests re-render the view.
            ActionResult result = new EmptyResult();

            // The credit key here is "ChooseDocumentRegionsSupport.Save", without the screen code
            // prefix used when booking.
            if (HasCreditsToPerformAction("ChooseDocumentRegionsSupport.Save"))
            {

                // When the before-action meta action returns false, SaveInternal and the
                // after-action meta action are both skipped.
                if (ExecuteBeforeActionMetaAction("Save"))
                {

                    // Subclasses override SaveInternal to change what Save does; the gates around
                    // it stay the same.
                    result = SaveInternal(frmData);

                    
                    // The after-action meta action runs after SaveInternal returns, whether or not
                    // the action succeeded.
                    ExecuteAfterActionMetaAction("Save");
	 
	                // Credits are booked only when IsActionSuccesful reports success after both
	                // meta actions have run.
	                if (IsActionSuccesful())
	                {
                        // The booked key is ScreenCode plus ".ChooseDocumentRegionsSupport.Save",
                        // i.e.
                        // "BusinessLine.ProcedureProfile.ChooseDocumentRegions.ChooseDocumentRegionsSupport.Save".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChooseDocumentRegionsSupport.Save", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    // The failure message is added on both Ajax and non-Ajax requests; only
                    // non-Ajax requests also re-render.
                    AddExecuteBeforeActionFailedMessage("Save");
                    if (!Request.IsAjaxRequest())
                    {
                        
                        // Elements must be built before View is called, because the view renders
                        // the element tree.
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // With too few credits, no meta action or internal method runs; a message is added
                // and, for non-Ajax requests, the view is re-rendered.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }
        
        // vanch_action_method_endregion
        
        protected virtual ActionResult SaveInternal(FormCollection frmData)
        {
            // By default SaveInternal only rebuilds the elements and re-renders the view; it
            // persists nothing itself.
            InitializeElements();
            return View(ViewName, Model);
        }

		// vanch_update_region: Update DataSource
        
        public virtual void FillModelWithMainFormFormData(FormCollection frmData)
        {
            
        }

		/// <summary>
		/// The empty body leaves the model unchanged when Save calls this method.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
        {
    
        }
        
                
        /// <summary>
        /// Empty and not called anywhere in this class.
        /// </summary>
        private void MainFormExtensibleAttributesUpdate()
        {

        }

        // vanch_action_method_region: Action Index
        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Index(string procedureTeamDocumentName, string procedureTeamMemberKey)
        {
			// Both arguments are stored before the model check, so they are set even when the
			// method returns CloseModal below.
			_indexProcedureTeamDocumentName = procedureTeamDocumentName;
            _indexProcedureTeamMemberKey = procedureTeamMemberKey;
			// ProcessIndexBoundArguments and UpdateCurrentContextUrl run only when model storage
			// is enabled.
			if (ModelStorageEnabled)
			{
				// ProcessIndexBoundArguments is an empty virtual hook here, so with storage on the
				// arguments take effect only through a subclass override.
				ProcessIndexBoundArguments();
                UpdateCurrentContextUrl();
			}
			
			// Without a model, Index closes the modal before any credit check or meta action runs.
			if ( Model == null )
			{
				return CloseModal();
			}


            ActionResult result = new EmptyResult();

            // This follows the same gate sequence as Save, with "Index" as the key.
            if (HasCreditsToPerformAction("ChooseDocumentRegionsSupport.Index"))
            {

                if (ExecuteBeforeActionMetaAction("Index"))
                {

                    // IndexInternal is where subclasses change what Index renders.
                    result = IndexInternal();

                    
                    ExecuteAfterActionMetaAction("Index");
	 
	                if (IsActionSuccesful())
	                {
                        // The booked key is ScreenCode plus ".ChooseDocumentRegionsSupport.Index".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChooseDocumentRegionsSupport.Index", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    // Before-action failure: a message is added, and only non-Ajax requests
                    // re-render the view.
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
                // Credit shortfall: the message is added and, for non-Ajax requests, the view is
                // re-rendered without running any meta action.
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
        /// Unlike SaveInternal, this also calls InitializeViewActions after building the elements
        /// and before rendering.
        /// </summary>
        protected virtual ActionResult IndexInternal()
        {
            InitializeElements();
			this.InitializeViewActions();
            return View(ViewName, Model);
        }
		
		/// <summary>
		/// An empty virtual hook that Index calls only when model storage is enabled; the bound
		/// arguments can be read through IndexProcedureTeamDocumentName and
		/// IndexProcedureTeamMemberKey.
		/// </summary>
		protected virtual void ProcessIndexBoundArguments()
        {

        }

        // vanch_action_method_endregion

        [System.Web.Mvc.AcceptVerbs(HttpVerbs.Get)]
        // vanch_action_method_region: Action Cancel4Gen
        public ActionResult Cancel()
        {
            // A missing model closes the modal at once, with no credit or meta-action gate.
            if (Model == null)
            {
                return CloseModal();
            }
            ActionResult result = new EmptyResult();

            // This is the same gate sequence as Index and Save, with "Cancel" as the key.
            if (HasCreditsToPerformAction("ChooseDocumentRegionsSupport.Cancel"))
            {

                if (ExecuteBeforeActionMetaAction("Cancel"))
                {

                    // By default CancelInternal closes the modal, so on success the result is
                    // whatever CloseModal returns.
                    result = CancelInternal();

                    
                    ExecuteAfterActionMetaAction("Cancel");
	 
	                if (IsActionSuccesful())
	                {
                        // The booked key is ScreenCode plus
                        // ".ChooseDocumentRegionsSupport.Cancel".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ChooseDocumentRegionsSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    // On this failure branch the modal stays open, and non-Ajax requests re-render
                    // the screen.
                    AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!Request.IsAjaxRequest())
                    {
                        
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Credit shortfall: the modal is not closed, and for non-Ajax requests the view is
                // re-rendered.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            return result;
        }
        
        // vanch_action_method_endregion
        
        protected virtual ActionResult CancelInternal()
        {
			
			// Cancel does not post the form or run UpdateValueNodes, so checkbox changes are
			// dropped when the modal closes.
			return CloseModal();
        }
        #endregion
        
        /// <summary>
        /// Always true for this controller; subclasses can override it.
        /// </summary>
        public override bool IsSupportController
        {
            get
            {
                return true;
            }
        }
        
    }
}
