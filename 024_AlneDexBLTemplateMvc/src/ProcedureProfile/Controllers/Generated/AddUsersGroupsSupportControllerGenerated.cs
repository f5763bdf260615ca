/*
 * Builds the element tree for a modal screen that lists users groups in a multi-select grid with
 * Cancel and Add buttons, and runs the screen's actions through one shared credit and meta-action
 * sequence. InitializeElements starts a chain of initializers. Each initializer creates its
 * element only while its field is null, links the element to a parent that was already assigned,
 * and then builds its children, ending with the root form placed in ViewData. Index, Cancel and
 * Add each check for a model, check credits, run the before and after meta-actions, and record a
 * credit when the action succeeds. The grid pages through Model.AvaiableUsersGroups by posting
 * back to AvaiableUsersGroupsGridGoToPage, and the Add button sends the grid selection as a named
 * argument.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.MVC;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Messages;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Enumerations;
using Fenlalio.CommonLibrary.Mvc.Controllers;
using Fenlalio.CommonLibrary.Mvc.Helpers;
using Fenlalio.CommonLibrary.Mvc.Services;
using Fenlalio.ReferenceData.Services.Contracts;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
  using AlneDex.BLTemplate.Services.Contracts;
  using AlneDex.BLTemplate.Services.Contracts.Generated;

  /// <summary>
  /// Class defining the generated version of Controller AddUsersGroupsSupport
  /// </summary>
  public abstract partial class AddUsersGroupsSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogEditTeamModel>
  {
    #region Area and controller constants
    
    /// <summary>
    /// Gets the Area Name for the Area ProcedureProfile
    /// </summary>
    private const string AREA_NAME = "ProcedureProfile";
    
    /// <summary>
    /// Gets the Controller Name for the Controller AddUsersGroupsSupport
    /// </summary>
    private const string CONTROLLER_NAME = "AddUsersGroupsSupport";
    
    /// <summary>
    /// Gets the name of the View file for the Controller AddUsersGroupsSupport
    /// </summary>
    private const string VIEW_NAME = @"~/Areas/ProcedureProfile/Views/ProcedureProfileCatalogEditTeam/AddUsersGroupsSupportView.aspx";
    
    #endregion

    #region View Components
    
    /// <summary>
    /// Gets the Id of the frmMainForm element
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
    
    /// <summary>
    /// Gets the Id of the frmMainForm_tblContainerTable element
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTable;
    
    /// <summary>
    /// Gets the Id of the frmMainForm_tblContainerTable_trRow1 element
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrRow1;
    
    /// <summary>
    /// Gets the Id of the frmMainForm_tblContainerTable_trRow1_tdCell1 element
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1;
    
    /// <summary>
    /// Gets the Id of the frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable element
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
    
    /// <summary>
    /// Gets the Id of the frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle element
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle;
    
    /// <summary>
    /// Gets the Id of the frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle_tdCell1 element
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1;
    
    /// <summary>
    /// Gets the Id of the spnChooseTheUsersGroupsYouWantToAP2Gen element
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewPageTitle _spnChooseTheUsersGroupsYouWantToAP2Gen;
    
    /// <summary>
    /// Gets the Id of the frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator element
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator;
    
    /// <summary>
    /// Gets the Id of the frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator_tdCell1 element
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1;
    
    /// <summary>
    /// Gets the Id of the frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2 element
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2;
    
    /// <summary>
    /// Gets the Id of the frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2_tdCell1 element
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1;
    
    /// <summary>
    /// Gets the Id of the grdAvaiableUsersGroupsGrid element
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid _grdAvaiableUsersGroupsGrid;
    
    /// <summary>
    /// Gets the Id of the frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator3 element
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3;
    
    /// <summary>
    /// Gets the Id of the frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator3_tdCell1 element
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1;
    
    /// <summary>
    /// Gets the Id of the frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow3 element
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3;
    
    /// <summary>
    /// Gets the Id of the frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow3_tdCell1 element
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1;
    
    /// <summary>
    /// Gets the Id of the frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow3_tdCell1_divButtons element
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons;
    
    /// <summary>
    /// Gets the Id of the btnCancelGen element
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancelGen;
    
    /// <summary>
    /// Gets the Id of the btnAdd element
    /// </summary>
    protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnAdd;
    
    #endregion

    /// <summary>
    /// Gets the name of the Release
    /// </summary>
    public override string ReleaseName
    {
      // The credit calls in Index, Cancel and Add repeat this text as their own literal instead of
      // reading this property, so changing it here does not change what those calls record.
      get { return "BusinessLine"; }
    }
  
    #region Available Screen Codes in Breadcrumb
    /// <summary>
    /// Holder of the list of available screen codes for this controller and all of the actions
    /// </summary>
    private List<string> availableScreenCodes = null;

    #endregion

    /// <summary>
    /// Gets the name of the Area
    /// </summary>
    public override string AreaName
    {
      // The grid paginator's postback reads AREA_NAME, but the Cancel and Add triggers carry their
      // own "ProcedureProfile" literal, so changing the constant alone does not retarget the
      // buttons.
      get { return AREA_NAME; }
    }

    /// <summary>
    /// Gets the name of the Controller
    /// </summary>
    public override string ControllerName
    {
      // CONTROLLER_NAME is passed to CreditViewAction, but the paginator and the button triggers
      // use separate "AddUsersGroupsSupport" literals, so renaming the controller means updating
      // those strings as well.
      get { return CONTROLLER_NAME; }
    }

    /// <summary>
    /// Gets the name of the View file
    /// </summary>
    public override string ViewName
    {
      // The view path points into the ProcedureProfileCatalogEditTeam folder, which matches the
      // ProcedureProfileCatalogEditTeamModel this controller is typed on, not into a folder named
      // after this controller.
      get { return VIEW_NAME; }
    }

    /// <summary>
    /// Gets the Screen Code for this controller
    /// </summary>
    public override string ScreenCode
    {
      // This code prefixes the credit keys recorded on success: for Index the key becomes
      // "BusinessLine.ProcedureProfile.AddUsersGroups.AddUsersGroupsSupport.Index". The title,
      // grid and button constructors below use the same prefix followed by the element id.
      get { return @"BusinessLine.ProcedureProfile.AddUsersGroups"; }
    }

    #region Available Screen Codes in Breadcrumb
    /// <summary>
    /// Holder of the list of available screen codes for this controller and all of the actions
    /// </summary>
    public override List<string> BreadCrumbAvailabledScreenCodes()
    {
      // The list is built on the first call and kept in the field, so later calls on this
      // controller instance return the same List object. A caller that adds or removes entries
      // therefore changes what every later caller sees.
      if (availableScreenCodes == null)
      {
        // Five codes are stored in insertion order. The screen's own ScreenCode,
        // "BusinessLine.ProcedureProfile.AddUsersGroups", is not among them.
        availableScreenCodes = new List<string>();
        availableScreenCodes.Add(@"BusinessLine.ProcedureProfile.ProcedureProfileCatalogTeamManagement");
        availableScreenCodes.Add(@"BusinessLine.ProcedureProfile.ProcedureProfileOptions");
        availableScreenCodes.Add(@"BusinessLine.Tendering.Marketplace");
        availableScreenCodes.Add(@"Marketplace.Common.WorkArea");
        availableScreenCodes.Add(@"BusinessLine.ProcedureProfile.ProcedureProfileCatalogEditTeam");
      }

      return availableScreenCodes;
    }
    #endregion

    #region Main Form Elements Initialization Functions

    /// <summary>
    /// Method that initializes the frmMainForm element
    /// </summary>
    public virtual void InitializeMainFormElement()
    {
      // The null check means the tree is built at most once per field lifetime. A second
      // InitializeElements call, for example after a failed meta-action, finds the form already
      // set and returns without appending a second container table. Only CleanElements setting the
      // field back to null lets a fresh tree be built.
      if (_frmMainForm == null)
      {
        // The form is the root, so it has no ParentElement. It must be assigned before
        // InitializeMainFormContainerTableElement runs, because that initializer reads
        // _frmMainForm as the table's parent.
        _frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm(null);
        _frmMainForm.Controller = this;
        _frmMainForm.Id = @"frmMainForm";
        // The child collection is created before the recursive call, so the container table can be
        // appended to it as soon as the table returns.
        _frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

        // This one call builds every descendant in turn: container row and cell, inner table,
        // title, grid and both buttons. All element fields are therefore set by the time it
        // returns.
        InitializeMainFormContainerTableElement();
        _frmMainForm.ChildElements.Add(_frmMainFormTblContainerTable);

        // Only the root is placed in ViewData, under the key "frmMainForm". Every other element is
        // reached from it through ChildElements or Cells, so an element that is not linked into
        // that chain is not reachable from ViewData.
        ViewData[@"frmMainForm"] = _frmMainForm;

        // The Enter-key trigger is given the id that GetId returns for "btnAdd", not for
        // "btnCancelGen". The trigger stores only that id, so it does not depend on the _btnAdd
        // field itself.
        _frmMainForm.OnKeyPress.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementFormEnterKeyPressedTrigger(GetId(@"btnAdd")));
      }

    }
    
    /// <summary>
    /// Method that initializes the frmMainForm_tblContainerTable element
    /// </summary>
    public virtual void InitializeMainFormContainerTableElement()
    {
      // This follows the same once-only pattern as the form. ParentElement is read from
      // _frmMainForm, so calling this initializer before InitializeMainFormElement would leave the
      // table with a null parent.
      if (_frmMainFormTblContainerTable == null)
      {
        _frmMainFormTblContainerTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
        _frmMainFormTblContainerTable.Controller = this;
        _frmMainFormTblContainerTable.Id = @"frmMainForm_tblContainerTable";
        _frmMainFormTblContainerTable.CssClass = @"FormContainer";
        _frmMainFormTblContainerTable.ParentElement = _frmMainForm;
        _frmMainFormTblContainerTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

        // Tables and cells keep their children in ChildElements, while rows keep them in a
        // separate Cells collection. Each level therefore creates the collection its element type
        // exposes before appending the child.
        InitializeMainFormContainerTableRow1Element();
        _frmMainFormTblContainerTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1);
      }

    }
    
    /// <summary>
    /// Method that initializes the frmMainForm_tblContainerTable_trRow1 element
    /// </summary>
    public virtual void InitializeMainFormContainerTableRow1Element()
    {
      if (_frmMainFormTblContainerTableTrRow1 == null)
      {
        // The container row holds a single cell, which exists only to wrap the inner main table.
        _frmMainFormTblContainerTableTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
        _frmMainFormTblContainerTableTrRow1.Controller = this;
        _frmMainFormTblContainerTableTrRow1.Id = @"frmMainForm_tblContainerTable_trRow1";
        _frmMainFormTblContainerTableTrRow1.ParentElement = _frmMainFormTblContainerTable;
        _frmMainFormTblContainerTableTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

        InitializeMainFormContainerTableRow1Cell1Element();
        _frmMainFormTblContainerTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1);
      }

    }
    
    /// <summary>
    /// Method that initializes the frmMainForm_tblContainerTable_trRow1_tdCell1 element
    /// </summary>
    public virtual void InitializeMainFormContainerTableRow1Cell1Element()
    {
      if (_frmMainFormTblContainerTableTrRow1TdCell1 == null)
      {
        // The outer cell gets an empty child list first, so the inner table can be appended right
        // after InitializeMainFormContainerTableRow1Cell1MainTableElement builds it.
        _frmMainFormTblContainerTableTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
        _frmMainFormTblContainerTableTrRow1TdCell1.Controller = this;
        _frmMainFormTblContainerTableTrRow1TdCell1.Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1";
        _frmMainFormTblContainerTableTrRow1TdCell1.ParentElement = _frmMainFormTblContainerTableTrRow1;
        _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

        InitializeMainFormContainerTableRow1Cell1MainTableElement();
        _frmMainFormTblContainerTableTrRow1TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable);
      }

    }
    
    /// <summary>
    /// Method that initializes the frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable element
    /// </summary>
    public virtual void InitializeMainFormContainerTableRow1Cell1MainTableElement()
    {
      // The inner table, with CssClass "Form", holds the five content rows, which are built and
      // appended in pairs: title, separator, grid row, second separator, button row. ChildElements
      // keeps them in that order, so moving a pair changes where the row sits in the collection.
      if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable == null)
      {
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.Controller = this;
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable";
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.CssClass = @"Form";
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1;
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

        // Each row initializer reads this inner table's field as its parent, and that field was
        // assigned just above. The row calls must therefore stay after the table's own assignment.
        InitializeMainFormContainerTableRow1Cell1MainTableRowTitleElement();
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle);

        InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorElement();
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator);

        InitializeMainFormContainerTableRow1Cell1MainTableRow2Element();
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2);

        InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Element();
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3);

        InitializeMainFormContainerTableRow1Cell1MainTableRow3Element();
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3);
      }

    }
    
    /// <summary>
    /// Method that initializes the frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle element
    /// </summary>
    public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowTitleElement()
    {
      if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle == null)
      {
        // The title row has one cell, and that cell holds the page-title span.
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Controller = this;
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle";
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

        InitializeMainFormContainerTableRow1Cell1MainTableRowTitleCell1Element();
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1);
      }

    }
    
    /// <summary>
    /// Method that initializes the frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle_tdCell1 element
    /// </summary>
    public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowTitleCell1Element()
    {
      if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 == null)
      {
        // The cell's child list is created before the span initializer runs, so the span becomes
        // its only child.
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.Controller = this;
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowTitle_tdCell1";
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle;
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

        InitializeChooseTheUsersGroupsYouWantToAP2GenElement();
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1.ChildElements.Add(_spnChooseTheUsersGroupsYouWantToAP2Gen);
      }

    }
    
    /// <summary>
    /// Method that initializes the spnChooseTheUsersGroupsYouWantToAP2Gen element
    /// </summary>
    public virtual void InitializeChooseTheUsersGroupsYouWantToAP2GenElement()
    {
      if (_spnChooseTheUsersGroupsYouWantToAP2Gen == null)
      {
        
        // The constructor receives the screen code plus the element id. The same English sentence
        // is then used for help text, title and visible text, each in its own wrapper instance.
        _spnChooseTheUsersGroupsYouWantToAP2Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewPageTitle(@"BusinessLine.ProcedureProfile.AddUsersGroups.spnChooseTheUsersGroupsYouWantToAP2Gen");
        _spnChooseTheUsersGroupsYouWantToAP2Gen.Controller = this;
        _spnChooseTheUsersGroupsYouWantToAP2Gen.Id = @"spnChooseTheUsersGroupsYouWantToAP2Gen";
        _spnChooseTheUsersGroupsYouWantToAP2Gen.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1;
        _spnChooseTheUsersGroupsYouWantToAP2Gen.HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Choose the users groups you want to add");
        _spnChooseTheUsersGroupsYouWantToAP2Gen.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Choose the users groups you want to add");
        _spnChooseTheUsersGroupsYouWantToAP2Gen.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Choose the users groups you want to add");
        // This block runs only when Text is a StringFormatValueWrapper. Each inner value becomes
        // an object with an empty SentenceLabelTranslationCode and the value as
        // SentenceLabelTranslationMessage, or an empty string when the value is missing. The list
        // is serialized into data-sentencevalues; for example, a value "A" plus one missing value
        // gives messages "A" and "". For any other wrapper type, no attribute is set.
        if (_spnChooseTheUsersGroupsYouWantToAP2Gen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
          { List<object> values = new List<object>(); foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)_spnChooseTheUsersGroupsYouWantToAP2Gen.Text).Values) values.Add(new { SentenceLabelTranslationCode = string.Empty, SentenceLabelTranslationMessage = val.HasValue ? val.Value : string.Empty }); _spnChooseTheUsersGroupsYouWantToAP2Gen.Attributes["data-sentencevalues"] =  Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values); }
      }
    }
    
    /// <summary>
    /// Method that initializes the frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator element
    /// </summary>
    public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorElement()
    {
      if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator == null)
      {
        // The separator row holds one cell and no content of its own.
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.Controller = this;
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator";
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

        InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorCell1Element();
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1);
      }

    }
    
    /// <summary>
    /// Method that initializes the frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator_tdCell1 element
    /// </summary>
    public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparatorCell1Element()
    {
      if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 == null)
      {
        // Unlike the cells that hold content, this cell gets no ChildElements collection, because
        // nothing is appended to it.
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1.Controller = this;
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1.Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator_tdCell1";
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator;
      }

    }
    
    /// <summary>
    /// Method that initializes the frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2 element
    /// </summary>
    public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Element()
    {
      if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 == null)
      {
        // The grid row holds a single cell, which contains the users-groups grid.
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Controller = this;
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2";
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

        InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell1Element();
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1);
      }

    }
    
    /// <summary>
    /// Method that initializes the frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2_tdCell1 element
    /// </summary>
    public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell1Element()
    {
      if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 == null)
      {
        // The cell's child list exists before the grid is built, so the grid can be appended as
        // its only child.
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1.Controller = this;
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1.Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2_tdCell1";
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2;
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

        InitializeAvaiableUsersGroupsGridElement();
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1.ChildElements.Add(_grdAvaiableUsersGroupsGrid);
      }

    }
    
    /// <summary>
    /// Method that initializes the grdAvaiableUsersGroupsGrid element
    /// </summary>
    public virtual void InitializeAvaiableUsersGroupsGridElement()
    {
      if (_grdAvaiableUsersGroupsGrid == null)
      {
        // One empty wrapper instance is shared by HelpText and Title, so both properties point to
        // the same object rather than to two separate empty wrappers.
        var grdAvaiableUsersGroupsGridHelpeMessage = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"");
        _grdAvaiableUsersGroupsGrid = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGrid(@"BusinessLine.ProcedureProfile.AddUsersGroups.grdAvaiableUsersGroupsGrid");
        _grdAvaiableUsersGroupsGrid.Controller = this;
        _grdAvaiableUsersGroupsGrid.Id = @"grdAvaiableUsersGroupsGrid";
        // ValueNode is a delegate, so the grid reads this.Model.AvaiableUsersGroups each time it
        // invokes it, instead of capturing the node at this point. If the model's node is replaced
        // after initialization, the grid sees the new one.
        _grdAvaiableUsersGroupsGrid.ValueNode = () => this.Model.AvaiableUsersGroups;
        _grdAvaiableUsersGroupsGrid.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1;
        _grdAvaiableUsersGroupsGrid.HelpText = grdAvaiableUsersGroupsGridHelpeMessage;
        _grdAvaiableUsersGroupsGrid.Title = grdAvaiableUsersGroupsGridHelpeMessage;
        _grdAvaiableUsersGroupsGrid.TableCssClass = @"FenlalioGrid";
        // The grid is selectable with multi-selection, so each row gets a checkbox. The Add
        // trigger's selection argument asks for this grid's selection with MultiSelection set to
        // true.
        _grdAvaiableUsersGroupsGrid.IsSelectable = true;
        _grdAvaiableUsersGroupsGrid.IsMultiSelection = true;

        // A paginator is attached only when the node already holds a value. With a null Value,
        // Paginators stays as the grid created it and ActivePaginator is never assigned here.
        // InitializeModelAttributes puts an empty NodeBase in this node, which passes the check.
        if (this.Model.AvaiableUsersGroups.Value != null)
        {
          // The paginator is sized from the node's ChildNodesCount and HasMoreChildNodes as they
          // stand now, and is linked to this grid through the third argument.
          var _grdAvaiableUsersGroupsGridPaginator0 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewNumberedPaginatorGrid(this.Model.AvaiableUsersGroups.Value.ChildNodesCount, this.Model.AvaiableUsersGroups.Value.HasMoreChildNodes, _grdAvaiableUsersGroupsGrid);
          // Page changes post back to the AvaiableUsersGroupsGridGoToPage action of
          // AddUsersGroupsSupport in AREA_NAME. The action name string must stay identical to the
          // action method below, or page clicks will not reach it.
          _grdAvaiableUsersGroupsGridPaginator0.PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
          _grdAvaiableUsersGroupsGridPaginator0.PostBackTrigger.AreaName = AREA_NAME;
          _grdAvaiableUsersGroupsGridPaginator0.PostBackTrigger.ActionName = @"AvaiableUsersGroupsGridGoToPage";
          _grdAvaiableUsersGroupsGridPaginator0.PostBackTrigger.ControllerName = @"AddUsersGroupsSupport";
          
          _grdAvaiableUsersGroupsGrid.Paginators.Add(_grdAvaiableUsersGroupsGridPaginator0);
          _grdAvaiableUsersGroupsGrid.ActivePaginator = _grdAvaiableUsersGroupsGridPaginator0;
        }

        // This is the header for the checkbox column: blank text, no ordering display and a fixed
        // 5% width. Its Id, "grdAvaiableUsersGroupsGrid_thCheck", is the HeaderId that every row's
        // check cell points to.
        var _grdAvaiableUsersGroupsGridCheckHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(@"checkHeaderColumn");
        _grdAvaiableUsersGroupsGridCheckHeaderColumn.Id = @"grdAvaiableUsersGroupsGrid_thCheck";
        _grdAvaiableUsersGroupsGridCheckHeaderColumn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
        _grdAvaiableUsersGroupsGridCheckHeaderColumn.DisplayOrderBy = false;
        _grdAvaiableUsersGroupsGridCheckHeaderColumn.Width = new System.Web.UI.WebControls.Unit(@"5%");
        // The second header, for the group name, starts on this same line. Its Id must match the
        // HeaderId set on each row's name cell, and DisplayOrderBy is false on both headers, so
        // neither header shows ordering.
        _grdAvaiableUsersGroupsGrid.HeaderColumns.Add(_grdAvaiableUsersGroupsGridCheckHeaderColumn); var _grdAvaiableUsersGroupsGridUsersgroupNameP2GenHeaderColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(@"BusinessLine.ProcedureProfile.AddUsersGroups.tdUsersgroupNameP2Gen@");
        _grdAvaiableUsersGroupsGridUsersgroupNameP2GenHeaderColumn.Id = @"grdAvaiableUsersGroupsGrid_thUsersgroupName";
        _grdAvaiableUsersGroupsGridUsersgroupNameP2GenHeaderColumn.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Users group Name");
        _grdAvaiableUsersGroupsGridUsersgroupNameP2GenHeaderColumn.DisplayOrderBy = false;
        
        _grdAvaiableUsersGroupsGrid.HeaderColumns.Add(_grdAvaiableUsersGroupsGridUsersgroupNameP2GenHeaderColumn);

        // The row delegate receives a row index and an item node and builds one row. The row has a
        // check cell holding a checkbox and a hidden field, then a name cell holding the span from
        // InitializeUsersgroupNameP2GenElement. The index goes into the control ids, so each row's
        // controls get distinct ids.
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.UsersGroupModelValueNode> rowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.UsersGroupModelValueNode>((int rowIdxAvaiableUsersGroupsGrid, AlneDex.Mvc.Marketplace.ProcedureTeams.Models.UsersGroupModelValueNode item) =>
        {
          var grdAvaiableUsersGroupsGridRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(_grdAvaiableUsersGroupsGrid, rowIdxAvaiableUsersGroupsGrid, null);
          grdAvaiableUsersGroupsGridRow.Controller = this;
          // Visibility is copied from the grid's IsVisible at the moment the row is created, so
          // changing the grid's visibility later does not update rows that are already built.
          grdAvaiableUsersGroupsGridRow.IsVisible = _grdAvaiableUsersGroupsGrid.IsVisible;

          var _grdAvaiableUsersGroupsGridGrdAvaiableUsersGroupsGridtd_thCheck = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(grdAvaiableUsersGroupsGridRow, null);
          _grdAvaiableUsersGroupsGridGrdAvaiableUsersGroupsGridtd_thCheck.Id = @"grdAvaiableUsersGroupsGrid_tdCheck";
          _grdAvaiableUsersGroupsGridGrdAvaiableUsersGroupsGridtd_thCheck.HeaderId = @"grdAvaiableUsersGroupsGrid_thCheck";
          _grdAvaiableUsersGroupsGridGrdAvaiableUsersGroupsGridtd_thCheck.CssClass = @"GridSelectionCell";

          grdAvaiableUsersGroupsGridRow.Columns.Add(_grdAvaiableUsersGroupsGridGrdAvaiableUsersGroupsGridtd_thCheck);
          var _grdAvaiableUsersGroupsGridGrdAvaiableUsersGroupsGridchkCheckchk = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox(null);
          // The checkbox id carries the row index, so row 3 gives
          // "grdAvaiableUsersGroupsGrid_chkCheck_3". Name is the same for every row, so in a
          // standard HTML form post all checked boxes arrive under one field name.
          _grdAvaiableUsersGroupsGridGrdAvaiableUsersGroupsGridchkCheckchk.Id = string.Format(@"grdAvaiableUsersGroupsGrid_chkCheck_{0}", rowIdxAvaiableUsersGroupsGrid);
          _grdAvaiableUsersGroupsGridGrdAvaiableUsersGroupsGridchkCheckchk.IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
          _grdAvaiableUsersGroupsGridGrdAvaiableUsersGroupsGridchkCheckchk.Name = @"grdAvaiableUsersGroupsGrid_chkCheck";
          _grdAvaiableUsersGroupsGridGrdAvaiableUsersGroupsGridchkCheckchk.Controller = this;
          _grdAvaiableUsersGroupsGridGrdAvaiableUsersGroupsGridtd_thCheck.Elements.Add(_grdAvaiableUsersGroupsGridGrdAvaiableUsersGroupsGridchkCheckchk);

          var _grdAvaiableUsersGroupsGridGrdAvaiableUsersGroupsGridtd_thCheckHdfRowValue = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden(null);
          // The hidden field sits beside the checkbox. For row 3 its id is
          // "grdAvaiableUsersGroupsGrid_tdCheck_3_chkCheck_hdfRowValue", and, like the checkbox,
          // it shares one Name across all rows. No value is assigned to it in this method.
          _grdAvaiableUsersGroupsGridGrdAvaiableUsersGroupsGridtd_thCheckHdfRowValue.Id = string.Format(@"grdAvaiableUsersGroupsGrid_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxAvaiableUsersGroupsGrid);
          _grdAvaiableUsersGroupsGridGrdAvaiableUsersGroupsGridtd_thCheckHdfRowValue.Name = @"grdAvaiableUsersGroupsGrid_hdfRowValue";
          _grdAvaiableUsersGroupsGridGrdAvaiableUsersGroupsGridtd_thCheckHdfRowValue.Controller = this;
          // The hidden field is appended to the check cell, and the name column is created on the
          // same line. The name column's HeaderId ties it to the name header declared above.
          _grdAvaiableUsersGroupsGridGrdAvaiableUsersGroupsGridtd_thCheck.Elements.Add(_grdAvaiableUsersGroupsGridGrdAvaiableUsersGroupsGridtd_thCheckHdfRowValue); var _grdAvaiableUsersGroupsGridGrdAvaiableUsersGroupsGridtd_thUsersgroupNameResultTemplateColumn = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(grdAvaiableUsersGroupsGridRow, null);
          _grdAvaiableUsersGroupsGridGrdAvaiableUsersGroupsGridtd_thUsersgroupNameResultTemplateColumn.Id = @"grdAvaiableUsersGroupsGridtd_thUsersgroupName";
          _grdAvaiableUsersGroupsGridGrdAvaiableUsersGroupsGridtd_thUsersgroupNameResultTemplateColumn.HeaderId = @"grdAvaiableUsersGroupsGrid_thUsersgroupName";
          
          // The name span is built for each row by a virtual method that receives the column as
          // parent, the item and the row index. A subclass can therefore change how a group name
          // is shown without rewriting this delegate.
          grdAvaiableUsersGroupsGridRow.Columns.Add(_grdAvaiableUsersGroupsGridGrdAvaiableUsersGroupsGridtd_thUsersgroupNameResultTemplateColumn); var _grdAvaiableUsersGroupsGridUsersgroupNameP2GenResultTemplateControl = InitializeUsersgroupNameP2GenElement(_grdAvaiableUsersGroupsGridGrdAvaiableUsersGroupsGridtd_thUsersgroupNameResultTemplateColumn, item, rowIdxAvaiableUsersGroupsGrid);
          _grdAvaiableUsersGroupsGridGrdAvaiableUsersGroupsGridtd_thUsersgroupNameResultTemplateColumn.Elements.Add(_grdAvaiableUsersGroupsGridUsersgroupNameP2GenResultTemplateControl);          
          return grdAvaiableUsersGroupsGridRow;
        });
        // RowCreator pairs the delegate with this.Model.AvaiableUsersGroups evaluated now. This
        // differs from ValueNode above, which re-reads the node each time it is called.
        _grdAvaiableUsersGroupsGrid.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.UsersGroupModelValueNode, AlneDex.Mvc.Marketplace.ProcedureTeams.Models.UsersGroupModel>(this.Model.AvaiableUsersGroups, rowCreator);

        // A node identifier named "grdAvaiableUsersGroupsGrid" is attached only when the node is
        // not null and IsEnabled is true. A disabled node keeps whatever NodeId it already had.
        if (!object.ReferenceEquals(this.Model.AvaiableUsersGroups, null) && this.Model.AvaiableUsersGroups.IsEnabled)
        {
          var grdAvaiableUsersGroupsGridIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.AvaiableUsersGroups);
          grdAvaiableUsersGroupsGridIdentifier.Name = "grdAvaiableUsersGroupsGrid";
          this.Model.AvaiableUsersGroups.NodeId = grdAvaiableUsersGroupsGridIdentifier;
        }
      }
    }
    
    /// <summary>
    /// Method that initializes the usersgroupNameP2Gen RslTemplate element
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeUsersgroupNameP2GenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement usersgroupNameColumn, AlneDex.Mvc.Marketplace.ProcedureTeams.Models.UsersGroupModelValueNode item, int rowIdxAvaiableUsersGroupsGrid)
    {
      // This method has no null-check caching and returns a new span on every call, one for each
      // row. For row 2 the span id is "tdUsersgroupNameP2Gen_spn_2".
      var usersgroupNameP2GenResultTemplateControl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null);
      usersgroupNameP2GenResultTemplateControl.Controller = this;
      usersgroupNameP2GenResultTemplateControl.Id = string.Format(@"tdUsersgroupNameP2Gen_spn_{0}", rowIdxAvaiableUsersGroupsGrid);
      usersgroupNameP2GenResultTemplateControl.ParentElement = usersgroupNameColumn;
      // Text takes the item's Name only when both the item and its Name have values; otherwise
      // Text is null. With a null Text the type test that follows fails, so no data-sentencevalues
      // attribute is added and the span is returned with no text.
      usersgroupNameP2GenResultTemplateControl.Text = item.HasValue && item.Value.Name.HasValue ? item.Value.Name : null; if (usersgroupNameP2GenResultTemplateControl.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
      { List<object> values = new List<object>(); foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)usersgroupNameP2GenResultTemplateControl.Text).Values) values.Add(new { SentenceLabelTranslationCode = string.Empty, SentenceLabelTranslationMessage = val.HasValue ? val.Value : string.Empty }); usersgroupNameP2GenResultTemplateControl.Attributes["data-sentencevalues"] =  Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values); }

      return usersgroupNameP2GenResultTemplateControl;
    }
    
    /// <summary>
    /// Method that initializes the frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator3 element
    /// </summary>
    public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Element()
    {
      if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3 == null)
      {
        // The second separator row is built like the first: one cell with no content.
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3.Controller = this;
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3.Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator3";
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

        InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Cell1Element();
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1);
      }

    }
    
    /// <summary>
    /// Method that initializes the frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator3_tdCell1 element
    /// </summary>
    public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRowSeparator3Cell1Element()
    {
      if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1 == null)
      {
        // Like the first separator cell, this cell gets no ChildElements collection, because
        // nothing is placed in it.
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1.Controller = this;
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1.Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRowSeparator3_tdCell1";
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3;
      }

    }
    
    /// <summary>
    /// Method that initializes the frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow3 element
    /// </summary>
    public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow3Element()
    {
      if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3 == null)
      {
        // The last row of the inner table holds one cell, which contains the buttons div.
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3.Controller = this;
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3.Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow3";
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();

        InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1Element();
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1);
      }

    }
    
    /// <summary>
    /// Method that initializes the frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow3_tdCell1 element
    /// </summary>
    public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1Element()
    {
      if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1 == null)
      {
        // The cell's child list receives only the buttons div, which is built next.
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1.Controller = this;
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1.Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow3_tdCell1";
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3;
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

        InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1ButtonsElement();
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons);
      }

    }
    
    /// <summary>
    /// Method that initializes the frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow3_tdCell1_divButtons element
    /// </summary>
    public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow3Cell1ButtonsElement()
    {
      if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons == null)
      {
        // The buttons div uses the FenlalioButtonLine class. Cancel is appended before Add, so
        // ChildElements holds them in that order.
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.Controller = this;
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.Id = @"frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow3_tdCell1_divButtons";
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.CssClass = @"FenlalioButtonLine";
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1;
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();

        InitializeCancelGenElement();
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.ChildElements.Add(_btnCancelGen);

        InitializeAddElement();
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons.ChildElements.Add(_btnAdd);
      }

    }
    
    /// <summary>
    /// Method that initializes the btnCancelGen element
    /// </summary>
    public virtual void InitializeCancelGenElement()
    {
      if (_btnCancelGen == null)
      {
        
        // The button code is the screen code plus "btnCancelGen", and text, title and help text
        // all read "Cancel".
        _btnCancelGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(@"BusinessLine.ProcedureProfile.AddUsersGroups.btnCancelGen");
        _btnCancelGen.Controller = this;
        _btnCancelGen.Id = @"btnCancelGen";
        _btnCancelGen.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons;
        _btnCancelGen.HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Cancel");
        _btnCancelGen.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Cancel");
        _btnCancelGen.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Cancel");
        if (_btnCancelGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
          { List<object> values = new List<object>(); foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)_btnCancelGen.Text).Values) values.Add(new { SentenceLabelTranslationCode = string.Empty, SentenceLabelTranslationMessage = val.HasValue ? val.Value : string.Empty }); _btnCancelGen.Attributes["data-sentencevalues"] =  Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values); }

        // Clicking Cancel sends an AJAX GET to the Cancel action and blocks the form while the
        // call runs. No arguments are sent, which matches the parameterless Cancel action.
        _btnCancelGen.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
          { 
            AreaName =  @"ProcedureProfile",
            ControllerName = @"AddUsersGroupsSupport",
            ActionName = @"Cancel",
            UseAjax = true,
            BlockForm = true,
            Method = System.Web.Mvc.HttpVerbs.Get,
          });
        // The service action key is the controller name plus the action,
        // "AddUsersGroupsSupport.Cancel". This is the same string that the Cancel action passes to
        // HasCreditsToPerformAction.
        GetServiceActionConfiguration(new [] { @"AddUsersGroupsSupport.Cancel" }, _btnCancelGen);}
    }
    
    /// <summary>
    /// Method that initializes the btnAdd element
    /// </summary>
    public virtual void InitializeAddElement()
    {
      if (_btnAdd == null)
      {
        
        // The button code is the screen code plus "btnAdd". This is the element whose id the
        // form's Enter-key trigger targets.
        _btnAdd = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(@"BusinessLine.ProcedureProfile.AddUsersGroups.btnAdd");
        _btnAdd.Controller = this;
        _btnAdd.Id = @"btnAdd";
        _btnAdd.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons;
        _btnAdd.HelpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Add");
        _btnAdd.Title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Add");
        _btnAdd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"Add");
        if (_btnAdd.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
          { List<object> values = new List<object>(); foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)_btnAdd.Text).Values) values.Add(new { SentenceLabelTranslationCode = string.Empty, SentenceLabelTranslationMessage = val.HasValue ? val.Value : string.Empty }); _btnAdd.Attributes["data-sentencevalues"] =  Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values); }

        // Add sends an AJAX POST and blocks the form. Its one argument is named
        // "grdAvaiableUsersGroupsGridSelection", the parameter name of the Add action, so ASP.NET
        // MVC binds the grid selection to that parameter by name. Renaming either side breaks the
        // binding, and the parameter then receives null.
        _btnAdd.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger()
          { 
            AreaName =  @"ProcedureProfile",
            ControllerName = @"AddUsersGroupsSupport",
            ActionName = @"Add",
            UseAjax = true,
            BlockForm = true,
            Method = System.Web.Mvc.HttpVerbs.Post,
            Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[]
              { 
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument() { Name = "grdAvaiableUsersGroupsGridSelection", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue() { GridId = GetId("grdAvaiableUsersGroupsGrid"), MultiSelection = true } },
              }),
          });
        // The key "AddUsersGroupsSupport.Add" matches the string the Add action passes to
        // HasCreditsToPerformAction.
        GetServiceActionConfiguration(new [] { @"AddUsersGroupsSupport.Add" }, _btnAdd);}
    }
    #endregion		
    /// <summary>
    /// Method that initializes all of the View Components for the View
    /// </summary>
    public override void InitializeElements()
    {
      // The base setup runs first, then the element tree, then the OnAfterInitializeElements hook.
      // The hook therefore runs after InitializeMainFormElement has set every element field it
      // builds.
      base.InitializeElements();
    
      InitializeMainFormElement();
    
      this.OnAfterInitializeElements();
    }
    
    /// <summary>
    /// Method that should be called from the OnResultExecuted of the controller, to clean up the View Components
    /// </summary>
    protected virtual void CleanElements()
    {
      // Setting a field back to null is what allows its initializer to build a new element on the
      // next InitializeElements call. Each initializer returns early while its field still holds
      // an element from the previous result.
      _frmMainForm = null;
      _frmMainFormTblContainerTable = null;
      _frmMainFormTblContainerTableTrRow1 = null;
      _frmMainFormTblContainerTableTrRow1TdCell1 = null;
      _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = null;
      _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitle = null;
      _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowTitleTdCell1 = null;
      _spnChooseTheUsersGroupsYouWantToAP2Gen = null;
      _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator = null;
      _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparatorTdCell1 = null;
      _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 = null;
      _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 = null;
      _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3 = null;
      _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRowSeparator3TdCell1 = null;
      _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3 = null;
      _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1 = null;
      _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow3TdCell1DivButtons = null;
      _btnCancelGen = null;
      _btnAdd = null;}
    
    #region Set default model method

    /// <summary>
    /// Method that sets the default model values for a new controller
    /// </summary>
    protected override void SetModelDefaultValues()
    {
      // The default is applied only when the value is missing. A value that is already present,
      // whether true or false, is left as it is.
      if (!Model.UserHasFullPermission.HasValue)
      {
        Model.UserHasFullPermission.Value = false;
      }
    }
    #endregion

    #region Model attributes initialization
    
    /// <summary>
    /// Method that initializes the model attribute values
    /// </summary>
    protected override void InitializeModelAttributes()
    {
      // CurrentTeam gets a fresh model first, because the lines below assign ProcedureDocuments
      // and ApprovalWorkflowHooks on its Value. Moving those two lines above this one would
      // dereference a team that has not been assigned.
      Model.CurrentTeam.Value = new AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModel();
      // Each collection attribute gets a new, empty NodeBase. Four of the eight NodeBases assigned
      // here also call InitializeChildNodes; the others are left with only the NodeBase.
      Model.UsersGroups.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.UsersGroupModelValueNode>();
      Model.UsersGroups.Value.InitializeChildNodes();
      // This is the node the grid pages over. Once it is assigned, the Value check in
      // InitializeAvaiableUsersGroupsGridElement passes and a paginator is attached.
      Model.AvaiableUsersGroups.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.UsersGroupModelValueNode>();
      Model.AvaiableUsersGroups.Value.InitializeChildNodes();
      Model.SelectedUsersGroups.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.UsersGroupModelValueNode>();
      Model.SelectedUsersGroups.Value.InitializeChildNodes();
      Model.CurrentTeam.Value.ProcedureDocuments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamDocumentModelValueNode>();
      Model.CurrentTeam.Value.ApprovalWorkflowHooks.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Workflow.Models.ProcedureWorkflowHookModelValueNode>();
      Model.AvaiableWorkflows.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Workflow.Models.GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNode>();
      Model.AvailableWorkflowsInMemory.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Workflow.Models.GetActiveApprovalWorkflowByCompanyAndGlobalQueryResultSetModelValueNode>();
      // The search criteria are a plain parameters model, not a NodeBase, so no
      // InitializeChildNodes call follows.
      Model.BUsToAddSearchCriteria.Value = new AlneDex.Mvc.Marketplace.Businessunits.Models.GetBusinessUnitsByNameQueryParametersModel();
      Model.SelectedUsersDocumentAccess.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
      Model.SelectedUsersDocumentAccess.Value.InitializeChildNodes();
    }
    #endregion

    #region Fill Model With Form Data

    /// <summary>
    /// Method to fill the model data with the form data for the mainForm form
    /// </summary>
    /// <param name="frmData">The date from the form</param>
    public virtual void FillModelWithMainFormFormData(System.Web.Mvc.FormCollection frmData)
    {
      //Do nothing for now
    }

    /// <summary>
    /// Method that updates the reference data version norm for the page
    /// </summary>
    private void MainFormUpdateReferenceDataVersionNorm()
    {
      //Do nothing
    }

    /// <summary>
    /// Update the MainForm extensible attributes
    /// </summary>
    private void MainFormExtensibleAttributesUpdate()
    {
      //DO NOTHING FOR NOW
    }
    #endregion

    #region View Actions
    
    /// <summary>
    ///  Controller action responsible for the showing of Index
    /// </summary>
    [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
    public System.Web.Mvc.ActionResult Index()
    {
      // With no model, the action closes the modal at once, skipping the credit check, the
      // meta-actions and element initialization.
      if (this.Model == null)
      {
        return this.CloseModal();
      }

      // EmptyResult is the fallback value. An AJAX request that fails the credit check or the
      // before meta-action returns it, because the view is rendered only for non-AJAX requests.
      System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
      // The credit check uses the key "AddUsersGroupsSupport.Index". The key recorded on success
      // is longer, because it is built from ScreenCode.
      if (this.HasCreditsToPerformAction("AddUsersGroupsSupport.Index"))
      {
        if (ExecuteBeforeActionMetaAction("Index"))
        {
          result = IndexInternal();
          // The after meta-action runs whenever IndexInternal returns. The credit is recorded only
          // if IsActionSuccesful reports success after both steps.
          ExecuteAfterActionMetaAction("Index");
          if (IsActionSuccesful())
          {
            // The recorded key here is ScreenCode plus ".AddUsersGroupsSupport.Index", which gives
            // "BusinessLine.ProcedureProfile.AddUsersGroups.AddUsersGroupsSupport.Index".
            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddUsersGroupsSupport.Index", CONTROLLER_NAME, "BusinessLine");
          }
        }
        else
        {
          // When the before meta-action fails, a message is added. A non-AJAX request still gets
          // the full view, with InitializeElements called first so the element tree exists for
          // rendering.
          AddExecuteBeforeActionFailedMessage("Index");
          if (!this.Request.IsAjaxRequest())
          {
            this.InitializeElements();
            result = View(ViewName, this.Model);
          }
        }
      }
      else
      {
        // Insufficient credits follow the same pattern: a message is added, and a full view is
        // returned only for non-AJAX requests.
        AddCreditsInsufficientMessage();
        if (!this.Request.IsAjaxRequest())
        {
          this.InitializeElements();
          result = View(ViewName, this.Model);
        }
      }

      return result;
    }

    /// <summary>
    /// Internal function to handle the action Index
    /// This method is called from Index as its first operation
    /// This method should be overridden to initialize an view bags or other view preparation needed
    /// </summary>
    protected virtual System.Web.Mvc.ActionResult IndexInternal()
    {
      // Elements are built before InitializeViewActions runs, and then the view at ViewName is
      // rendered with the current model.
      this.InitializeElements();
      this.InitializeViewActions();
      return View(ViewName, this.Model);
    }
    
    /// <summary>
    ///  Controller action responsible for the showing of Cancel
    /// </summary>
    [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
    public System.Web.Mvc.ActionResult Cancel()
    {
      // Cancel repeats the Index sequence with its own credit key. A missing model leads to the
      // same CloseModal result that CancelInternal returns by default.
      if (this.Model == null)
      {
        return this.CloseModal();
      }

      System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
      if (this.HasCreditsToPerformAction("AddUsersGroupsSupport.Cancel"))
      {
        if (ExecuteBeforeActionMetaAction("Cancel"))
        {
          // CancelInternal is called only after the credit check and the before meta-action have
          // both passed, and the after meta-action follows it.
          result = CancelInternal();
          ExecuteAfterActionMetaAction("Cancel");
          if (IsActionSuccesful())
          {
            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddUsersGroupsSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("Cancel");
          if (!this.Request.IsAjaxRequest())
          {
            this.InitializeElements();
            result = View(ViewName, this.Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();
        if (!this.Request.IsAjaxRequest())
        {
          this.InitializeElements();
          result = View(ViewName, this.Model);
        }
      }

      return result;
    }

    /// <summary>
    /// Internal function to handle the action Cancel
    /// This method is called from Cancel as its first operation
    /// This method should be overridden to initialize an view bags or other view preparation needed
    /// </summary>
    protected virtual System.Web.Mvc.ActionResult CancelInternal()
    {
      // By default, Cancel returns CloseModal and renders no view, so the element tree is not
      // built on this path.
      return this.CloseModal();
    }
    
    /// <summary>
    ///  Controller action responsible for the showing of Add
    /// </summary>
    [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Post)]
    public System.Web.Mvc.ActionResult Add(string grdAvaiableUsersGroupsGridSelection)
    {
      // The selection step runs before the model null check and before the credit check, and only
      // when model storage is enabled. UpdateCurrentContextUrl follows it inside the same branch.
      if (this.ModelStorageEnabled)
      {
        ProcessAddSelectionArguments(grdAvaiableUsersGroupsGridSelection);
          this.UpdateCurrentContextUrl();
      }
      // Without a model, the action closes the modal even if the selection step above has already
      // run.
      if (this.Model == null)
      {
        return this.CloseModal();
      }

      System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
      // This is the same sequence as Index, keyed "AddUsersGroupsSupport.Add". On success the
      // recorded key is ScreenCode plus ".AddUsersGroupsSupport.Add".
      if (this.HasCreditsToPerformAction("AddUsersGroupsSupport.Add"))
      {
        if (ExecuteBeforeActionMetaAction("Add"))
        {
          result = AddInternal();
          ExecuteAfterActionMetaAction("Add");
          if (IsActionSuccesful())
          {
            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".AddUsersGroupsSupport.Add", CONTROLLER_NAME, "BusinessLine");
          }
        }
        else
        {
          AddExecuteBeforeActionFailedMessage("Add");
          if (!this.Request.IsAjaxRequest())
          {
            this.InitializeElements();
            result = View(ViewName, this.Model);
          }
        }
      }
      else
      {
        AddCreditsInsufficientMessage();
        if (!this.Request.IsAjaxRequest())
        {
          this.InitializeElements();
          result = View(ViewName, this.Model);
        }
      }

      return result;
    }

    /// <summary>
    /// Internal function to handle the action Add
    /// This method is called from Add as its first operation
    /// This method should be overridden to initialize an view bags or other view preparation needed
    /// </summary>
    protected virtual System.Web.Mvc.ActionResult AddInternal()
    {
      // By default Add re-renders the screen the same way Index does: elements, then view actions,
      // then the view.
      this.InitializeElements();
      this.InitializeViewActions();
      return View(ViewName, this.Model);
    }

    /// <summary>
    ///  Controller action responsible for processing the arguments for the selection Arguments for  received on the action Add
    /// </summary>
    protected virtual void ProcessAddSelectionArguments(string grdAvaiableUsersGroupsGridSelection)
    {
      //DO NOTHING SINCE THIS ACTION DOES NOT HAS THE MARK FOR PROCESSING DATASHEET SELECTION
    }
    
    /// <summary>
    ///  Controller action responsible for the refresh of the Grid grdAvaiableUsersGroupsGrid
    /// </summary>
    [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Post)]
    public System.Web.Mvc.ActionResult AvaiableUsersGroupsGridGoToPage(int startIdx, int endIdx, int pageNumber, System.Nullable<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureProfileCatalogEditTeamInitActionEnum>currentInitAction, string grdAvaiableUsersGroupsGridSelection)
    {
      // The model is initialized here only when storage is disabled and there is no model.
      // AvoidCallingInitTransaction is set first, so InitializeModel runs with that flag already
      // on. When storage is enabled, this action does not initialize a missing model.
      if (!this.ModelStorageEnabled && this.Model == null)
      {
        this.AvoidCallingInitTransaction = true;
        this.InitializeModel();
      }

      // The start index, end index and page number are forwarded to the inner method. The
      // paginator built in the grid initializer posts to this action.
      return AvaiableUsersGroupsGridGoToPageInternal(startIdx, endIdx, pageNumber);
    }
      
    /// <summary>
    ///  Controller action responsible for the order of the Grid grdAvaiableUsersGroupsGrid
    /// </summary>
    [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
    public System.Web.Mvc.ActionResult AvaiableUsersGroupsGridOrderBy(string columnId, string sort, string grdAvaiableUsersGroupsGridSelection)
    {
      // All three arguments are forwarded unchanged. The default inner method returns an
      // EmptyResult, so the action returns no content unless that method is overridden.
      return AvaiableUsersGroupsGridOrderByInternal(columnId, sort, grdAvaiableUsersGroupsGridSelection);
    }
    
    /// <summary>
    /// Internal function to handle the action AvaiableUsersGroupsGridOrderBy
    /// This method is called from AvaiableUsersGroupsGridOrderBy as it first operation
    /// This method should be overridden to initialize an view bags or other view preparation needed
    /// </summary>
    protected virtual System.Web.Mvc.ActionResult AvaiableUsersGroupsGridOrderByInternal(string columnId, string sort, string grdAvaiableUsersGroupsGridSelection)
    {
      // Ordering by default returns an empty result and leaves the model and the grid untouched.
      return new System.Web.Mvc.EmptyResult();
    }
    #endregion
    #region IsSupportController

    /// <summary>
    /// Flag to set if this Controller is a Support Controller, Support Controllers are Controllers that provide services
    /// to other layouts, tehy should not have any viewable pages, only actions
    /// </summary>
    public override bool IsSupportController
    {
      // This property returns true unconditionally, whatever the request or the model.
      get { return true; }
    }
    #endregion
  }
}

#pragma warning restore 1591
