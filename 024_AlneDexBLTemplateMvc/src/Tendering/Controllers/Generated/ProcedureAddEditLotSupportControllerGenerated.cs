/*
 * Builds and serves a modal screen for creating, editing or viewing one lot of a tendering
 * procedure, on top of a shared ProcedureEditModel. The Initialize...Element methods lazily build
 * a nested element tree: a form, a container table, a main table, a fieldset that includes the lot
 * editing control, and a button row with Cancel and Save. Each method stores its element in a
 * protected field and links it to its parent. The Create, Edit and View actions set the model's
 * lot perspective (Edit and View also set the lot id), then run the credit check, the before and
 * after meta actions and the matching Internal method, which renders the view. The Save button
 * posts the form to Confirm, which binds and validates it, and the Cancel button calls Cancel,
 * which on success closes the modal. The perspective placeholder methods pick the fieldset title
 * from the current perspective, while SetModelDefaultValues and InitializeModelAttributes fill in
 * model defaults and nested objects.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using System.Configuration;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
   /// <summary>
   /// Support controller class ProcedureAddEditLotSupportControllerGenerated for BusinessLineTemplate
   /// </summary>
   public abstract class ProcedureAddEditLotSupportControllerGenerated : BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
   {

        #region Private constants

        /// <summary>
        /// Holds the name of the area.
        /// </summary>
        private const string AREA_NAME = "Tendering";

        /// <summary>
        /// Holds the name of the controller.
        /// </summary>
        private const string CONTROLLER_NAME = "ProcedureAddEditLotSupport";
 
        /// <summary>
        /// Holds the view reference of the controller.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/ProcedureEdit/ProcedureAddEditLotSupportView.aspx";
        
        #endregion



        #region Protected fields

        /// <summary>
        /// Property backing variable of the MainForm element.
        /// </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// Property backing variable of the MainForm/TblContainerTable element.
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainerTable;

        /// <summary>
        /// Property backing variable of the MainForm/TblContainerTable/TrRow1 element.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1;

        /// <summary>
        /// Property backing variable of the MainForm/TblContainerTable/TrRow1/TdCell1 element.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1;

        /// <summary>
        /// Property backing variable of the MainForm/TblContainerTable/TrRow1/TdCell1/TblMainTable element.
        /// </summary>
        protected MVCViewTable _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;

        /// <summary>
        /// Property backing variable of the MainForm/TblContainerTable/TrRow1/TdCell1/TblMainTable/TrRow1 element.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1;

        /// <summary>
        /// Property backing variable of the MainForm/TblContainerTable/TrRow1/TdCell1/TblMainTable/TrRow1/TdCell1 element.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1;

        /// <summary>
        /// Property backing variable of the MainForm/TblContainerTable/TrRow1/TdCell1/TblMainTable/TrRow1/TdCell1/FdsTemplateAdd element.
        /// </summary>
        protected MVCViewFieldSet _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsTemplateAdd;

        /// <summary>
        /// Property backing variable of the MainForm/TblContainerTable/TrRow1/TdCell1/TblMainTable/TrRow1/TdCell1/FdsTemplateAdd/CreateEditLot element.
        /// </summary>
        protected MVCViewInclude<LotEditController, LotEditModel,ProcedureEditModel> _incCreateEditLot;

        /// <summary>
        /// Property backing variable of the MainForm/TblContainerTable/TrRow1/TdCell1/TblMainTable/TrRow2 element.
        /// </summary>
        protected MVCViewTableRow _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2;

        /// <summary>
        /// Property backing variable of the MainForm/TblContainerTable/TrRow1/TdCell1/TblMainTable/TrRow2/TdCell1 element.
        /// </summary>
        protected MVCViewTableCell _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1;

        /// <summary>
        /// Property backing variable of the MainForm/TblContainerTable/TrRow1/TdCell1/TblMainTable/TrRow2/TdCell1/DivButtons element.
        /// </summary>
        protected MVCViewDiv _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1DivButtons;

        /// <summary>
        /// Property backing variable of the MainForm/TblContainerTable/TrRow1/TdCell1/TblMainTable/TrRow2/TdCell1/DivButtons/Cancel1Gen element.
        /// </summary>
        protected MVCViewButton _btnCancel1Gen;

        /// <summary>
        /// Property backing variable of the MainForm/TblContainerTable/TrRow1/TdCell1/TblMainTable/TrRow2/TdCell1/DivButtons/SaveGen element.
        /// </summary>
        protected MVCViewButton _btnSaveGen;

        #endregion

        #region Private Field

        /// <summary>
        /// Stores value of the LotInEditionId arguments that are bound to the view via controller Edit action.
        /// </summary>
        private Nullable<System.Int64> _editLotId; 
 
        /// <summary>
        /// Stores value of the LotInEditionId arguments that are bound to the view via controller View action.
        /// </summary>
        private Nullable<System.Int64> _viewLotId; 
        #endregion Private Field
 

        #region Public specific constructors

        /// <summary>
        /// Fixed release name of the screen; the same literal "BusinessLine" is passed as the last
        /// argument of every CreditViewAction call in the action methods below.
        /// </summary>
        public override string ReleaseName 
        { 
            get
            {

                return "BusinessLine";

            }
        }

        /// <summary>
        /// Returns the private constant, so subclasses that read AreaName get "Tendering" unless
        /// they override this property again.
        /// </summary>
        public override string AreaName
        {
            get
            {
                return AREA_NAME;
            }
        }

        /// <summary>
        /// Returns the private constant; the Save button trigger reads this property, while the
        /// Cancel trigger reads the constant directly.
        /// </summary>
        public override string ControllerName
        {
            get
            {
                return CONTROLLER_NAME;
            }
        }

        /// <summary>
        /// Virtual path of the .aspx view that every View(ViewName, this.Model) call in this class
        /// renders.
        /// </summary>
        public override string ViewName
        {
            get
            {
                return VIEW_NAME;
            }
        }

        /// <summary>
        /// Screen code that prefixes the credit keys of the actions, e.g. ScreenCode +
        /// ".ProcedureAddEditLotSupport.Edit" gives
        /// "BusinessLine.Tendering.ProcedureAddEditLot.ProcedureAddEditLotSupport.Edit"; the button
        /// sentence keys use the same prefix.
        /// </summary>
        public override string ScreenCode
        {
            get
            {
                return "BusinessLine.Tendering.ProcedureAddEditLot" ;
            }
        }
        #endregion Public specific constructors

        #region List with screencodes for the breadcrumb links
        /// <summary>
        /// Cache for the breadcrumb screen codes; null until BreadCrumbAvailabledScreenCodes is
        /// first called on this controller instance.
        /// </summary>
        List<string> availableScreenCodes;

        /// <summary>
        /// Builds the list of five screen codes on the first call and returns that same list
        /// instance on later calls, so a caller that changes the returned list also changes what
        /// later calls see.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The null check means the Add calls run only once per controller instance; calling
            // the method again does not add duplicates.
            if (availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.ProcedureEdit");
            }
            return availableScreenCodes;
        }
        #endregion
        #region Element Initialization methods

        /// <summary>
        /// Initializes the MainForm element (if not defined).
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            // The guard makes the method idempotent: a second call leaves the existing form in
            // place, and the ViewData entry and the Enter-key trigger are set only when the form
            // is first built.
            if (_frmMainForm == null)
            {
                        MVCViewForm elem = new MVCViewForm();
                        
                        elem.Controller = this;
                        // Ids of nested elements are built from this id joined by underscores with
                        // their own names, e.g. "frmMainForm_tblContainerTable", which keeps each
                        // markup id unique within the form.
                        elem.Id = "frmMainForm"; // EscapeString is not used as this string reflects the markup identifier of the element and must remain invariant.
                        // The field is assigned before the child initializer runs because
                        // InitializeMainFormContainerTableElement reads _frmMainForm as the
                        // ParentElement of the container table.
                        _frmMainForm = elem;
                        elem.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        // The child is initialized first and only then added to the collection;
                        // the initializer leaves the child in its field, which the next Add reads.
                        InitializeMainFormContainerTableElement();
                        // add child elements
                        elem.ChildElements.Add(_frmMainFormTblContainerTable);
                        // Stores the form in ViewData under the same key as its id, so the view
                        // can fetch the root of the tree once InitializeElements has run.
                        ViewData["frmMainForm"] = _frmMainForm;

                        //add FormEnterKeyPressed trigger
                        _frmMainForm.OnKeyPress.Add(new MVCViewElementFormEnterKeyPressedTrigger(GetId("btnSaveGen")));

            }
        }

        /// <summary>
        /// Initializes the MainForm/TblContainerTable element (if not defined).
        /// </summary>
        public virtual void InitializeMainFormContainerTableElement()
        {
            // Same lazy pattern as the form: build only when the field is null, assign the field,
            // then build the child row that refers back to it.
            if (_frmMainFormTblContainerTable == null)
            {
                        MVCViewTable elem = new MVCViewTable();
                        
                        elem.Controller = this;
                        elem.Id = "frmMainForm_tblContainerTable"; // EscapeString is not used as this string reflects the markup identifier of the element and must remain invariant.
                        // Outer table uses the "FormContainer" class; the inner main table built
                        // further down uses "Form".
                        elem.CssClass = "FormContainer";
                        elem.ParentElement = _frmMainForm;
                        _frmMainFormTblContainerTable = elem;
                        elem.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        InitializeMainFormContainerTableRow1Element();
                        // add child elements
                        elem.ChildElements.Add(_frmMainFormTblContainerTableTrRow1);
            }
        }

        /// <summary>
        /// Initializes the MainForm/TblContainerTable/TrRow1 element (if not defined).
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Element()
        {
            // Rows follow the same lazy pattern but keep their children in a Cells collection
            // rather than in ChildElements.
            if (_frmMainFormTblContainerTableTrRow1 == null)
            {
                        MVCViewTableRow elem = new MVCViewTableRow();
                        
                        elem.Controller = this;
                        elem.Id = "frmMainForm_tblContainerTable_trRow1"; // EscapeString is not used as this string reflects the markup identifier of the element and must remain invariant.
                        elem.ParentElement = _frmMainFormTblContainerTable;
                        _frmMainFormTblContainerTableTrRow1 = elem;
                        // The Cells collection must exist before the cell initializer returns,
                        // because the following Add call writes the new cell into it.
                        _frmMainFormTblContainerTableTrRow1.Cells = new MVCViewTableCellCollection();
                        InitializeMainFormContainerTableRow1Cell1Element();
                        // add child elements
                        _frmMainFormTblContainerTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1);
            }
        }

        /// <summary>
        /// Initializes the MainForm/TblContainerTable/TrRow1/TdCell1 element (if not defined).
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1Element()
        {
            // Cell of the container row that holds the inner main table; assigned to its field
            // before the table initializer reads it as parent.
            if (_frmMainFormTblContainerTableTrRow1TdCell1 == null)
            {
                        MVCViewTableCell elem = new MVCViewTableCell();
                        
                        elem.Controller = this;
                        elem.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1"; // EscapeString is not used as this string reflects the markup identifier of the element and must remain invariant.
                        elem.ParentElement = _frmMainFormTblContainerTableTrRow1;
                        _frmMainFormTblContainerTableTrRow1TdCell1 = elem;
                        elem.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        InitializeMainFormContainerTableRow1Cell1MainTableElement();
                        // add child elements
                        elem.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable);
            }
        }

        /// <summary>
        /// Initializes the MainForm/TblContainerTable/TrRow1/TdCell1/TblMainTable element (if not defined).
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableElement()
        {
            // Main table holding two rows: the first wraps the lot fieldset and the second wraps
            // the button line.
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTable == null)
            {
                        MVCViewTable elem = new MVCViewTable();
                        
                        elem.Controller = this;
                        elem.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable"; // EscapeString is not used as this string reflects the markup identifier of the element and must remain invariant.
                        elem.CssClass = "Form";
                        elem.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1;
                        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = elem;
                        elem.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        // Row 1 is created and added before row 2, so the fieldset row comes first
                        // in the table's child collection and the button row second.
                        InitializeMainFormContainerTableRow1Cell1MainTableRow1Element();
                        // add child elements
                        elem.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1);
                        InitializeMainFormContainerTableRow1Cell1MainTableRow2Element();
                        // add child elements
                        elem.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2);
            }
        }

        /// <summary>
        /// Initializes the MainForm/TblContainerTable/TrRow1/TdCell1/TblMainTable/TrRow1 element (if not defined).
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Element()
        {
            // First row of the main table; its only cell holds the fieldset with the included lot
            // editor.
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1 == null)
            {
                        MVCViewTableRow elem = new MVCViewTableRow();
                        
                        elem.Controller = this;
                        elem.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1"; // EscapeString is not used as this string reflects the markup identifier of the element and must remain invariant.
                        elem.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
                        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1 = elem;
                        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1.Cells = new MVCViewTableCellCollection();
                        InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1Element();
                        // add child elements
                        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1);
            }
        }

        /// <summary>
        /// Initializes the MainForm/TblContainerTable/TrRow1/TdCell1/TblMainTable/TrRow1/TdCell1 element (if not defined).
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1Element()
        {
            // Cell that hosts the fieldset; the field is set before the fieldset initializer runs
            // because the fieldset uses it as ParentElement.
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 == null)
            {
                        MVCViewTableCell elem = new MVCViewTableCell();
                        
                        elem.Controller = this;
                        elem.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1"; // EscapeString is not used as this string reflects the markup identifier of the element and must remain invariant.
                        elem.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1;
                        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 = elem;
                        elem.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1TemplateAddElement();
                        // add child elements
                        elem.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsTemplateAdd);
            }
        }

        /// <summary>
        /// Initializes the MainForm/TblContainerTable/TrRow1/TdCell1/TblMainTable/TrRow1/TdCell1/FdsTemplateAdd element (if not defined).
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow1Cell1TemplateAddElement()
        {
            // Fieldset whose legend, help text and tooltip depend on
            // Model.CurrentPerspective_ProcedureAddEditLot, so the perspective must be set before
            // this runs.
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsTemplateAdd == null)
            {
                        MVCViewFieldSet elem = new MVCViewFieldSet();
                        
                        elem.Controller = this;
                        elem.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow1_tdCell1_fdsTemplateAdd"; // EscapeString is not used as this string reflects the markup identifier of the element and must remain invariant.
                        elem.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1;
                        // Help text and tooltip come from the perspective methods; under the
                        // Default perspective both return null.
                        elem.HelpText = InitializePerspectivePlaceholderHelpText("Title");
  // set help text for the perspective
                        elem.Title = InitializePerspectivePlaceholderToolTip("Title");
  // set tool tip for the perspective
        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsTemplateAdd = elem;
                        // Reads the fieldset field assigned just above; passing the element also
                        // makes the value method attach the perspective's sentence code to the
                        // fieldset, e.g. "BusinessLine.Tendering.ProcedureAddEditLot.Edit_Title"
                        // for Edit.
                        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsTemplateAdd.Legend = InitializePerspectivePlaceholderValue("Title", _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsTemplateAdd);
  // set caption for the perspective
                        elem.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        // The include is built after the fieldset field is set, since
                        // InitializeCreateEditLotElement uses that field as the include's
                        // ParentElement.
                        InitializeCreateEditLotElement();
                        // add child elements
                        elem.ChildElements.Add(_incCreateEditLot);
            }
        }

        /// <summary>
        /// Initializes the MainForm/TblContainerTable/TrRow1/TdCell1/TblMainTable/TrRow1/TdCell1/FdsTemplateAdd/CreateEditLot element (if not defined).
        /// </summary>
        public virtual void InitializeCreateEditLotElement()
        {
            // Builds the include of the lot editing control only once; GetCreateEditLotController
            // also calls this when the include is missing.
            if (_incCreateEditLot == null)
            {
                var elem = new MVCViewInclude<LotEditController, LotEditModel,ProcedureEditModel>("");
                
                elem.Controller = this;
                elem.Id = "incCreateEditLot"; // EscapeString is not used as this string reflects the markup identifier of the element and must remain invariant.
                // Id and Name are both set to "incCreateEditLot".
                elem.Name = "incCreateEditLot";
                elem.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsTemplateAdd;
                elem.RenderElementId = "LotInfoLotInfoTable";
                        _incCreateEditLot = elem;
                        // The model creator is built from the Model as it is when the include is
                        // first created; later calls keep this include and its creator.
                        _incCreateEditLot.ModelCreator = new ProcedureEditCreateEditLotModelCreator(Model);
            }
        }

        /// <summary>
        /// Initializes the MainForm/TblContainerTable/TrRow1/TdCell1/TblMainTable/TrRow2 element (if not defined).
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Element()
        {
            // Second row of the main table, built the same way as the first; its cell holds the
            // button line.
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 == null)
            {
                        MVCViewTableRow elem = new MVCViewTableRow();
                        
                        elem.Controller = this;
                        elem.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2"; // EscapeString is not used as this string reflects the markup identifier of the element and must remain invariant.
                        elem.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable;
                        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 = elem;
                        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Cells = new MVCViewTableCellCollection();
                        InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell1Element();
                        // add child elements
                        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2.Cells.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1);
            }
        }

        /// <summary>
        /// Initializes the MainForm/TblContainerTable/TrRow1/TdCell1/TblMainTable/TrRow2/TdCell1 element (if not defined).
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell1Element()
        {
            // Cell under row 2; assigned before the button div initializer reads it as parent.
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 == null)
            {
                        MVCViewTableCell elem = new MVCViewTableCell();
                        
                        elem.Controller = this;
                        elem.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2_tdCell1"; // EscapeString is not used as this string reflects the markup identifier of the element and must remain invariant.
                        elem.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2;
                        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 = elem;
                        elem.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell1ButtonsElement();
                        // add child elements
                        elem.ChildElements.Add(_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1DivButtons);
            }
        }

        /// <summary>
        /// Initializes the MainForm/TblContainerTable/TrRow1/TdCell1/TblMainTable/TrRow2/TdCell1/DivButtons element (if not defined).
        /// </summary>
        public virtual void InitializeMainFormContainerTableRow1Cell1MainTableRow2Cell1ButtonsElement()
        {
            // Div holding the two buttons, styled with the "FenlalioButtonLine" class.
            if (_frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1DivButtons == null)
            {
                        MVCViewDiv elem = new MVCViewDiv();
                        
                        elem.Controller = this;
                        elem.Id = "frmMainForm_tblContainerTable_trRow1_tdCell1_tblMainTable_trRow2_tdCell1_divButtons"; // EscapeString is not used as this string reflects the markup identifier of the element and must remain invariant.
                        elem.CssClass = "FenlalioButtonLine";
                        elem.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1;
                        _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1DivButtons = elem;
                        elem.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                        // Cancel is created and added before Save, so it comes first in the div's
                        // child collection.
                        InitializeCancel1GenElement();
                        // add child elements
                        elem.ChildElements.Add(_btnCancel1Gen);
                        InitializeSaveGenElement();
                        // add child elements
                        elem.ChildElements.Add(_btnSaveGen);
            }
        }

        /// <summary>
        /// Initializes the MainForm/TblContainerTable/TrRow1/TdCell1/TblMainTable/TrRow2/TdCell1/DivButtons/btnCancel1Gen element (if not defined).
        /// </summary>
        public virtual void InitializeCancel1GenElement()
        {
            // The button is built only once; the click trigger and service action configuration
            // are attached only on that first build, so repeated calls do not stack triggers.
            if (_btnCancel1Gen == null)
            {
                // Starts as an empty list and is replaced only in the format-wrapper branch below.
                var sentenceValues = new List<object>();
                var valueWrapperFormat = new StringValueWrapper("Cancel");
                // The button key is ScreenCode followed by the button id:
                // "BusinessLine.Tendering.ProcedureAddEditLot" + ".btnCancel1Gen".
                MVCViewButton elem = new MVCViewButton("BusinessLine.Tendering.ProcedureAddEditLot.btnCancel1Gen");
                
                elem.Controller = this;
                        
                        elem.Id = "btnCancel1Gen"; // EscapeString is not used as this string reflects the markup identifier of the element and must remain invariant.
                        elem.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1DivButtons;
                        // One wrapper instance is shared by HelpText, Title and Text, so all three
                        // show "Cancel".
                        elem.HelpText =  valueWrapperFormat; // text shown as caption during mouse hover.
                        
                        elem.Title = valueWrapperFormat;
                        
                        elem.Text = valueWrapperFormat; // visible text of the button.
                        
                        _btnCancel1Gen = elem;
                        // sentence parameters - for string format wrapper only
                        if (_btnCancel1Gen.Text is StringFormatValueWrapper)
                        {
                            // Runs only when the button text is a format wrapper; each of its
                            // values becomes one sentence parameter for the client.
                            sentenceValues = new List<object>();
                            var stringFormatValue = _btnCancel1Gen.Text as StringFormatValueWrapper;
                            
                            foreach (StringValueWrapper value in stringFormatValue.Values)
                            {
                                // Each value becomes an object with an empty id and the value as
                                // param, or an empty param when the value has none. For example,
                                // values "A" and an unset one give
                                // [{id:"",param:"A"},{id:"",param:""}].
                                sentenceValues.Add(new { id = string.Empty, param = value.HasValue ? value.Value : string.Empty });
                            }
                            // The parameter list is serialized into the data-sentencevalues
                            // attribute of the rendered button.
                            _btnCancel1Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                        }

            // Clicking Cancel issues an Ajax GET to the Cancel action of this area and controller
            // and blocks the form while the request runs; the form contents are not posted.
            elem.OnClick.Add(new MVCViewElementCallActionTrigger()
            {
                AreaName = AREA_NAME,
                ControllerName = CONTROLLER_NAME,
                ActionName = "Cancel",
                UseAjax = true,
                BlockForm = true,
                Method = HttpVerbs.Get,
            }
            );
            // Attaches the service action configuration for the
            // "ProcedureAddEditLotSupport.Cancel" key, the same key the Cancel action checks
            // credits against.
            GetServiceActionConfiguration(new[] {"ProcedureAddEditLotSupport.Cancel"}, elem);
            }
        }

        /// <summary>
        /// Initializes the MainForm/TblContainerTable/TrRow1/TdCell1/TblMainTable/TrRow2/TdCell1/DivButtons/btnSaveGen element (if not defined).
        /// </summary>
        public virtual void InitializeSaveGenElement()
        {
            // Built once like Cancel; the form's Enter-key trigger refers to this button's id
            // "btnSaveGen".
            if (_btnSaveGen == null)
            {
                var sentenceValues = new List<object>();
                var valueWrapperFormat = new StringValueWrapper("Save");
                // Key is the screen code followed by ".btnSaveGen".
                MVCViewButton elem = new MVCViewButton("BusinessLine.Tendering.ProcedureAddEditLot.btnSaveGen");
                
                elem.Controller = this;
                        
                        elem.Id = "btnSaveGen"; // EscapeString is not used as this string reflects the markup identifier of the element and must remain invariant.
                        elem.ParentElement = _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1DivButtons;
                        // As with Cancel, one "Save" wrapper serves as help text, title and
                        // caption.
                        elem.HelpText =  valueWrapperFormat; // text shown as caption during mouse hover.
                        
                        elem.Title = valueWrapperFormat;
                        
                        elem.Text = valueWrapperFormat; // visible text of the button.
                        
                        _btnSaveGen = elem;
                        // sentence parameters - for string format wrapper only
                        if (_btnSaveGen.Text is StringFormatValueWrapper)
                        {
                            // Same sentence-parameter handling as the Cancel button, applied to
                            // the Save caption.
                            sentenceValues = new List<object>();
                            var stringFormatValue = _btnSaveGen.Text as StringFormatValueWrapper;
                            
                            foreach (StringValueWrapper value in stringFormatValue.Values)
                            {
                                sentenceValues.Add(new { id = string.Empty, param = value.HasValue ? value.Value : string.Empty });
                            }
                            _btnSaveGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                        }
 
             // Save posts the form back (BypassFormSubmit is false) via Ajax to Confirm and blocks
             // the form meanwhile; unlike Cancel it reads the overridable AreaName and
             // ControllerName properties rather than the constants.
             _btnSaveGen.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "Confirm", UseAjax = true, BlockForm = true });
            // Service action configuration keyed "ProcedureAddEditLotSupport.Confirm", matching
            // the credit key Confirm checks.
            GetServiceActionConfiguration(new[] {"ProcedureAddEditLotSupport.Confirm"}, elem);
            }
        }

        /// <summary>
        /// Initializes all the HTML elements used by this element.
        /// For example the element can be a part of a Form and this is a correct structure:
        /// Form-> Form Content -> TextBox.
        /// </summary>
        public override void InitializeElements()
        {
            // Each child element must be initialized before the parent-child assignment is done.
            // This method initializes all the child elements.
            base.InitializeElements();
            // Building the form triggers the whole chain of child initializers, so this single
            // call creates the full element tree, including the include and both buttons.
            this.InitializeMainFormElement();

            // Called after the tree exists, so code hooked in here can adjust any element field.
            OnAfterInitializeElements();
        }
        #endregion Element Initialization methods

        #region Perspective - specific elements methods
        /// <summary>
        /// Returns the caption for a placeholder key under the current perspective and, when an
        /// element is given, sets that element's sentence code. Only the key "Title" is known.
        /// Under Create it returns "Create Lot" with code ...Create_Title; Edit and View work the
        /// same way. Any other key, or the Default perspective, yields null and leaves the element
        /// untouched.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
        {
            IValueWrapper<string> result = null;
            // Reads the perspective that Create, Edit or View set on the model; if no action has
            // set it yet, the stored or default value decides the result.
            switch(Model.CurrentPerspective_ProcedureAddEditLot)
            {
                case ProcedureEditProcedureAddEditLotPerspectiveEnum.Create:
                    switch(key)
                    {
                        case "Title":
                            result = new StringValueWrapper("Create Lot");
                            // With a null element only the text is returned and no sentence code
                            // is attached.
                            if (element != null)
                            {
                                element.SetSentenceCode("BusinessLine.Tendering.ProcedureAddEditLot.Create_Title");
                            }

                            break;
                    }

                    break;
                case ProcedureEditProcedureAddEditLotPerspectiveEnum.Edit:
                    switch(key)
                    {
                        case "Title":
                            result = new StringValueWrapper("Edit Lot.");
                            if (element != null)
                            {
                                element.SetSentenceCode("BusinessLine.Tendering.ProcedureAddEditLot.Edit_Title");
                            }

                            break;
                    }

                    break;
                case ProcedureEditProcedureAddEditLotPerspectiveEnum.View:
                    switch(key)
                    {
                        case "Title":
                            result = new StringValueWrapper("View Lot.");
                            if (element != null)
                            {
                                element.SetSentenceCode("BusinessLine.Tendering.ProcedureAddEditLot.View_Title");
                            }

                            break;
                    }

                    break;
                // Default and any unlisted perspective fall through with result still null.
                case ProcedureEditProcedureAddEditLotPerspectiveEnum.Default:
                default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// Returns the help text for a placeholder key: for "Title" under Create, Edit or View a
        /// wrapper with no text, and null for the Default perspective or any other key.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
        {
            IValueWrapper<string> result = null;
            switch(Model.CurrentPerspective_ProcedureAddEditLot)
            {
                case ProcedureEditProcedureAddEditLotPerspectiveEnum.Create:
                    switch(key)
                    {
                        case "Title":
                            result = new StringValueWrapper("");

                            break;
                    }

                    break;
                case ProcedureEditProcedureAddEditLotPerspectiveEnum.Edit:
                    switch(key)
                    {
                        case "Title":
                            result = new StringValueWrapper("");

                            break;
                    }

                    break;
                case ProcedureEditProcedureAddEditLotPerspectiveEnum.View:
                    switch(key)
                    {
                        case "Title":
                            result = new StringValueWrapper("");

                            break;
                    }

                    break;
                case ProcedureEditProcedureAddEditLotPerspectiveEnum.Default:
                default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// Tooltip counterpart of the help text method, with the same cases: a wrapper for "Title"
        /// under the three perspectives, and null otherwise.
        /// </summary>
        protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
        {
            IValueWrapper<string> result = null;
            switch(Model.CurrentPerspective_ProcedureAddEditLot)
            {
                case ProcedureEditProcedureAddEditLotPerspectiveEnum.Create:
                    switch(key)
                    {
                        case "Title":
                            result = new StringValueWrapper("");

                            break;
                    }

                    break;
                case ProcedureEditProcedureAddEditLotPerspectiveEnum.Edit:
                    switch(key)
                    {
                        case "Title":
                            result = new StringValueWrapper("");

                            break;
                    }

                    break;
                case ProcedureEditProcedureAddEditLotPerspectiveEnum.View:
                    switch(key)
                    {
                        case "Title":
                            result = new StringValueWrapper("");

                            break;
                    }

                    break;
                case ProcedureEditProcedureAddEditLotPerspectiveEnum.Default:
                default:
                    break;
            }

            return result;
        }
        #endregion Perspective - specific elements methods

        #region Clean and InitializeModel methods

        /// <summary>
        /// Sets the listed element fields back to null, so the matching Initialize methods build
        /// new elements on their next call; the rebuilt form is then also stored again in ViewData.
        /// </summary>
        protected virtual void CleanElements()
        {
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1FdsTemplateAdd = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1TdCell1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTable = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1DivButtons = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2TdCell1 = null;
            _frmMainFormTblContainerTableTrRow1TdCell1TblMainTableTrRow2 = null;
            _btnCancel1Gen = null;
            _btnSaveGen = null;
            _frmMainFormTblContainerTableTrRow1TdCell1 = null;
            _frmMainFormTblContainerTableTrRow1 = null;
            _frmMainFormTblContainerTable = null;
            _frmMainForm = null;
        }


         /// <summary>
        ///  Populates the Model with default values.
        /// </summary>
        protected override void SetModelDefaultValues()
        {
            // Each default is applied only when the attribute has no value yet, so values already
            // present on the model, for example restored from storage, are kept.
            if (!Model.IsOpened.HasValue)
            {
                Model.IsOpened.Value = false;
            }
            // The default for the question availability mode depends on InitAction: Amendment
            // gives Amendment, View and Default both give View, and any other InitAction leaves
            // the attribute unset.
            if (Model.InitAction == ProcedureEditInitActionEnum.Amendment)
            {
                if (!Model.DataSheetQuestionsAvailabilityMode.HasValue)
                {
                    Model.DataSheetQuestionsAvailabilityMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract.Amendment;
                }
            }
            else if (Model.InitAction == ProcedureEditInitActionEnum.View)
            {
                if (!Model.DataSheetQuestionsAvailabilityMode.HasValue)
                {
                    Model.DataSheetQuestionsAvailabilityMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract.View;
                }
            }
            else if (Model.InitAction == ProcedureEditInitActionEnum.Default)
            {
                if (!Model.DataSheetQuestionsAvailabilityMode.HasValue)
                {
                    Model.DataSheetQuestionsAvailabilityMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetQuestionsAvailabilityModeDataContract.View;
                }
            }
            if (!Model.OnLotImport.HasValue)
            {
                Model.OnLotImport.Value = false;
            }
            if (!Model.UseDataSheetSummary.HasValue)
            {
                Model.UseDataSheetSummary.Value = true;
            }
            if (!Model.OnPostItEdition.HasValue)
            {
                Model.OnPostItEdition.Value = false;
            }
            if (!Model.BiddersGridListEndIndex.HasValue)
            {
                // int.Parse throws if the "DefaultGridPageSize" app setting is missing or not an
                // integer. With a setting of 20, a first visit gets page number 0, start index 1
                // and end index 20.
                Model.BiddersGridListEndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if (!Model.IsEditActionAvailable.HasValue)
            {
                Model.IsEditActionAvailable.Value = true;
            }
            if (!Model.ValidateProcedureTeam.HasValue)
            {
                Model.ValidateProcedureTeam.Value = false;
            }
            if (!Model.LotsEnabled.HasValue)
            {
                Model.LotsEnabled.Value = true;
            }
            if (!Model.IsRegisterToReplyAvailable.HasValue)
            {
                Model.IsRegisterToReplyAvailable.Value = false;
            }
            if (!Model.DataSheetIsInStepManager.HasValue)
            {
                Model.DataSheetIsInStepManager.Value = true;
            }
            if (!Model.HasAccessToManageTeam.HasValue)
            {
                Model.HasAccessToManageTeam.Value = false;
            }
            // FlatTreeSort defaults to true when InitAction is Amendment, View or Default, and to
            // false for any other InitAction.
            if (Model.InitAction == ProcedureEditInitActionEnum.Amendment)
            {
                if (!Model.FlatTreeSort.HasValue)
                {
                    Model.FlatTreeSort.Value = true;
                }
            }
            else if (Model.InitAction == ProcedureEditInitActionEnum.View)
            {
                if (!Model.FlatTreeSort.HasValue)
                {
                    Model.FlatTreeSort.Value = true;
                }
            }
            else if (Model.InitAction == ProcedureEditInitActionEnum.Default)
            {
                if (!Model.FlatTreeSort.HasValue)
                {
                    Model.FlatTreeSort.Value = true;
                }
            }
            else
            {
                if (!Model.FlatTreeSort.HasValue)
                {
                    Model.FlatTreeSort.Value = false;
                }
            }
            if (!Model.AssociateAquisitionsWithProcedure.HasValue)
            {
                Model.AssociateAquisitionsWithProcedure.Value = true;
            }
            if (!Model.HasPriceListQuestions.HasValue)
            {
                Model.HasPriceListQuestions.Value = true;
            }
            if (!Model.IsViewAsSupplierActionAvailable.HasValue)
            {
                Model.IsViewAsSupplierActionAvailable.Value = true;
            }
            if (!Model.IsPrintPdfActionAvailable.HasValue)
            {
                Model.IsPrintPdfActionAvailable.Value = true;
            }
            if (!Model.CustomSupplierBusinessCardName.HasValue)
            {
                // Default card name used for the supplier business card when none was set.
                Model.CustomSupplierBusinessCardName.Value = "RequestViewBusinessCard";
            }
            if (!Model.IsCopyRequestActionAvailable.HasValue)
            {
                Model.IsCopyRequestActionAvailable.Value = false;
            }
            if (!Model.BiddersGridListPageNumber.HasValue)
            {
                Model.BiddersGridListPageNumber.Value = 0;
            }
            if (!Model.SupplierBusinessCardLocation.HasValue)
            {
                Model.SupplierBusinessCardLocation.Value = Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardLocationDataContract.DETAILS;
            }
            if (!Model.SummaryMode.HasValue)
            {
                Model.SummaryMode.Value = AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetSummaryModeDataContract.Buyer;
            }
            if (!Model.IsPublicityAmendment.HasValue)
            {
                Model.IsPublicityAmendment.Value = false;
            }
            if (!Model.SupplierBusinessCardType.HasValue)
            {
                Model.SupplierBusinessCardType.Value = Fenlalio.CommonLibrary.Services.Contracts.Businesscards.CardTypeDataContract.EDI;
            }
            if (!Model.ItemBoxVisible.HasValue)
            {
                Model.ItemBoxVisible.Value = false;
            }
            if (!Model.BiddersGridListStartIndex.HasValue)
            {
                Model.BiddersGridListStartIndex.Value = 1;
            }
            // Dereferences CurrentDossier.Value, so the dossier object must already exist;
            // InitializeModelAttributes assigns a new BuyerDossierModel to it. If it were null
            // here, this line would throw a NullReferenceException.
            if (!Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.HasValue)
            {
                Model.CurrentDossier.Value.ContractingAuthorityIsTheManagingAuthority.Value = true;
            }
            if (!Model.IsOnPrintMode.HasValue)
            {
                Model.IsOnPrintMode.Value = false;
            }
            if (!Model.TaskOwnersValidation.HasValue)
            {
                Model.TaskOwnersValidation.Value = false;
            }
            if (!Model.NoAcquisitionsProceedProcedureCreation.HasValue)
            {
                Model.NoAcquisitionsProceedProcedureCreation.Value = true;
            }
            if (!Model.IsCreateAmendmentActionAvailable.HasValue)
            {
                Model.IsCreateAmendmentActionAvailable.Value = false;
            }
            if (!Model.BasePriceHigherThanContactLimitProcedurePublishing.HasValue)
            {
                Model.BasePriceHigherThanContactLimitProcedurePublishing.Value = false;
            }
            if (!Model.DataSheetSummaryDisplayed.HasValue)
            {
                Model.DataSheetSummaryDisplayed.Value = true;
            }
            if (!Model.IsExportableToExcel.HasValue)
            {
                Model.IsExportableToExcel.Value = false;
            }
            if (!Model.UseDataSheetManagerItemBox.HasValue)
            {
                Model.UseDataSheetManagerItemBox.Value = true;
            }
            if (!Model.SuggestDatesAvailable.HasValue)
            {
                Model.SuggestDatesAvailable.Value = false;
            }
            if (!Model.BasePriceHigherThanAquisitionsValue.HasValue)
            {
                Model.BasePriceHigherThanAquisitionsValue.Value = false;
            }
            if (!Model.IsTeamEditable.HasValue)
            {
                Model.IsTeamEditable.Value = false;
            }
            if (!Model.IsExportAllActionAvailable.HasValue)
            {
                Model.IsExportAllActionAvailable.Value = true;
            }
        }
        
        /// <summary>
        /// Initializes the nested attribute objects.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
            // Assigns new, empty objects to the nested attributes of the model, replacing any
            // objects they held before.
            this.Model.CurrentDossier.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerDossierModel();
            this.Model.FoundBusinessOperations.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Operations.Models.OperationModelValueNode>();
            this.Model.FoundDossiers.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryResultSetModelValueNode>();
            this.Model.FoundLocations.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>();
            // For the list-like attributes that get it, InitializeChildNodes is called right after
            // creation so the node starts with its child collection ready.
            this.Model.FoundLocations.Value.InitializeChildNodes();
            this.Model.OperationSearchCriteria.Value = new AlneDex.Mvc.Marketplace.Operations.Models.OperationSupportSearchQueryParametersModel();
            this.Model.DossierSearchCriteria.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.BuyerRelatedDossierSearchQueryParametersModel();
            this.Model.DocumentsList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModelValueNode>();
            this.Model.DocumentsList.Value.InitializeChildNodes();
            this.Model.DisplayLanguageRefData.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModel();
            this.Model.SelectedLanguageRefData.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.LanguageRefDataModel();
            this.Model.LanguageOptionsSelected.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
            this.Model.LanguageOptionsSelected.Value.InitializeChildNodes();
            this.Model.AdditionalLocationsList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Common.Models.LocationModelValueNode>();
            this.Model.AdditionalLocationsList.Value.InitializeChildNodes();
            this.Model.PhasesInEdition.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModelValueNode>();
            this.Model.PhasesInEdition.Value.InitializeChildNodes();
            this.Model.FoundBuyerCatalogs.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogSimpleSearchQueryResultSetModelValueNode>();
            this.Model.DeliveryConditions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.DeliveryConditionsValueNode>();
            this.Model.DeliveryConditions.Value.InitializeChildNodes();
            this.Model.StandardDeliveryOptions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.StandardDeliveryConditionsValueNode>();
            this.Model.StandardDeliveryOptions.Value.InitializeChildNodes();
            this.Model.IncotermsDeliveryOptions.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.IncotermsValueNode>();
            this.Model.IncotermsDeliveryOptions.Value.InitializeChildNodes();
            this.Model.PaymentMethods.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentMethodsValueNode>();
            this.Model.PaymentMethods.Value.InitializeChildNodes();
            this.Model.PaymentTerms.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.PaymentTermsValueNode>();
            this.Model.PaymentTerms.Value.InitializeChildNodes();
            this.Model.CurrentLots.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.LotModelValueNode>();
            this.Model.CurrentLots.Value.InitializeChildNodes();
            // The lot being edited starts as a new empty LotModel.
            this.Model.EditingLot.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.LotModel();
            this.Model.CurrentRequestData.Value = new AlneDex.Mvc.Marketplace.Tendering.Models.RequestDataModel();
            this.Model.QuestionsList.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.QuestionHelperModelValueNode>();
            this.Model.QuestionsList.Value.InitializeChildNodes();
            this.Model.RequestAttestationDocs.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.RequestAttestationModelValueNode>();
            this.Model.RequestAttestationDocs.Value.InitializeChildNodes();
            this.Model.CompaniesSearchResults.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Community.Companies.Models.GetAllGroupCompaniesQueryResultSetModelValueNode>();
            this.Model.CompaniesSearchResults.Value.InitializeChildNodes();
            this.Model.FoundFrameworkAgreements.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.BuyerCatalogCategoryMappingQueryResultSetModelValueNode>();
            this.Model.FinancialSettingsDoc.Value = new Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentModel();
            this.Model.CountryRootCode.Value = (string)new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode();
            this.Model.CurrentEAuctionRequest.Value = new AlneDex.Mvc.Marketplace.Eauctions.Models.EAuctionRequestModel();
            this.Model.CurrentUser.Value = new AlneDex.Mvc.Marketplace.References.Models.UserRefModel();
            this.Model.CurrentEAuctionCurrency.Value = new Fenlalio.ReferenceData.Mvc.Core.Models.CurrencyRefDataModel();
            this.Model.WarrantyDocuments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>();
            this.Model.WarrantyDocuments.Value.InitializeChildNodes();
            this.Model.AmendmentWarrantyDocuments.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.WarrantyDocumentModelValueNode>();
            this.Model.AmendmentWarrantyDocuments.Value.InitializeChildNodes();
        }

        #endregion Clean and InitializeModel methods

        #region Action methods


        /// <summary>
        /// Describes the view to use.
        /// </summary>
        public ActionResult Confirm(FormCollection frmData)
        {
			// With model storage disabled there may be no model yet, so a new one is initialized
			// before the posted form is applied to it.
			if(!ModelStorageEnabled && Model == null)
			{
				InitializeModel();
			}
           
            // Copies the posted form values into the model's value nodes; the validation below
            // runs on the values bound here.
            UpdateValueNodes(frmData);
            
            // The reference-data update step runs after binding and before validation; its body is
            // empty here.
            MainFormUpdateReferenceDataVersionNorm();



			// The node-level validation below runs only when binding left the model valid.
			if(Model.IsValid)
            {
                //see if a lot was selected
                using (NodeValidationContext context = new NodeValidationContext())
                {
                    // The validation context collects the nodes to check, starting with the
                    // editing lot's Name node.
                    context.AddNode(this.Model.EditingLot.Value.Name);                                       
                    // Lets subclasses add more nodes to the same context before validation runs;
                    // the base version adds none.
                    AddValidationNodesForConfirm();
                    
                    bool nodesAreValid = !this.Model.Validate();
                    if (!nodesAreValid)
                    {
                        // Each node collected in the context is validated on its own, and the
                        // messages of each failing node are copied onto the model.
                        foreach (INode node in context.Nodes)
                        {
                            Boolean isNodeValid = node.Validate(null);
                            if (!isNodeValid && node.ValidationMessages != null)
                            {
                                nodesAreValid = true;
                                Model.AddValidationMessages(node.ValidationMessages);
                            }
                        }
                        this.Model.IsValid = !nodesAreValid;
                    }
                }
            }
            
            // Re-checks validity after the node validation, so messages added above can stop the
            // action from running.
            if(Model.IsValid)
            {
                // EmptyResult is the result returned for Ajax requests when the credit check or
                // the before-action step fails.
                ActionResult result = new EmptyResult();
                if (HasCreditsToPerformAction("ProcedureAddEditLotSupport.Confirm"))
                {
                    if (ExecuteBeforeActionMetaAction("Confirm"))
                    {
                        // Runs the overridable Confirm body between the before and after meta
                        // actions; the credit is recorded only if IsActionSuccesful reports
                        // success afterwards.
                        result = ConfirmInternal(frmData);
                        ExecuteAfterActionMetaAction("Confirm");
						if(IsActionSuccesful())
						{
								        // Records the view credit under
								        // "BusinessLine.Tendering.ProcedureAddEditLot.ProcedureAddEditLotSupport.Confirm",
								        // i.e. ScreenCode plus the action key.
								        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureAddEditLotSupport.Confirm", CONTROLLER_NAME, "BusinessLine");
						}
                    }
                    else
                    {
                        AddExecuteBeforeActionFailedMessage("Confirm");

						// Only full-page requests get the view re-rendered with the failure
						// message; Ajax requests keep the EmptyResult.
						if (!Request.IsAjaxRequest())
						{	
							this.InitializeElements();
							result =  View(ViewName, this.Model);
						}
						
                    }
                }
                else
                {
                    // Adds the insufficient-credits message; as above, only a non-Ajax request
                    // re-renders the view.
                    AddCreditsInsufficientMessage();

					if (!Request.IsAjaxRequest())
					{	
						this.InitializeElements();
						result =  View(ViewName, this.Model);
					}
					
                }

                return result;
            }
            else if (Request.IsAjaxRequest())
            {
                // An invalid model on an Ajax post returns an empty result without rendering the
                // view.
                return new EmptyResult();
            }

            // An invalid full-page post re-renders the screen with the model and its validation
            // messages.
            this.InitializeElements();
            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Default Confirm body: rebuilds elements and re-renders the view; subclasses override it
        /// to do the actual save.
        /// </summary>
        protected virtual ActionResult ConfirmInternal(FormCollection frmData)
        {
            this.InitializeElements();
            return View(ViewName, this.Model);
        }

        /// <summary>
        /// Perform validation logic for the Post events.
        /// </summary>
        protected virtual void AddValidationNodesForConfirm()
        {
        }

        /// <summary>
        /// Fills MainForm fields from the postback model.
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
        /// Describes the view to use.
        /// </summary>
        [HttpGet]
        public ActionResult Create()
        {
            // The Create perspective is set only when model storage is enabled and a model exists;
            // otherwise the perspective already on the model, if any, stays in effect.
            if (ModelStorageEnabled && Model != null)
            {

                Model.CurrentPerspective_ProcedureAddEditLot = ProcedureEditProcedureAddEditLotPerspectiveEnum.Create;
                
            }

            //return on nulls
            if (Model == null)
            {
                // With no model there is nothing to show, so the modal is closed before any credit
                // check.
                return CloseModal();
            }

            ActionResult result = new EmptyResult();

            // Same sequence as the other actions: credit check, before meta action, Internal body,
            // after meta action, then the credit record on success under
            // "...ProcedureAddEditLotSupport.Create".
            if (HasCreditsToPerformAction("ProcedureAddEditLotSupport.Create"))
            {
                if (ExecuteBeforeActionMetaAction("Create"))
                {
                    result = CreateInternal();
                    ExecuteAfterActionMetaAction("Create");
                    if(IsActionSuccesful())
                    {
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureAddEditLotSupport.Create", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Create");

					if (!Request.IsAjaxRequest())
					{	
						this.InitializeElements();
						result =  View(ViewName, this.Model);
					}
					
                }
            }
            else
            {
                //the operation could not be performed due to insufficient credits for this user
                AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{	
					this.InitializeElements();
					result =  View(ViewName, this.Model);
				}
				
            }

            return result;
        }

        protected virtual ActionResult CreateInternal()
        {
            // The elements are built after the perspective was set, so the fieldset legend reads
            // "Create Lot"; view actions are initialized once the elements exist.
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, this.Model);
        }
        /// <summary>
        /// Describes the view to use.
        /// </summary>
        [HttpGet]
        public ActionResult Edit(Nullable<System.Int64> lotId)
        {
            // Stores the argument first so ProcessEditBoundArguments can copy it into the model; a
            // null lotId is copied as null.
            this._editLotId = lotId;
            
            if (ModelStorageEnabled && Model != null)
            {

                // The perspective and lot id are set before EditInternal builds the elements, so
                // the legend shows the Edit title.
                Model.CurrentPerspective_ProcedureAddEditLot = ProcedureEditProcedureAddEditLotPerspectiveEnum.Edit;
                ProcessEditBoundArguments();
                
                // Updates the current context URL only in the stored-model branch, after the
                // perspective and lot id have been applied.
                UpdateCurrentContextUrl();
                
            }

            //return on nulls
            if (Model == null)
            {
                return CloseModal();
            }

            ActionResult result = new EmptyResult();

            // Credit key "ProcedureAddEditLotSupport.Edit"; the view credit on success is recorded
            // under ScreenCode + ".ProcedureAddEditLotSupport.Edit".
            if (HasCreditsToPerformAction("ProcedureAddEditLotSupport.Edit"))
            {
                if (ExecuteBeforeActionMetaAction("Edit"))
                {
                    result = EditInternal();
                    ExecuteAfterActionMetaAction("Edit");
                    if(IsActionSuccesful())
                    {
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureAddEditLotSupport.Edit", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Edit");

					if (!Request.IsAjaxRequest())
					{	
						this.InitializeElements();
						result =  View(ViewName, this.Model);
					}
					
                }
            }
            else
            {
                //the operation could not be performed due to insufficient credits for this user
                AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{	
					this.InitializeElements();
					result =  View(ViewName, this.Model);
				}
				
            }

            return result;
        }

        /// <summary>
        /// Same body as CreateInternal; the difference between the two screens comes only from the
        /// perspective and the lot id set on the model.
        /// </summary>
        protected virtual ActionResult EditInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            return View(ViewName, this.Model);
        }

        protected virtual void ProcessEditBoundArguments()
        {
            
            // Writes the lot id from the Edit request into LotInEditionId; View writes its own
            // argument into the same model field.
            Model.LotInEditionId.Value = _editLotId;
        }
        /// <summary>
        /// Describes the view to use.
        /// </summary>
        [HttpGet]
        public ActionResult View(Nullable<System.Int64> lotId)
        {
            // Stores the argument for ProcessViewBoundArguments, as Edit does with its own field.
            this._viewLotId = lotId;
            
            if (ModelStorageEnabled && Model != null)
            {

                // Switches the perspective to View, so the fieldset legend becomes "View Lot."
                // when the elements are built.
                Model.CurrentPerspective_ProcedureAddEditLot = ProcedureEditProcedureAddEditLotPerspectiveEnum.View;
                ProcessViewBoundArguments();
                
                UpdateCurrentContextUrl();
                
            }

            //return on nulls
            if (Model == null)
            {
                return CloseModal();
            }

            ActionResult result = new EmptyResult();

            // Credit key "ProcedureAddEditLotSupport.View"; otherwise the flow is the same as in
            // Create and Edit.
            if (HasCreditsToPerformAction("ProcedureAddEditLotSupport.View"))
            {
                if (ExecuteBeforeActionMetaAction("View"))
                {
                    result = ViewInternal();
                    ExecuteAfterActionMetaAction("View");
                    if(IsActionSuccesful())
                    {
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureAddEditLotSupport.View", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("View");

					if (!Request.IsAjaxRequest())
					{	
						this.InitializeElements();
						result =  View(ViewName, this.Model);
					}
					
                }
            }
            else
            {
                //the operation could not be performed due to insufficient credits for this user
                AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{	
					this.InitializeElements();
					result =  View(ViewName, this.Model);
				}
				
            }

            return result;
        }

        protected virtual ActionResult ViewInternal()
        {
            this.InitializeElements();
            this.InitializeViewActions();
            // View(ViewName, this.Model) takes two arguments, so it resolves to the MVC Controller
            // overload that renders a view, not to this one-argument View action.
            return View(ViewName, this.Model);
        }

        protected virtual void ProcessViewBoundArguments()
        {
            
            // Shares LotInEditionId with Edit, so the model holds the id of the lot from whichever
            // of the two actions ran last.
            Model.LotInEditionId.Value = _viewLotId;
        }
        /// <summary>
        /// Describes the view to use.
        /// </summary>
        [HttpGet]
        public ActionResult Cancel()
        {
            //return on nulls
            if (Model == null)
            {
                // Cancel changes no perspective or lot id and, when there is no model, closes the
                // modal directly.
                return CloseModal();
            }

            ActionResult result = new EmptyResult();

            // Credit key "ProcedureAddEditLotSupport.Cancel", the same key used for the Cancel
            // button's service action configuration.
            if (HasCreditsToPerformAction("ProcedureAddEditLotSupport.Cancel"))
            {
                if (ExecuteBeforeActionMetaAction("Cancel"))
                {
                    result = CancelInternal();
                    ExecuteAfterActionMetaAction("Cancel");
                    if(IsActionSuccesful())
                    {
                            Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureAddEditLotSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Cancel");

					if (!Request.IsAjaxRequest())
					{	
						this.InitializeElements();
						result =  View(ViewName, this.Model);
					}
					
                }
            }
            else
            {
                //the operation could not be performed due to insufficient credits for this user
                AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{	
					this.InitializeElements();
					result =  View(ViewName, this.Model);
				}
				
            }

            return result;
        }

        protected virtual ActionResult CancelInternal()
        {
            // Unlike the other Internal methods, the default Cancel body renders no view and only
            // closes the modal.
            return CloseModal();
        }

        
        /// <summary>
        /// Indicates wheter the controller is of kind support.
        /// </summary>
	    public override bool IsSupportController
	    {
	        // Always reports true, marking this controller as a support controller for the base
	        // class.
	        get
	        {
	            return true;
	        }
	    }
		
		#endregion Action methods

        #region MetaData methods
        #endregion MetaData methods

        #region Retrieving the Controller of the included controls
       
        /// <summary>
        /// Gets the controller of the included control.
        /// </summary>
        protected LotEditController GetCreateEditLotController()
        {
            // Builds the include on demand when the element tree has not created it yet, so this
            // can be called before InitializeElements.
            if (_incCreateEditLot == null)
            {
                InitializeCreateEditLotElement();
            }
            // When no included controller exists yet, the include's model creator is asked to load
            // the model; the included controller is then returned as it stands after that call.
            if (_incCreateEditLot.IncludedController == null)
            {
                _incCreateEditLot.ModelCreator.LoadModel(_incCreateEditLot);
            }
            return _incCreateEditLot.IncludedController; 
        }
        #endregion Retrieving the Controller of the included controls
     }
}
