/*
 * Builds and serves a screen that lists procedures open for selection in a grid, with a Select
 * button on each row that calls the SelectProcedure action by Ajax. ValidateProceduresToSelect is
 * the entry action: it may build a fresh model, checks credits and a before-action hook, loads the
 * model and renders the view. InitModelInternal fills the model from one ProcedureProfile service
 * call through FillModel. The view tree is built top-down and lazily: each Initialize...Element
 * method creates its node only while its field is null, runs its child's initializer, then adds
 * that child, so a field that is already set is reused as is. The model's perspective, Default or
 * Update, chooses the page and package ids.
 */
namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
    using System;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    
    /// <summary>
    /// Abstract controller bound to ProcedureTypeSelectionEditModel through the base class; nearly
    /// every member is virtual or protected so a subclass can replace single elements, hooks or the
    /// Internal action bodies without rewriting the public actions.
    /// </summary>
    public abstract class ProcedureTypeSelectionEditControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeSelectionEditModel>
    {
       /// <summary>
       /// Used both by AreaName and by the Select button's click trigger, so changing it moves the
       /// route for the screen and for the button together.
       /// </summary>
       private const string AREA_NAME = "ProcedureProfile";

       private const string CONTROLLER_NAME = "ProcedureTypeSelectionEdit";

       private const string VIEW_NAME = "ProcedureTypeSelectionEdit";

       /// <summary>
       /// Read by CreateModel, which passes it on even when null, and by
       /// ValidateProceduresToSelect, which falls back to the enum value 1 when it has no value.
       /// </summary>
       private Nullable<ProcedureTypeSelectionEditPerspectiveEnum> _currentPerspective;

       /// <summary>
       /// Root of the element tree; once built it is also published in ViewData under
       /// "frmMainForm".
       /// </summary>
       protected MVCViewForm _frmMainForm;

       protected MVCViewFieldSet _fdsProcedureTypeSelectionP2Gen;

       protected MVCViewTable _fdsProcedureTypeSelectionP2GenTblAvailableProceduresTable;

       protected MVCViewTableRow _fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowHelp;

       protected MVCViewTableCell _fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowHelpTdCell1;

       protected MVCViewSpan _spnHereIsAListOfDocumentsYouCanAsGen;

       protected MVCViewTableRow _fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowSeparator;

       protected MVCViewTableCell _fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowSeparatorTdCell1;

       protected MVCViewTableRow _fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRow1;

       protected MVCViewTableCell _fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRow1TdCell1;

       /// <summary>
       /// Grid whose rows come from Model.ProcedureAvailableToSelectList, one row per list item.
       /// </summary>
       protected MVCViewGrid _grdAvailableProcedures;

       /// <summary>
       /// Holds the procedureUniqueIdentifier query argument of the last ValidateProceduresToSelect
       /// call; it is public through the matching property.
       /// </summary>
       private string _validateProceduresToSelectProcedureUniqueIdentifier;

       /// <summary>
       /// Holds the procedureUniqueName argument of the last SelectProcedure call, which each row's
       /// Select button sends.
       /// </summary>
       private string _selectProcedureProcedureUniqueName;

       /// <summary>
       /// Created on first use by BreadCrumbAvailabledScreenCodes and left empty by the code here.
       /// </summary>
       private System.Collections.Generic.List<string> availableScreenCodes;
       

       public override string ReleaseName
       {
           get
           {
               return "BusinessLine";
           }
       }
        
       public override string AreaName
       {
           get
           {
               return AREA_NAME;
           }
       }
        
       public override string ControllerName
       {
           get
           {
               return "ProcedureTypeSelectionEdit";
           }
       }
        
       public override string ViewName
       {
           get
           {
               return "ProcedureTypeSelectionEdit";
           }
       }
        
       /// <summary>
       /// Screen key; SelectProcedure prefixes it to the credit key, giving
       /// "BusinessLine.ProcedureProfile.ProcedureTypeSelectionEdit.ProcedureTypeSelectionEdit.SelectProcedure",
       /// and InitModelInternal uses it to look up the page label.
       /// </summary>
       public override string ScreenCode
       {
           get
           {
               return "BusinessLine.ProcedureProfile.ProcedureTypeSelectionEdit";
           }
       }

       public string ValidateProceduresToSelectProcedureUniqueIdentifier
       {
           get
           {
               return _validateProceduresToSelectProcedureUniqueIdentifier;
           }
           set
           {
               this._validateProceduresToSelectProcedureUniqueIdentifier = value;
           }
       }

       public string SelectProcedureProcedureUniqueName
       {
           get
           {
               return _selectProcedureProcedureUniqueName;
           }
           set
           {
               this._selectProcedureProcedureUniqueName = value;
           }
       }

       /// <summary>
       /// Creates the list on the first call and returns that same instance afterwards, so entries
       /// a caller adds stay for the life of this controller instance.
       /// </summary>
       public override List<string> BreadCrumbAvailabledScreenCodes()
       {
          if(this.availableScreenCodes == null)
          {
             this.availableScreenCodes = new List<string>();
          }
          return this.availableScreenCodes;
       }
       
       /// <summary>
       /// Entry point of the tree build; the whole subtree and the ViewData entry are set only on
       /// the first call, and later calls do nothing until CleanElements clears the field.
       /// </summary>
       public virtual void InitializeMainFormElement()
       {
          if((this._frmMainForm == null))
          {
            this._frmMainForm = new MVCViewForm();
            this._frmMainForm.Controller = this;
            this._frmMainForm.Id = "frmMainForm";
            this._frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The child initializer must run before the Add, otherwise a null fieldset would be
            // added to the form.
            this.InitializeProcedureTypeSelectionP2GenElement();
            this._frmMainForm.ChildElements.Add(this._fdsProcedureTypeSelectionP2Gen);
            this.ViewData["frmMainForm"] = _frmMainForm;
          }
       }
       
       /// <summary>
       /// Builds the fieldset that frames the table; one text wrapper serves as help text, title
       /// and legend, and SentenceCode gives the key under which that help text can be looked up.
       /// </summary>
       public virtual void InitializeProcedureTypeSelectionP2GenElement()
       {
          if((this._fdsProcedureTypeSelectionP2Gen == null))
          {
            StringValueWrapper fdsProcedureTypeSelectionP2GenHelpTextWrapper = new StringValueWrapper("List of Required Documents");
            this._fdsProcedureTypeSelectionP2Gen = new MVCViewFieldSet("BusinessLine.ProcedureProfile.ProcedureTypeSelectionEdit.fdsProcedureTypeSelectionP2Gen");
            this._fdsProcedureTypeSelectionP2Gen.Controller = this;
            this._fdsProcedureTypeSelectionP2Gen.Id = "fdsProcedureTypeSelectionP2Gen";
            // The parent is read from _frmMainForm at this moment, so calling this method before
            // InitializeMainFormElement leaves ParentElement null.
            this._fdsProcedureTypeSelectionP2Gen.ParentElement = this._frmMainForm;
            this._fdsProcedureTypeSelectionP2Gen.HelpText = fdsProcedureTypeSelectionP2GenHelpTextWrapper;
            this._fdsProcedureTypeSelectionP2Gen.Title = fdsProcedureTypeSelectionP2GenHelpTextWrapper;
            this._fdsProcedureTypeSelectionP2Gen.Legend = fdsProcedureTypeSelectionP2GenHelpTextWrapper;
            this._fdsProcedureTypeSelectionP2Gen.SentenceCode = "BusinessLine.ProcedureProfile.ProcedureTypeSelectionEdit.fdsProcedureTypeSelectionP2Gen.ScreenElementHelpText";
            this._fdsProcedureTypeSelectionP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            this.InitializeProcedureTypeSelectionP2GenAvailableProceduresTableElement();
            this._fdsProcedureTypeSelectionP2Gen.ChildElements.Add(this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTable);
          }
       }
       
       /// <summary>
       /// Builds the table and adds its rows in a fixed order: the help row, then the separator
       /// row, then the row that holds the grid.
       /// </summary>
       public virtual void InitializeProcedureTypeSelectionP2GenAvailableProceduresTableElement()
       {
          if((this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTable == null))
          {
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTable = new MVCViewTable();
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTable.Controller = this;
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTable.Id = "fdsProcedureTypeSelectionP2Gen_tblAvailableProceduresTable";
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTable.ParentElement = this._fdsProcedureTypeSelectionP2Gen;
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            this.InitializeProcedureTypeSelectionP2GenAvailableProceduresTableRowHelpElement();
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTable.ChildElements.Add(this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowHelp);
            this.InitializeProcedureTypeSelectionP2GenAvailableProceduresTableRowSeparatorElement();
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTable.ChildElements.Add(this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowSeparator);
            this.InitializeProcedureTypeSelectionP2GenAvailableProceduresTableRow1Element();
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTable.ChildElements.Add(this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRow1);
          }
       }
       
       /// <summary>
       /// Help row with a single cell; as elsewhere, the cell is initialized before it is added so
       /// the Add never receives null.
       /// </summary>
       public virtual void InitializeProcedureTypeSelectionP2GenAvailableProceduresTableRowHelpElement()
       {
          if((this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowHelp == null))
          {
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowHelp = new MVCViewTableRow();
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowHelp.Controller = this;
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowHelp.Id = "fdsProcedureTypeSelectionP2Gen_tblAvailableProceduresTable_trRowHelp";
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowHelp.ParentElement = this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTable;
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowHelp.Cells = new MVCViewTableCellCollection();
            this.InitializeProcedureTypeSelectionP2GenAvailableProceduresTableRowHelpCell1Element();
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowHelp.Cells.Add(this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowHelpTdCell1);
          }
       }
       
       /// <summary>
       /// Single cell spanning two columns that holds the instruction span.
       /// </summary>
       public virtual void InitializeProcedureTypeSelectionP2GenAvailableProceduresTableRowHelpCell1Element()
       {
          if((this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowHelpTdCell1 == null))
          {
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowHelpTdCell1 = new MVCViewTableCell();
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowHelpTdCell1.Controller = this;
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowHelpTdCell1.Id = "fdsProcedureTypeSelectionP2Gen_tblAvailableProceduresTable_trRowHelp_tdCell1";
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowHelpTdCell1.ParentElement = this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowHelp;
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowHelpTdCell1.ColumnSpan = new IntValueWrapper(2);
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowHelpTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            this.InitializeHereIsAListOfDocumentsYouCanAsGenElement();
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowHelpTdCell1.ChildElements.Add(this._spnHereIsAListOfDocumentsYouCanAsGen);
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowHelpTdCell1.ColumnSpan = new IntValueWrapper(2);
          }
       }

       /// <summary>
       /// Builds the instruction span; the same wrapper is used for help text, title and visible
       /// text.
       /// </summary>
       public virtual void InitializeHereIsAListOfDocumentsYouCanAsGenElement()
       {
          if((this._spnHereIsAListOfDocumentsYouCanAsGen == null))
          {
            StringValueWrapper spnHereIsAListOfDocumentsYouCanAsGenHelpTextWrapper = new StringValueWrapper("Here is a list of documents you can ask your tenderers to provide. Please mark on the left column of the list which ones you would like to ask for. If you need any document that is not listed bellow you can add at the bottom clicking on \"Add Other Documents\"");
            this._spnHereIsAListOfDocumentsYouCanAsGen = new MVCViewSpan("BusinessLine.ProcedureProfile.ProcedureTypeSelectionEdit.spnHereIsAListOfDocumentsYouCanAsGen");
            this._spnHereIsAListOfDocumentsYouCanAsGen.Controller = this;
            this._spnHereIsAListOfDocumentsYouCanAsGen.Id = "spnHereIsAListOfDocumentsYouCanAsGen";
            this._spnHereIsAListOfDocumentsYouCanAsGen.ParentElement = this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowHelpTdCell1;
            this._spnHereIsAListOfDocumentsYouCanAsGen.HelpText = spnHereIsAListOfDocumentsYouCanAsGenHelpTextWrapper;
            this._spnHereIsAListOfDocumentsYouCanAsGen.Title = spnHereIsAListOfDocumentsYouCanAsGenHelpTextWrapper;
            this._spnHereIsAListOfDocumentsYouCanAsGen.Text = spnHereIsAListOfDocumentsYouCanAsGenHelpTextWrapper;
            // Runs only when the assigned text wrapper is a StringFormatValueWrapper; the format
            // values are then serialized into the data-sentencevalues attribute.
            if((this._spnHereIsAListOfDocumentsYouCanAsGen.Text is StringFormatValueWrapper))
            {
               List<object> sentenceValues = new List<object>();
               StringFormatValueWrapper spnHereIsAListOfDocumentsYouCanAsGenHelpTextStringFormatValueWrapper = (this._spnHereIsAListOfDocumentsYouCanAsGen.Text as StringFormatValueWrapper);
               // Each format value becomes an object with an empty Text; a value with no content
               // becomes an empty string, so values "a" and none give
               // [{Text:"",Value:"a"},{Text:"",Value:""}].
               foreach (IValueWrapper<string> wrapper in spnHereIsAListOfDocumentsYouCanAsGenHelpTextStringFormatValueWrapper.Values)
               {
                  sentenceValues.Add(new
                  {
                     Text = string.Empty, Value =  ( wrapper.HasValue ) 
                     ? wrapper.Value : string.Empty 
                  });
               }
               this._spnHereIsAListOfDocumentsYouCanAsGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
          }
       }
       
       /// <summary>
       /// Separator row between the help row and the grid row, holding one empty cell.
       /// </summary>
       public virtual void InitializeProcedureTypeSelectionP2GenAvailableProceduresTableRowSeparatorElement()
       {
          if((this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowSeparator == null))
          {
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowSeparator = new MVCViewTableRow();
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowSeparator.Controller = this;
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowSeparator.Id = "fdsProcedureTypeSelectionP2Gen_tblAvailableProceduresTable_trRowSeparator";
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowSeparator.ParentElement = this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTable;
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowSeparator.Cells = new MVCViewTableCellCollection();
            this.InitializeProcedureTypeSelectionP2GenAvailableProceduresTableRowSeparatorCell1Element();
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowSeparator.Cells.Add(this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowSeparatorTdCell1);
          }
       }
       
       /// <summary>
       /// The separator cell has no child elements; its only setting is the two-column span.
       /// </summary>
       public virtual void InitializeProcedureTypeSelectionP2GenAvailableProceduresTableRowSeparatorCell1Element()
       {
          if((this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowSeparatorTdCell1 == null))
          {
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowSeparatorTdCell1 = new MVCViewTableCell();
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowSeparatorTdCell1.Controller = this;
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowSeparatorTdCell1.Id = "fdsProcedureTypeSelectionP2Gen_tblAvailableProceduresTable_trRowSeparator_tdCell1";
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowSeparatorTdCell1.ParentElement = this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowSeparator;
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowSeparatorTdCell1.ColumnSpan = new IntValueWrapper(2);
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowSeparatorTdCell1.ColumnSpan = new IntValueWrapper(2);
          }
       }
       
       /// <summary>
       /// Row whose only cell holds the procedures grid.
       /// </summary>
       public virtual void InitializeProcedureTypeSelectionP2GenAvailableProceduresTableRow1Element()
       {
          if((this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRow1 == null))
          {
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRow1 = new MVCViewTableRow();
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRow1.Controller = this;
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRow1.Id = "fdsProcedureTypeSelectionP2Gen_tblAvailableProceduresTable_trRow1";
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRow1.ParentElement = this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTable;
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRow1.Cells = new MVCViewTableCellCollection();
            this.InitializeProcedureTypeSelectionP2GenAvailableProceduresTableRow1Cell1Element();
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRow1.Cells.Add(this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRow1TdCell1);
          }
       }
       
       /// <summary>
       /// Cell spanning two columns that hosts the grid; the grid is initialized before the Add for
       /// the same null reason as the other containers.
       /// </summary>
       public virtual void InitializeProcedureTypeSelectionP2GenAvailableProceduresTableRow1Cell1Element()
       {
          if((this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRow1TdCell1 == null))
          {
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRow1TdCell1 = new MVCViewTableCell();
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRow1TdCell1.Controller = this;
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRow1TdCell1.Id = "fdsProcedureTypeSelectionP2Gen_tblAvailableProceduresTable_trRow1_tdCell1";
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRow1TdCell1.ParentElement = this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRow1;
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRow1TdCell1.ColumnSpan = new IntValueWrapper(2);
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            this.InitializeAvailableProceduresElement();
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRow1TdCell1.ChildElements.Add(this._grdAvailableProcedures);
            this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRow1TdCell1.ColumnSpan = new IntValueWrapper(2);
          }
       }

       /// <summary>
       /// Builds the grid once: two header columns, a per-row factory, and a node identifier on the
       /// bound list when that list exists and is enabled.
       /// </summary>
       public virtual void InitializeAvailableProceduresElement()
       {
          if((this._grdAvailableProcedures == null))
          {
            StringValueWrapper grdAvailableProceduresHelpTextWrapper = new StringValueWrapper("");
            this._grdAvailableProcedures = new MVCViewGrid("BusinessLine.ProcedureProfile.ProcedureTypeSelectionEdit.grdAvailableProcedures");
            this._grdAvailableProcedures.Controller = this;
            this._grdAvailableProcedures.Id = "grdAvailableProcedures";
            // The lambda reads base.Model each time it is evaluated, so it sees the model current
            // at that moment rather than the one present at build time.
            this._grdAvailableProcedures.ValueNode = () => base.Model.ProcedureAvailableToSelectList;
            this._grdAvailableProcedures.ParentElement = this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRow1TdCell1;
            this._grdAvailableProcedures.HelpText = grdAvailableProceduresHelpTextWrapper;
            this._grdAvailableProcedures.Title = grdAvailableProceduresHelpTextWrapper;
            this._grdAvailableProcedures.TableCssClass = "FenlalioGrid";
            this._grdAvailableProcedures.IsSelectable = false;
            // Name header, 65% wide with ordering switched off; its Id must equal the HeaderId set
            // on each row's name column.
            MVCViewGridHeaderColumn grdAvailableProceduresTdNameP2GenHeader = new MVCViewGridHeaderColumn("BusinessLine.ProcedureProfile.ProcedureTypeSelectionEdit.tdNameP2Gen@");
            grdAvailableProceduresTdNameP2GenHeader.Id = "grdAvailableProcedures_thName";
            grdAvailableProceduresTdNameP2GenHeader.Text = new StringValueWrapper("Name");
            grdAvailableProceduresTdNameP2GenHeader.DisplayOrderBy = false;
            grdAvailableProceduresTdNameP2GenHeader.Width = new System.Web.UI.WebControls.Unit("65%");
            this._grdAvailableProcedures.HeaderColumns.Add(grdAvailableProceduresTdNameP2GenHeader);
            // Button column header with empty text and no ordering; its Id pairs with the HeaderId
            // of the Select column in each row.
            MVCViewGridHeaderColumn grdAvailableProceduresThSelectProcedureHeader = new MVCViewGridHeaderColumn();
            grdAvailableProceduresThSelectProcedureHeader.Id = "grdAvailableProcedures_thSelectProcedure";
            grdAvailableProceduresThSelectProcedureHeader.Text = new StringValueWrapper("");
            grdAvailableProceduresThSelectProcedureHeader.DisplayOrderBy = false;
            this._grdAvailableProcedures.HeaderColumns.Add(grdAvailableProceduresThSelectProcedureHeader);
            // Factory called with a row index and a list item; it builds the name column and the
            // button column, and each column's HeaderId ties it to a header above.
            MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureToSelectModelValueNode> availableProceduresRowCreator = new MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureToSelectModelValueNode>((int rowIdxAvailableProcedures, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureToSelectModelValueNode item) =>
            {
                MVCViewGridRow row = new MVCViewGridRow(this._grdAvailableProcedures, rowIdxAvailableProcedures);
                row.Controller = this;
                // Row visibility is copied from the grid when the row is created, so a later
                // change to the grid's IsVisible does not reach rows already built.
                row.IsVisible = this._grdAvailableProcedures.IsVisible;
                MVCViewGridColumn tdName2Column = new MVCViewGridColumn(row);
                tdName2Column.Id = "grdAvailableProcedurestd_thName";
                tdName2Column.HeaderId = "grdAvailableProcedures_thName";
                tdName2Column.Width = new System.Web.UI.WebControls.Unit("65%");
                row.Columns.Add(tdName2Column);
                MVCViewSpan tdNameP2GenNameSpan = this.InitializeNameP2GenNameElement(tdName2Column, item, rowIdxAvailableProcedures);
                tdName2Column.Elements.Add(tdNameP2GenNameSpan);
                MVCViewGridColumn selectProcedureGridColumn = new MVCViewGridColumn(row);
                selectProcedureGridColumn.Id = "grdAvailableProcedurestd_thSelectProcedure";
                selectProcedureGridColumn.HeaderId = "grdAvailableProcedures_thSelectProcedure";
                row.Columns.Add(selectProcedureGridColumn);
                MVCViewButton selectProcedureBtn = this.InitializeSelectProcedureBtnElement(selectProcedureGridColumn, item, rowIdxAvailableProcedures);
                selectProcedureGridColumn.Elements.Add(selectProcedureBtn);
                return row;
            });
            MVCViewGridRowCreator<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureToSelectModelValueNode> procedureToSelectRowCreator = availableProceduresRowCreator;
            // Unlike ValueNode, the list reference is taken now, so a list assigned to the model
            // after this point is not seen by the row creator.
            this._grdAvailableProcedures.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureToSelectModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureToSelectModel>(base.Model.ProcedureAvailableToSelectList, procedureToSelectRowCreator);
            // The node identifier is attached only when the list exists and is enabled; it names
            // the list node after the grid Id "grdAvailableProcedures".
            if (((base.Model.ProcedureAvailableToSelectList != null) 
                        && base.Model.ProcedureAvailableToSelectList.IsEnabled))
            {
                MVCViewElementNodeIdentifier procedureAvailableToSelectGridNodeIdentifier1 = new MVCViewElementNodeIdentifier(base.Model.ProcedureAvailableToSelectList);
                procedureAvailableToSelectGridNodeIdentifier1.Name = "grdAvailableProcedures";
                base.Model.ProcedureAvailableToSelectList.NodeId = procedureAvailableToSelectGridNodeIdentifier1;
            }
          }
       }
       
       /// <summary>
       /// Builds the name span for one row; for row index 3 its Id is "tdNameP2Gen_spnName_3",
       /// which keeps Ids unique across rows.
       /// </summary>
       public virtual MVCViewSpan InitializeNameP2GenNameElement(MVCViewElement nameColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureToSelectModelValueNode item, int rowIdxAvailableProcedures)
       {
          MVCViewSpan tdNameP2GenSpn = new MVCViewSpan();
          tdNameP2GenSpn.Controller = this;
          tdNameP2GenSpn.Id = string.Format("tdNameP2Gen_spnName_{0}", rowIdxAvailableProcedures);
          // Deferred binding to the item's UniqueIdentifier, evaluated when the span's value is
          // read rather than now.
          tdNameP2GenSpn.ValueNode = () => item.Value.UniqueIdentifier;
          tdNameP2GenSpn.ParentElement = nameColumn;
          // Text is the item's UniqueIdentifier wrapper only when the item and the identifier both
          // have values; otherwise Text is null and the format branch below is skipped.
          tdNameP2GenSpn.Text = ((item.HasValue 
                      && item.Value.UniqueIdentifier.HasValue) ? item.Value.UniqueIdentifier : null);
          if((tdNameP2GenSpn.Text is StringFormatValueWrapper))
          {
             List<object> sentenceValues = new List<object>();
             StringFormatValueWrapper tdNameP2GenSpnTextStringFormatValueWrapper = (tdNameP2GenSpn.Text as StringFormatValueWrapper);
             foreach (IValueWrapper<string> wrapper in tdNameP2GenSpnTextStringFormatValueWrapper.Values)
             {
                sentenceValues.Add(new
                {
                   Text = string.Empty, Value =  ( wrapper.HasValue ) 
                   ? wrapper.Value : string.Empty 
                });
             }
             tdNameP2GenSpn.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
          }
          // This guard tests for null and IsEnabled rather than HasValue, so an enabled identifier
          // with no value still gets a node identifier.
          if ((item.HasValue 
                      && (item.Value.UniqueIdentifier != null) 
                      && item.Value.UniqueIdentifier.IsEnabled))
          {
              MVCViewElementNodeIdentifier procedureAvailableToSelectUniqueIdentifierGridCellNodeIdentifier1 = new MVCViewElementNodeIdentifier(item.Value.UniqueIdentifier);
              // The node identifier gets the same name as the span Id, so row 3's identifier node
              // and span both carry "tdNameP2Gen_spnName_3".
              procedureAvailableToSelectUniqueIdentifierGridCellNodeIdentifier1.Name = string.Format("tdNameP2Gen_spnName_{0}", rowIdxAvailableProcedures);
              item.Value.UniqueIdentifier.NodeId = procedureAvailableToSelectUniqueIdentifierGridCellNodeIdentifier1;
          }
          return tdNameP2GenSpn;
       }
       
       /// <summary>
       /// Builds the Select button for one row, with the Id "btnSelectProcedureBtn_{row index}" and
       /// the text, help text and title all set to "Select".
       /// </summary>
       public virtual MVCViewButton InitializeSelectProcedureBtnElement(MVCViewElement selectProcedureColumn, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureToSelectModelValueNode item, int rowIdxAvailableProcedures)
       {
          StringValueWrapper selectProcedureBtnHelpTextWrapper = new StringValueWrapper("Select");
          MVCViewButton selectProcedureBtn = new MVCViewButton("BusinessLine.ProcedureProfile.ProcedureTypeSelectionEdit.btnSelectProcedureBtn@");
          selectProcedureBtn.Controller = this;
          selectProcedureBtn.Id = string.Format("btnSelectProcedureBtn_{0}", rowIdxAvailableProcedures);
          selectProcedureBtn.ParentElement = selectProcedureColumn;
          selectProcedureBtn.HelpText = selectProcedureBtnHelpTextWrapper;
          selectProcedureBtn.Title = selectProcedureBtnHelpTextWrapper;
          selectProcedureBtn.Text = selectProcedureBtnHelpTextWrapper;
          if((selectProcedureBtn.Text is StringFormatValueWrapper))
          {
             List<object> sentenceValues = new List<object>();
             StringFormatValueWrapper selectProcedureBtnTextStringFormatValueWrapper = (selectProcedureBtn.Text as StringFormatValueWrapper);
             foreach (IValueWrapper<string> wrapper in selectProcedureBtnTextStringFormatValueWrapper.Values)
             {
                sentenceValues.Add(new
                {
                   Text = string.Empty, Value =  ( wrapper.HasValue ) 
                   ? wrapper.Value : string.Empty 
                });
             }
             selectProcedureBtn.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
          }

          // Clicking sends an Ajax GET to the SelectProcedure action of this controller in
          // AREA_NAME and blocks the form while the request runs.
          selectProcedureBtn.OnClick.Add(new MVCViewElementCallActionTrigger()
                      {
                          AreaName = AREA_NAME,
                          ControllerName = "ProcedureTypeSelectionEdit",
                          ActionName = "SelectProcedure",
                          UseAjax = true,
                          BlockForm = true,
                          Method = System.Web.Mvc.HttpVerbs.Get,
                          Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new[] {
                              new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument
                              {
                                  // The argument name must match the SelectProcedure parameter
                                  // name so MVC model binding can fill it.
                                  Name = "procedureUniqueName",
                                  Value = item.Value.UniqueIdentifier
                              }
                          })
                      });
          // Uses the same action key as the credit check in SelectProcedure,
          // "ProcedureTypeSelectionEdit.SelectProcedure".
          this.GetServiceActionConfiguration(new string[]{"ProcedureTypeSelectionEdit.SelectProcedure"}, selectProcedureBtn);
          
          return selectProcedureBtn;
       }

       /// <summary>
       /// Order matters: base elements first, then this screen's tree, then the
       /// OnAfterInitializeElements hook, which can therefore change elements that already exist.
       /// </summary>
       public override void InitializeElements()
       {
          base.InitializeElements();
          this.InitializeMainFormElement();
          this.OnAfterInitializeElements();
       }
       
       /// <summary>
       /// Both perspective cases fall through, so this returns null for every perspective unless a
       /// subclass overrides it.
       /// </summary>
       protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
       {
          IValueWrapper<string> result = null;
          switch (this.Model.CurrentPerspective)
          {
             case ProcedureTypeSelectionEditPerspectiveEnum.Default:
             break;
             case ProcedureTypeSelectionEditPerspectiveEnum.Update:
             break;
          }
          return result;
       }
       
       /// <summary>
       /// Same pattern as the value placeholder: null for Default and Update alike.
       /// </summary>
       protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
       {
          IValueWrapper<string> result = null;
          switch (this.Model.CurrentPerspective)
          {
             case ProcedureTypeSelectionEditPerspectiveEnum.Default:
             break;
             case ProcedureTypeSelectionEditPerspectiveEnum.Update:
             break;
          }
          return result;
       }
       
       /// <summary>
       /// Returns null for both perspectives; the switch is only a place for overrides to add
       /// cases.
       /// </summary>
       protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
       {
          IValueWrapper<string> result = null;
          switch (this.Model.CurrentPerspective)
          {
             case ProcedureTypeSelectionEditPerspectiveEnum.Default:
             break;
             case ProcedureTypeSelectionEditPerspectiveEnum.Update:
             break;
          }
          return result;
       }
       
       /// <summary>
       /// Clears the cached element fields so the next InitializeElements builds the tree again;
       /// the ViewData entry is not touched here.
       /// </summary>
       protected virtual void CleanElements()
       {
          this._frmMainForm = null;
          this._fdsProcedureTypeSelectionP2Gen = null;
          this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTable = null;
          this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowHelp = null;
          this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowHelpTdCell1 = null;
          this._spnHereIsAListOfDocumentsYouCanAsGen = null;
          this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowSeparator = null;
          this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRowSeparatorTdCell1 = null;
          this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRow1 = null;
          this._fdsProcedureTypeSelectionP2GenTblAvailableProceduresTableTrRow1TdCell1 = null;
       }
       
       /// <summary>
       /// Empty hook; ValidateProceduresToSelect calls it after the bound arguments are processed,
       /// so defaults set by an override can build on those arguments.
       /// </summary>
       protected override void SetModelDefaultValues()
       {
       }
       
       /// <summary>
       /// Empty hook; ValidateProceduresToSelect calls it right after AfterModelInstanciation and
       /// before the bound arguments are processed.
       /// </summary>
       protected override void InitializeModelAttributes()
       {
       }
       
       /// <summary>
       /// Empty here, so no posted form values reach the model unless a subclass overrides this.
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
       /// Always builds the model with the ValidateProceduresToSelect init action; the perspective
       /// passes through as _currentPerspective, null included.
       /// </summary>
       protected override AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeSelectionEditModel CreateModel()
       {
          return new AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeSelectionEditModel(new Nullable<ProcedureTypeSelectionEditInitActionEnum>(ProcedureTypeSelectionEditInitActionEnum.ValidateProceduresToSelect), _currentPerspective);
       }

       /// <summary>
       /// Entry action: optionally rebuilds the model, then checks credits and the before-action
       /// hook before running the Internal body.
       /// </summary>
       [AcceptVerbs(HttpVerbs.Get)]
       public ActionResult ValidateProceduresToSelect(string procedureUniqueIdentifier)
       {
          this._validateProceduresToSelectProcedureUniqueIdentifier = procedureUniqueIdentifier;
          if(this.ModelStorageEnabled)
          {
             this.BeforeModelInstanciation();
             // A fresh model is built with the ValidateProceduresToSelect init action and a
             // perspective that has a value, the stored one or the enum value 1.
             base.Model = new AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.ProcedureTypeSelectionEditModel(new Nullable<ProcedureTypeSelectionEditInitActionEnum>(ProcedureTypeSelectionEditInitActionEnum.ValidateProceduresToSelect), new Nullable<ProcedureTypeSelectionEditPerspectiveEnum>((ProcedureTypeSelectionEditPerspectiveEnum)(_currentPerspective.HasValue ? (int)_currentPerspective.Value : 1)));
             this.AfterModelInstanciation();
             this.InitializeModelAttributes();
             // The hook sequence runs in the order attributes, then bound arguments, then
             // defaults, then the context URL update; overrides rely on that order.
             this.ProcessValidateProceduresToSelectBoundArguments();
             this.SetModelDefaultValues();
             this.UpdateCurrentContextUrl();
          }
          ActionResult result = new EmptyResult();
          // With too few credits, an Ajax request gets an EmptyResult plus a message, while a
          // normal request gets the full view.
          if (this.HasCreditsToPerformAction("ProcedureTypeSelectionEdit.ValidateProceduresToSelect"))
          {
             if (this.ExecuteBeforeActionMetaAction("ValidateProceduresToSelect"))
             {
                 result = ValidateProceduresToSelectInternal();
                 this.ExecuteAfterActionMetaAction("ValidateProceduresToSelect");
  
                 // Credits are charged only after the hooks ran and the action counted as
                 // successful.
                 if(this.IsActionSuccesful())
                 {
                     Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, string.Concat(this.ScreenCode, ".ProcedureTypeSelectionEdit.ValidateProceduresToSelect"), "ProcedureTypeSelectionEdit", "BusinessLine");
                 }
             }
             else
             {
                 // The same fallback as for missing credits: a message in every case, and a
                 // rendered view only for non-Ajax requests.
                 this.AddExecuteBeforeActionFailedMessage("ValidateProceduresToSelect");
                 if (!this.Request.IsAjaxRequest())
                 {
                     this.InitializeElements();
                     result = View(ViewName, base.Model);
                 }
             }
          }
          else
          {
             this.AddCreditsInsufficientMessage();
             if (!this.Request.IsAjaxRequest())
             {
                 this.InitializeElements();
                 result = View(ViewName, base.Model);
             }
          }
          
          return result;
       }
       
       /// <summary>
       /// Loads the model first; a redirect raised during loading short-circuits to an EmptyResult.
       /// </summary>
       protected virtual ActionResult ValidateProceduresToSelectInternal()
       {
          this.InitModel();
          if(this.IsRequestBeingRedirected)
          {
             return new EmptyResult();
          }
          // When element building is turned off, the view is still returned, but without the
          // element tree or view actions.
          if (!this.AvoidInitializingElements)
          {
              this.InitializeElements();
              InitializeViewActions();
          }
          return this.View(ViewName, base.Model);
       }
       
       protected virtual void ProcessValidateProceduresToSelectBoundArguments()
       {
       }
       
       /// <summary>
       /// Builds a relative link; for the Update perspective AppendFormat writes the enum name,
       /// giving
       /// "ProcedureProfile/ProcedureTypeSelectionEdit/ValidateProceduresToSelect?Perspective=Update".
       /// </summary>
       protected virtual string GetValidateProceduresToSelectHyperLink()
       {
          System.Text.StringBuilder result = new System.Text.StringBuilder();
          result.Append("ProcedureProfile/ProcedureTypeSelectionEdit/ValidateProceduresToSelect");
          result.AppendFormat("?{0}={1}", "Perspective", base.Model.CurrentPerspective);
          return result.ToString();
       }
       
        /// <summary>
        /// Returns the link only when the model exists and its init action is
        /// ValidateProceduresToSelect; otherwise null.
        /// </summary>
        protected override string GetHyperLink()
        {  
            string hyperLink = null;
            if((this.Model != null))
            {
                if(this.Model.InitAction == ProcedureTypeSelectionEditInitActionEnum.ValidateProceduresToSelect)
                {
                    hyperLink = GetValidateProceduresToSelectHyperLink();
                }
            }
            return hyperLink;
        }

        /// <summary>
        /// Default and a missing model map to the same id and Update to another; any other
        /// perspective returns null.
        /// </summary>
        protected override string GetPageId()
        {
            string result = null;        
            if (this.Model != null)
            {
                if(this.Model.CurrentPerspective == ProcedureTypeSelectionEditPerspectiveEnum.Default)
                {                   
                    result = "10000966";
                }   
                else if(this.Model.CurrentPerspective == ProcedureTypeSelectionEditPerspectiveEnum.Update)
                {                   
                    result = "10000975";
                } 
            }
            else
            {
                 result = "10000966";
            }
            
            return result;
        }
        
        /// <summary>
        /// Unlike GetPageId, a missing model gives null here rather than the Default value.
        /// </summary>
        protected override string GetPackageId()
        {
            string result = null;
            if(this.Model != null)
            {
                if(this.Model.CurrentPerspective == ProcedureTypeSelectionEditPerspectiveEnum.Default)
                {                   
                    result = "procedure.profile.10000966";
                }   
                else if(this.Model.CurrentPerspective == ProcedureTypeSelectionEditPerspectiveEnum.Update)
                {                   
                    result = "procedure.profile.10000975";
                } 
            }
            
            return result;
        }

       /// <summary>
       /// Called by each row's Select button; unlike ValidateProceduresToSelect, it does not build
       /// a new model and works on the existing base.Model.
       /// </summary>
       [AcceptVerbs(HttpVerbs.Get)]
       public ActionResult SelectProcedure(string procedureUniqueName)
       {
          this._selectProcedureProcedureUniqueName = procedureUniqueName;
          if(this.ModelStorageEnabled)
          {
             this.ProcessSelectProcedureBoundArguments();
             this.UpdateCurrentContextUrl();
          }
          ActionResult result = new EmptyResult();
          // Credit and hook handling matches ValidateProceduresToSelect, only with SelectProcedure
          // keys.
          if (this.HasCreditsToPerformAction("ProcedureTypeSelectionEdit.SelectProcedure"))
          {
             if (this.ExecuteBeforeActionMetaAction("SelectProcedure"))
             {
                 result = SelectProcedureInternal();
                 this.ExecuteAfterActionMetaAction("SelectProcedure");
 
                 // Credits are charged only when the action counts as successful.
                 if(this.IsActionSuccesful())
                 {
                     Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, string.Concat(this.ScreenCode, ".ProcedureTypeSelectionEdit.SelectProcedure"), "ProcedureTypeSelectionEdit", "BusinessLine");
                 }
             }
             else
             {
                 // The same fallback as for missing credits: a message in every case, and a
                 // rendered view only for non-Ajax requests.
                 this.AddExecuteBeforeActionFailedMessage("SelectProcedure");
                 if (!this.Request.IsAjaxRequest())
                 {
                     this.InitializeElements();
                     result = View(ViewName, base.Model);
                 }
             }

          }
          else
          {
             this.AddCreditsInsufficientMessage();
             if (!this.Request.IsAjaxRequest())
             {
                 this.InitializeElements();
                 result = View(ViewName, base.Model);
             }
          }
          
          return result;
       }
       
       /// <summary>
       /// Renders without calling InitModel and without checking AvoidInitializingElements, so the
       /// element tree is always rebuilt from the current model.
       /// </summary>
       protected virtual ActionResult SelectProcedureInternal()
       {
           this.InitializeElements();
           this.InitializeViewActions();
           return this.View(ViewName, base.Model);
       }
       
       protected virtual void ProcessSelectProcedureBoundArguments()
       {
       }

       /// <summary>
       /// Sort entry point for the grid; the column id and direction pass through unchanged.
       /// </summary>
       [AcceptVerbs(HttpVerbs.Get)]
       public ActionResult AvailableProceduresOrderBy(string columnId, string sort)
       {
           return AvailableProceduresOrderByInternal(columnId, sort);
       }

       /// <summary>
       /// Returns an EmptyResult here; any real ordering must come from an override.
       /// </summary>
       protected virtual ActionResult AvailableProceduresOrderByInternal(string columnId, string sort)
       {
           return new EmptyResult();
       }

        /// <summary>
        /// Loads the model from the service unless AvoidCallingInitTransaction is set, in which
        /// case the model is left untouched.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!this.AvoidCallingInitTransaction)
            {
                AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.InitProcedureTypeSelectionEditModelResponseMessage resp = null;
                using (AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient serviceClient = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient())
                {
                    // The request carries the current user context, and
                    // FillInitModelRequestMessage then adds the init action name.
                    AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.InitProcedureTypeSelectionEditModelRequestMessage req = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.InitProcedureTypeSelectionEditModelRequestMessage(this.CurrentUserContext);
                    this.FillInitModelRequestMessage(req);
                    resp = serviceClient.InitProcedureTypeSelectionEditModel(req);
                }
                // The response is applied after the using block, so the service client is already
                // disposed when FillModel runs.
                this.FillModel(resp);
                // The page name is looked up by screen code together with the literal label
                // "Procedure Type Selection Edit".
                base.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Procedure Type Selection Edit"));
            }
        }

        /// <summary>
        /// Merges each part of the response into the model and sets OriginalValue to the merged
        /// value, so the two match right after loading.
        /// </summary>
        protected virtual void FillModel(AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.InitProcedureTypeSelectionEditModelResponseMessage resp)
        {
            // A response with no CurrentStep leaves the model's step as it was.
            if((resp.CurrentStep != null))
            {
                base.Model.CurrentStep.Value = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(this.Model.CurrentStep.Value, resp.CurrentStep);
                base.Model.CurrentStep.OriginalValue = this.Model.CurrentStep.Value;
            }                    
            if((resp.CurrentRequest != null))
            {
                base.Model.CurrentRequest.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.CurrentRequest.Value, resp.CurrentRequest);
                base.Model.CurrentRequest.OriginalValue = this.Model.CurrentRequest.Value;
            }   
            // A null or empty list leaves the model list untouched, so a response with 0
            // procedures does not clear an existing list.
            if(((resp.ProcedureAvailableToSelectList != null) 
                        && (resp.ProcedureAvailableToSelectList.Count > 0)))
            {
                base.Model.ProcedureAvailableToSelectList.Value = AlneDex.Mvc.Marketplace.Tendering.Models.TenderingModelsAdapter.Transform(this.Model.ProcedureAvailableToSelectList.Value, resp.ProcedureAvailableToSelectList);
                base.Model.ProcedureAvailableToSelectList.OriginalValue = this.Model.ProcedureAvailableToSelectList.Value;
            }   
            // Runs after all three parts are applied, so the hook sees the fully filled model.
            this.OnAfterFillModel();
        }
        
        /// <summary>
        /// Sets ControllerInitActionName only when the init action is ValidateProceduresToSelect;
        /// for any other init action the request field is left as it was.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.InitProcedureTypeSelectionEditModelRequestMessage req)
        {
            if((this.Model.InitAction == ProcedureTypeSelectionEditInitActionEnum.ValidateProceduresToSelect))
            {
                req.ControllerInitActionName = ProcedureTypeSelectionEditInitActionEnum.ValidateProceduresToSelect.ToString();
            }
        }
    }
}
