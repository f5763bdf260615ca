/*
 * Serves a modal screen where the user picks an acceptance state for a lot's envelope from a radio
 * group and types a justification, then confirms or cancels. A GET to Act stores its query
 * arguments, copies them into the model when a stored model exists, runs the credit and
 * before-action checks, builds the element tree and renders the view. The tree is built top-down
 * by a chain of Initialize methods starting at InitializeElements: each method creates its element
 * only while its field is null, points it at its already-built parent, builds its children and
 * adds them in order. Confirm and Cancel follow the same check-then-run pattern: Confirm first
 * loads posted form values into the model's value nodes, and Cancel closes the modal.
 * GetModelAttributeByPath resolves the two path strings that name the model nodes the inputs bind
 * to.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.ServiceModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Responses;
using AlneDex.Services.Community.Contracts.Responses;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Requests;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.Archive.Client.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Bundling;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Handlers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.Models.Generated;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Abstract base for the act-over-lot support controller; every element builder and every
    /// Internal action is virtual, so a subclass can replace one element or the real Confirm and
    /// Cancel behaviour without rewriting the request flow kept here.
    /// </summary>
    public abstract class ActOverLotSupportControllerGenerated : BusinessLineSupportControllerBase<ProcedureAssessmentEditModel>
    {
        /// <summary>
        /// The view path points into the ProcedureAssessmentEdit views even though the controller
        /// name differs, and AREA_NAME and CONTROLLER_NAME are also used directly by the Cancel
        /// trigger and the credit calls.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "ActOverLotSupport";
        private const string VIEW_NAME = "~/Areas/Tendering/Views/ProcedureAssessmentEdit/ActOverLotSupportView.aspx";
    
        /// <summary>
        /// Each of these fields holds one node of the view tree; a field stays null until its
        /// Initialize method runs and is reset by CleanElements, and that null check is the only
        /// thing that stops a second build in the same controller instance.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblRenderElement;
        protected MVCViewTableRow _tblRenderElementTrRow1;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1;
        protected MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTable;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1;
        protected MVCViewFieldSet _fdsSearchRegionP3Gen;
        protected MVCViewTable _fdsSearchRegionP3GenTblSearchTable;
        protected MVCViewTableRow _fdsSearchRegionP3GenTblSearchTableTrRow2;
        protected MVCViewTableCell _fdsSearchRegionP3GenTblSearchTableTrRow2TdCell1;
        protected MVCViewLabel _lblOtherTypeP3Gen;
        protected MVCViewTableCell _fdsSearchRegionP3GenTblSearchTableTrRow2TdCell2;
        protected MVCViewRadioButtonGroup _fdsSearchRegionP3GenTblSearchTableTrRow2TdCell2RdbgEnvelopeState;
        protected MVCViewTableCell _fdsSearchRegionP3GenTblSearchTableTrRow2TdCell3;
        protected MVCViewTableRow _fdsSearchRegionP3GenTblSearchTableTrRow3;
        protected MVCViewTableCell _fdsSearchRegionP3GenTblSearchTableTrRow3TdCell1;
        protected MVCViewLabel _lblJustificationP3Gen;
        protected MVCViewTableCell _fdsSearchRegionP3GenTblSearchTableTrRow3TdCell2;
        protected MVCViewTextArea _txaJustification1P3Gen;
        protected MVCViewTableCell _fdsSearchRegionP3GenTblSearchTableTrRow3TdCell3;
        protected MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrRow2;
        protected MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2;
        protected MVCViewDiv _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons;
        protected MVCViewButton _btnCancelP3Gen;
        protected MVCViewButton _btnConfirmP3Gen;

        /// <summary>
        /// Act arguments are parked here by Act and copied into the model by
        /// ProcessActBoundArguments; nothing else writes them, so on a Confirm or Cancel request
        /// they remain null.
        /// </summary>
        private Nullable<long> _actLotId = null;
        private Nullable<int> _actLotIndex = null;
        private Nullable<long> _actEnvelopeId = null;
        private Nullable<int> _actEnvelopeIndex = null;
        private Nullable<int> _actPhaseIndex = null;
        private Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeAcceptanceStateDataContract> _actSelectedAcceptanceState = null;
 
        /// <summary>
        /// The same literal "BusinessLine" is passed separately to every
        /// CreditManagementHelper.CreditViewAction call below, so changing this value does not
        /// change those calls.
        /// </summary>
        public override string ReleaseName {
            get {
                return "BusinessLine";
            }
        }
 
        public override string AreaName {
            get {
                return AREA_NAME;
            }
        }
 
        public override string ControllerName {
            get {
                return CONTROLLER_NAME;
            }
        }
 
        public override string ViewName {
            get {
                return VIEW_NAME;
            }
        }		
		
        /// <summary>
        /// Used as the prefix of the credit keys, for example ScreenCode + ".ActOverLotSupport.Act"
        /// gives "BusinessLine.Tendering.ActOverLot.ActOverLotSupport.Act", and it also begins the
        /// screen codes passed to the fieldset, label, text area and button constructors below.
        /// </summary>
        public override string ScreenCode {
            get {
                return "BusinessLine.Tendering.ActOverLot";
            }
        }
 
        /// <summary>
        /// Cache for BreadCrumbAvailabledScreenCodes; it is null until the first call on this
        /// controller instance.
        /// </summary>
        private List<string> availableScreenCodes;
  
        /// <summary>
        /// Builds the six screen codes on the first call and then returns the same list instance on
        /// every later call, so a caller that adds to or removes from the result changes what later
        /// callers see.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes() {
            if (availableScreenCodes == null) {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.ProcedureInboxEdit");
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.ProcedureAssessmentEdit");
            }
            return availableScreenCodes;
        }
         
		#region Elements

        /// <summary>
        /// Root of the element chain; it must run before any other builder, because each child
        /// reads its parent's field for ParentElement when it is constructed and would get null if
        /// the parent did not exist yet.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if( _frmMainForm == null ) {
                // The empty string argument appears on every plain container; only elements that
                // display text get a screen code here.
                _frmMainForm = new MVCViewForm("") { Controller = this, Id = "frmMainForm" };
                _frmMainForm.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child is built before it is added, so Add receives the finished table rather
                // than a null field.
                InitializeRenderElementElement();
                _frmMainForm.ChildElements.Add(_tblRenderElement);
                // Publishing the form in ViewData is how the view gets the tree; because this sits
                // inside the null check, it happens only when the form is first built in this
                // instance.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }

        public virtual void InitializeRenderElementElement()
        {
            if( _tblRenderElement == null ) {
                // ParentElement is read from _frmMainForm at this moment, which is why
                // InitializeMainFormElement assigns its field before calling this method.
                _tblRenderElement = new MVCViewTable("") { Controller = this, Id = "tblRenderElement", CssClass = "FormContainer", ParentElement = _frmMainForm };
                _tblRenderElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRenderElementRow1Element();
                _tblRenderElement.ChildElements.Add(_tblRenderElementTrRow1);
            }
        }

        public virtual void InitializeRenderElementRow1Element()
        {
            if( _tblRenderElementTrRow1 == null ) {
                _tblRenderElementTrRow1 = new MVCViewTableRow("") { Controller = this, Id = "tblRenderElement_trRow1", ParentElement = _tblRenderElement};
                // Rows keep their cells in a Cells collection rather than ChildElements, so a new
                // cell must be added through Cells to be part of the row.
                _tblRenderElementTrRow1.Cells= new MVCViewTableCellCollection();

                InitializeRenderElementRow1Cell1Element();
                _tblRenderElementTrRow1.Cells.Add(_tblRenderElementTrRow1TdCell1);
            }
        }

        public virtual void InitializeRenderElementRow1Cell1Element()
        {
            if( _tblRenderElementTrRow1TdCell1 == null ) {
                _tblRenderElementTrRow1TdCell1 = new MVCViewTableCell("") { Controller = this, Id = "tblRenderElement_trRow1_tdCell1", ParentElement = _tblRenderElementTrRow1 };
                _tblRenderElementTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRenderElementRow1Cell1MainTableElement();
                _tblRenderElementTrRow1TdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTable);
            }
        }

        public virtual void InitializeRenderElementRow1Cell1MainTableElement()
        {
            if( _tblRenderElementTrRow1TdCell1TblMainTable == null ) {
                // The main table holds two rows, added top row first and button row second, so the
                // field set sits above the buttons.
                _tblRenderElementTrRow1TdCell1TblMainTable = new MVCViewTable("") { Controller = this, Id = "tblRenderElement_trRow1_tdCell1_tblMainTable", CssClass = "Form", ParentElement = _tblRenderElementTrRow1TdCell1 };
                _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRenderElementRow1Cell1MainTableTopRowElement();
                _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow);
                InitializeRenderElementRow1Cell1MainTableRow2Element();
                _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrRow2);
            }
        }

        public virtual void InitializeRenderElementRow1Cell1MainTableTopRowElement()
        {
            if( _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow == null ) {
                // The top row has a single cell, which carries the field set with the inputs.
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow = new MVCViewTableRow("") { Controller = this, Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow", ParentElement = _tblRenderElementTrRow1TdCell1TblMainTable};
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Cells= new MVCViewTableCellCollection();

                InitializeRenderElementRow1Cell1MainTableTopRowCell1Element();
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1);
            }
        }

        public virtual void InitializeRenderElementRow1Cell1MainTableTopRowCell1Element()
        {
            if( _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 == null ) {
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 = new MVCViewTableCell("") { Controller = this, Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trTopRow_tdCell1", ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow };
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSearchRegionP3GenElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1.ChildElements.Add(_fdsSearchRegionP3Gen);
            }
        }

        public virtual void InitializeSearchRegionP3GenElement()
        {
            if( _fdsSearchRegionP3Gen == null ) {
                // One wrapper object is shared as help text, title and legend, so all three show
                // the same text, and SentenceCode names the key the text is registered under.
                var _fdsSearchRegionP3Gen_ScreenElementHelpTextStrValueWrapper = new StringValueWrapper(@"Please decide what to do with this lot");
                // The fieldset's screen code is ScreenCode plus the element id, the pattern every
                // text-bearing element in this class follows.
                _fdsSearchRegionP3Gen = new MVCViewFieldSet("BusinessLine.Tendering.ActOverLot.fdsSearchRegionP3Gen") { Controller = this, Id = "fdsSearchRegionP3Gen", ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1, HelpText = _fdsSearchRegionP3Gen_ScreenElementHelpTextStrValueWrapper, Title = _fdsSearchRegionP3Gen_ScreenElementHelpTextStrValueWrapper, Legend = _fdsSearchRegionP3Gen_ScreenElementHelpTextStrValueWrapper, SentenceCode = "BusinessLine.Tendering.ActOverLot.fdsSearchRegionP3Gen.ScreenElementHelpText" };
                _fdsSearchRegionP3Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSearchRegionP3GenSearchTableElement();
                _fdsSearchRegionP3Gen.ChildElements.Add(_fdsSearchRegionP3GenTblSearchTable);
            }
        }

        public virtual void InitializeSearchRegionP3GenSearchTableElement()
        {
            if( _fdsSearchRegionP3GenTblSearchTable == null ) {
                // The search table gets two rows, row 2 with the state choice and row 3 with the
                // justification, each built as label cell, field cell and validation cell in that
                // order.
                _fdsSearchRegionP3GenTblSearchTable = new MVCViewTable("") { Controller = this, Id = "fdsSearchRegionP3Gen_tblSearchTable", CssClass = "Form", ParentElement = _fdsSearchRegionP3Gen };
                _fdsSearchRegionP3GenTblSearchTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSearchRegionP3GenSearchTableRow2Element();
                _fdsSearchRegionP3GenTblSearchTable.ChildElements.Add(_fdsSearchRegionP3GenTblSearchTableTrRow2);
                InitializeSearchRegionP3GenSearchTableRow3Element();
                _fdsSearchRegionP3GenTblSearchTable.ChildElements.Add(_fdsSearchRegionP3GenTblSearchTableTrRow3);
            }
        }

        public virtual void InitializeSearchRegionP3GenSearchTableRow2Element()
        {
            if( _fdsSearchRegionP3GenTblSearchTableTrRow2 == null ) {
                _fdsSearchRegionP3GenTblSearchTableTrRow2 = new MVCViewTableRow("") { Controller = this, Id = "fdsSearchRegionP3Gen_tblSearchTable_trRow2", ParentElement = _fdsSearchRegionP3GenTblSearchTable};
                // Cells are added Cell1, Cell2, Cell3, which gives label, field and validation
                // columns in that order.
                _fdsSearchRegionP3GenTblSearchTableTrRow2.Cells= new MVCViewTableCellCollection();

                InitializeSearchRegionP3GenSearchTableRow2Cell1Element();
                _fdsSearchRegionP3GenTblSearchTableTrRow2.Cells.Add(_fdsSearchRegionP3GenTblSearchTableTrRow2TdCell1);
                InitializeSearchRegionP3GenSearchTableRow2Cell2Element();
                _fdsSearchRegionP3GenTblSearchTableTrRow2.Cells.Add(_fdsSearchRegionP3GenTblSearchTableTrRow2TdCell2);
                InitializeSearchRegionP3GenSearchTableRow2Cell3Element();
                _fdsSearchRegionP3GenTblSearchTableTrRow2.Cells.Add(_fdsSearchRegionP3GenTblSearchTableTrRow2TdCell3);
            }
        }

        public virtual void InitializeSearchRegionP3GenSearchTableRow2Cell1Element()
        {
            if( _fdsSearchRegionP3GenTblSearchTableTrRow2TdCell1 == null ) {
                // The "Label" CSS class is shared by the label cells of both rows, while the field
                // and validation cells use "Field" and "Validation".
                _fdsSearchRegionP3GenTblSearchTableTrRow2TdCell1 = new MVCViewTableCell("") { Controller = this, Id = "fdsSearchRegionP3Gen_tblSearchTable_trRow2_tdCell1", CssClass = "Label", ParentElement = _fdsSearchRegionP3GenTblSearchTableTrRow2 };
                _fdsSearchRegionP3GenTblSearchTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeOtherTypeP3GenElement();
                _fdsSearchRegionP3GenTblSearchTableTrRow2TdCell1.ChildElements.Add(_lblOtherTypeP3Gen);
            }
        }

        public virtual void InitializeOtherTypeP3GenElement()
        {
            if( _lblOtherTypeP3Gen == null ) {
                // The label text, help text and title all share this one wrapper, as with the
                // fieldset.
                var _lblOtherTypeP3Gen_ScreenElementHelpTextStrValueWrapper = new StringValueWrapper(@"Other type");
                _lblOtherTypeP3Gen = new MVCViewLabel("BusinessLine.Tendering.ActOverLot.lblOtherTypeP3Gen") { Controller = this, Id = "lblOtherTypeP3Gen", ParentElement = _fdsSearchRegionP3GenTblSearchTableTrRow2TdCell1, HelpText = _lblOtherTypeP3Gen_ScreenElementHelpTextStrValueWrapper, Title = _lblOtherTypeP3Gen_ScreenElementHelpTextStrValueWrapper, Text = _lblOtherTypeP3Gen_ScreenElementHelpTextStrValueWrapper};
                // When the label text is a format wrapper, each of its parameters becomes an
                // object with an empty k and a v holding the parameter value, or an empty string
                // if it has none, and the list is serialised into data-sentencevalues; two
                // parameters, one "A" and one without a value, give [{k:"",v:"A"},{k:"",v:""}].
                if (_lblOtherTypeP3Gen.Text is StringFormatValueWrapper) {
                 List<object> sentenceValues = new List<object>();
                 StringFormatValueWrapper _lblOtherTypeP3Gen_Text_SentenceFormatM = _lblOtherTypeP3Gen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceParam in _lblOtherTypeP3Gen_Text_SentenceFormatM.Values) {
                        sentenceValues.Add(new
                            {
                                 k=string.Empty,
                                 v=sentenceParam.HasValue ? sentenceParam.Value : string.Empty
                            });
                        }
                       _lblOtherTypeP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                    }
            }
        }

        public virtual void InitializeSearchRegionP3GenSearchTableRow2Cell2Element()
        {
            if( _fdsSearchRegionP3GenTblSearchTableTrRow2TdCell2 == null ) {
                // This cell takes the "Field" CSS class and holds only the radio group.
                _fdsSearchRegionP3GenTblSearchTableTrRow2TdCell2 = new MVCViewTableCell("") { Controller = this, Id = "fdsSearchRegionP3Gen_tblSearchTable_trRow2_tdCell2", CssClass = "Field", ParentElement = _fdsSearchRegionP3GenTblSearchTableTrRow2 };
                _fdsSearchRegionP3GenTblSearchTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeSearchRegionP3GenSearchTableRow2Cell2EnvelopeStateElement();	
                _fdsSearchRegionP3GenTblSearchTableTrRow2TdCell2.ChildElements.Add(_fdsSearchRegionP3GenTblSearchTableTrRow2TdCell2RdbgEnvelopeState);
            }
        }
        public virtual void InitializeSearchRegionP3GenSearchTableRow2Cell2EnvelopeStateElement()
        {
            if( _fdsSearchRegionP3GenTblSearchTableTrRow2TdCell2RdbgEnvelopeState == null ) {

                // The group's ValueNode lambda binds it to Model.SelectedAcceptanceState, and its
                // Name is the same string used for the node identifier below, so the two must be
                // changed together; DisplayVertical stacks the choices.
                _fdsSearchRegionP3GenTblSearchTableTrRow2TdCell2RdbgEnvelopeState = new MVCViewRadioButtonGroup("") { Controller = this, Id = "fdsSearchRegionP3Gen_tblSearchTable_trRow2_tdCell2_rdbgEnvelopeState", Name = "fdsSearchRegionP3Gen_tblSearchTable_trRow2_tdCell2_rdbgEnvelopeState", ValueNode = () => Model.SelectedAcceptanceState, ParentElement = _fdsSearchRegionP3GenTblSearchTableTrRow2TdCell2, DisplayVertical = true };
                // One radio button is made per entry in Model.AcceptanceStates: its screen code is
                // the fixed prefix plus the state's name, its text is the name, its posted value
                // is the state's integer value as a string, and it is checked only when the
                // selected state equals it. Every entry must hold a value, because reading the
                // integer through .Value.Value throws InvalidOperationException on a null one.
                // Checked is decided while the tree is built, so it reflects the model at that
                // moment.
                _fdsSearchRegionP3GenTblSearchTableTrRow2TdCell2RdbgEnvelopeState.ItemCreator = new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<InboxEnvelopeAcceptanceStateValueNode, AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeAcceptanceStateDataContract?>(Model.AcceptanceStates, itemEnvelopeState => new MVCViewRadioButton("Marketplace.Tendering.InboxEnvelopeAcceptanceState." + itemEnvelopeState.Value.ToString()) { Text = new StringValueWrapper(itemEnvelopeState.Value.ToString()), Value = new StringValueWrapper(((int)itemEnvelopeState.Value.Value).ToString()), Checked = Model.SelectedAcceptanceState.HasValue && Model.SelectedAcceptanceState.Value.Equals(itemEnvelopeState.Value)});
                // AddIfNew records the radio buttons' screen-code prefix in IncludedScreenCodes,
                // and a second build does not add it twice.
                IncludedScreenCodes.AddIfNew("Marketplace.Tendering.InboxEnvelopeAcceptanceState");
                // A node that is null or disabled gets no identifier; only an enabled node is tied
                // to the group name.
                if (Model.SelectedAcceptanceState != null && Model.SelectedAcceptanceState.IsEnabled) {
                        Model.SelectedAcceptanceState.NodeId = new MVCViewElementNodeIdentifier(Model.SelectedAcceptanceState) { Name = "fdsSearchRegionP3Gen_tblSearchTable_trRow2_tdCell2_rdbgEnvelopeState" };
                    }
            }
        }

        /// <summary>
        /// The validation cell is created without a ChildElements collection, unlike the label and
        /// field cells, so anything that needs children here must assign one first.
        /// </summary>
        public virtual void InitializeSearchRegionP3GenSearchTableRow2Cell3Element()
        {
            if( _fdsSearchRegionP3GenTblSearchTableTrRow2TdCell3 == null ) {
                _fdsSearchRegionP3GenTblSearchTableTrRow2TdCell3 = new MVCViewTableCell("") { Controller = this, Id = "fdsSearchRegionP3Gen_tblSearchTable_trRow2_tdCell3", CssClass = "Validation", ParentElement = _fdsSearchRegionP3GenTblSearchTableTrRow2 };
            }
        }

        public virtual void InitializeSearchRegionP3GenSearchTableRow3Element()
        {
            if( _fdsSearchRegionP3GenTblSearchTableTrRow3 == null ) {
                // Row 3 mirrors row 2: label cell, field cell holding the text area, and
                // validation cell.
                _fdsSearchRegionP3GenTblSearchTableTrRow3 = new MVCViewTableRow("") { Controller = this, Id = "fdsSearchRegionP3Gen_tblSearchTable_trRow3", ParentElement = _fdsSearchRegionP3GenTblSearchTable};
                _fdsSearchRegionP3GenTblSearchTableTrRow3.Cells= new MVCViewTableCellCollection();

                InitializeSearchRegionP3GenSearchTableRow3Cell1Element();
                _fdsSearchRegionP3GenTblSearchTableTrRow3.Cells.Add(_fdsSearchRegionP3GenTblSearchTableTrRow3TdCell1);
                InitializeSearchRegionP3GenSearchTableRow3Cell2Element();
                _fdsSearchRegionP3GenTblSearchTableTrRow3.Cells.Add(_fdsSearchRegionP3GenTblSearchTableTrRow3TdCell2);
                InitializeSearchRegionP3GenSearchTableRow3Cell3Element();
                _fdsSearchRegionP3GenTblSearchTableTrRow3.Cells.Add(_fdsSearchRegionP3GenTblSearchTableTrRow3TdCell3);
            }
        }

        public virtual void InitializeSearchRegionP3GenSearchTableRow3Cell1Element()
        {
            if( _fdsSearchRegionP3GenTblSearchTableTrRow3TdCell1 == null ) {
                _fdsSearchRegionP3GenTblSearchTableTrRow3TdCell1 = new MVCViewTableCell("") { Controller = this, Id = "fdsSearchRegionP3Gen_tblSearchTable_trRow3_tdCell1", CssClass = "Label", ParentElement = _fdsSearchRegionP3GenTblSearchTableTrRow3 };
                _fdsSearchRegionP3GenTblSearchTableTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeJustificationP3GenElement();
                _fdsSearchRegionP3GenTblSearchTableTrRow3TdCell1.ChildElements.Add(_lblJustificationP3Gen);
            }
        }

        public virtual void InitializeJustificationP3GenElement()
        {
            if( _lblJustificationP3Gen == null ) {
                // As with the other label, one wrapper fills help text, title and text.
                var _lblJustificationP3Gen_ScreenElementHelpTextStrValueWrapper = new StringValueWrapper(@"Justification");
                _lblJustificationP3Gen = new MVCViewLabel("BusinessLine.Tendering.ActOverLot.lblJustificationP3Gen") { Controller = this, Id = "lblJustificationP3Gen", ParentElement = _fdsSearchRegionP3GenTblSearchTableTrRow3TdCell1, HelpText = _lblJustificationP3Gen_ScreenElementHelpTextStrValueWrapper, Title = _lblJustificationP3Gen_ScreenElementHelpTextStrValueWrapper, Text = _lblJustificationP3Gen_ScreenElementHelpTextStrValueWrapper};
                if (_lblJustificationP3Gen.Text is StringFormatValueWrapper) {
                 List<object> sentenceValues = new List<object>();
                 StringFormatValueWrapper _lblJustificationP3Gen_Text_SentenceFormatM = _lblJustificationP3Gen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceParam in _lblJustificationP3Gen_Text_SentenceFormatM.Values) {
                        sentenceValues.Add(new
                            {
                                 k=string.Empty,
                                 v=sentenceParam.HasValue ? sentenceParam.Value : string.Empty
                            });
                        }
                       _lblJustificationP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                    }
            }
        }

        public virtual void InitializeSearchRegionP3GenSearchTableRow3Cell2Element()
        {
            if( _fdsSearchRegionP3GenTblSearchTableTrRow3TdCell2 == null ) {
                // This field cell has no CSS class, unlike the row 2 field cell.
                _fdsSearchRegionP3GenTblSearchTableTrRow3TdCell2 = new MVCViewTableCell("") { Controller = this, Id = "fdsSearchRegionP3Gen_tblSearchTable_trRow3_tdCell2", ParentElement = _fdsSearchRegionP3GenTblSearchTableTrRow3 };
                _fdsSearchRegionP3GenTblSearchTableTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeJustification1P3GenElement();	
                _fdsSearchRegionP3GenTblSearchTableTrRow3TdCell2.ChildElements.Add(_txaJustification1P3Gen);
            }
        }
        public virtual void InitializeJustification1P3GenElement()
        {
            if( _txaJustification1P3Gen == null ) {
                // The text area gets an empty help text and title through this wrapper.
                var _txaJustification1P3Gen_ScreenElementHelpTextStrValueWrapper = new StringValueWrapper(@"");
                // Value is taken from Model.AcceptanceJustification when the text area is built,
                // while the ValueNode lambda reads the model each time it is evaluated; the Name
                // matches the identifier given to the node below.
                _txaJustification1P3Gen = new MVCViewTextArea("BusinessLine.Tendering.ActOverLot.txaJustification1P3Gen") { Controller = this, Id = "txaJustification1P3Gen", Name = "txaJustification1P3Gen", ValueNode = () => Model.AcceptanceJustification, ParentElement = _fdsSearchRegionP3GenTblSearchTableTrRow3TdCell2, HelpText = _txaJustification1P3Gen_ScreenElementHelpTextStrValueWrapper, Title = _txaJustification1P3Gen_ScreenElementHelpTextStrValueWrapper, Value = Model.AcceptanceJustification};
                // The text area is five rows tall.
                _txaJustification1P3Gen.Rows = new ShortValueWrapper(5);
                // As with the radio group, only an existing, enabled justification node gets an
                // identifier.
                if (Model.AcceptanceJustification != null && Model.AcceptanceJustification.IsEnabled) {
                        Model.AcceptanceJustification.NodeId = new MVCViewElementNodeIdentifier(Model.AcceptanceJustification) { Name = "txaJustification1P3Gen" };
                    }
            }
        }

        public virtual void InitializeSearchRegionP3GenSearchTableRow3Cell3Element()
        {
            if( _fdsSearchRegionP3GenTblSearchTableTrRow3TdCell3 == null ) {
                _fdsSearchRegionP3GenTblSearchTableTrRow3TdCell3 = new MVCViewTableCell("") { Controller = this, Id = "fdsSearchRegionP3Gen_tblSearchTable_trRow3_tdCell3", CssClass = "Validation", ParentElement = _fdsSearchRegionP3GenTblSearchTableTrRow3 };
            }
        }

        public virtual void InitializeRenderElementRow1Cell1MainTableRow2Element()
        {
            if( _tblRenderElementTrRow1TdCell1TblMainTableTrRow2 == null ) {
                // The button row has one cell, Cell2, which holds the button div.
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2 = new MVCViewTableRow("") { Controller = this, Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trRow2", ParentElement = _tblRenderElementTrRow1TdCell1TblMainTable};
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2.Cells= new MVCViewTableCellCollection();

                InitializeRenderElementRow1Cell1MainTableRow2Cell2Element();
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2.Cells.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2);
            }
        }

        public virtual void InitializeRenderElementRow1Cell1MainTableRow2Cell2Element()
        {
            if( _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2 == null ) {
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2 = new MVCViewTableCell("") { Controller = this, Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trRow2_tdCell2", ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrRow2 };
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeRenderElementRow1Cell1MainTableRow2Cell2ButtonsElement();	
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons);
            }
        }

        public virtual void InitializeRenderElementRow1Cell1MainTableRow2Cell2ButtonsElement()
        {
            if( _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons == null ) {
                // The div groups the two buttons under a single CSS class.
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons = new MVCViewDiv("") { Controller = this, Id = "tblRenderElement_trRow1_tdCell1_tblMainTable_trRow2_tdCell2_divButtons", CssClass = "FenlalioButtonLine", ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2 };
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Cancel is added before Confirm, which sets their order in the div.
                InitializeCancelP3GenElement();
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons.ChildElements.Add(_btnCancelP3Gen);
                InitializeConfirmP3GenElement();	
                _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons.ChildElements.Add(_btnConfirmP3Gen);
            }
        }

        public virtual void InitializeCancelP3GenElement()
        {
            if( _btnCancelP3Gen == null ) {
                // The button label, help text and title all come from this one wrapper.
                var _btnCancelP3Gen_ScreenElementHelpTextStrValueWrapper = new StringValueWrapper(@"Cancel");
                _btnCancelP3Gen = new MVCViewButton("BusinessLine.Tendering.ActOverLot.btnCancelP3Gen") { Controller = this, Id = "btnCancelP3Gen", ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons, HelpText = _btnCancelP3Gen_ScreenElementHelpTextStrValueWrapper, Title = _btnCancelP3Gen_ScreenElementHelpTextStrValueWrapper, Text = _btnCancelP3Gen_ScreenElementHelpTextStrValueWrapper};
                if (_btnCancelP3Gen.Text is StringFormatValueWrapper) {
                 List<object> sentenceValues = new List<object>();
                 StringFormatValueWrapper _btnCancelP3Gen_Text_SentenceFormatM = _btnCancelP3Gen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceParam in _btnCancelP3Gen_Text_SentenceFormatM.Values) {
                        sentenceValues.Add(new
                            {
                                 k=string.Empty,
                                 v=sentenceParam.HasValue ? sentenceParam.Value : string.Empty
                            });
                        }
                       _btnCancelP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                    }
                // Cancel is an Ajax GET call to the Cancel action that blocks the form while it
                // runs and sends no form data; it targets the constants, so a subclass that
                // overrides AreaName or ControllerName still sends Cancel here.
                _btnCancelP3Gen.OnClick.Add(new MVCViewElementCallActionTrigger() {AreaName=AREA_NAME, ControllerName=CONTROLLER_NAME, ActionName="Cancel", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get});
                // The key passed here is the same one Cancel checks credits against.
                GetServiceActionConfiguration(new[] { "ActOverLotSupport.Cancel" }, _btnCancelP3Gen);
            }
        }

        public virtual void InitializeConfirmP3GenElement()
        {
            if( _btnConfirmP3Gen == null ) {
                // As with Cancel, this wrapper supplies the button's label, help text and title.
                var _btnConfirmP3Gen_ScreenElementHelpTextStrValueWrapper = new StringValueWrapper(@"Confirm");
                _btnConfirmP3Gen = new MVCViewButton("BusinessLine.Tendering.ActOverLot.btnConfirmP3Gen") { Controller = this, Id = "btnConfirmP3Gen", ParentElement = _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons, HelpText = _btnConfirmP3Gen_ScreenElementHelpTextStrValueWrapper, Title = _btnConfirmP3Gen_ScreenElementHelpTextStrValueWrapper, Text = _btnConfirmP3Gen_ScreenElementHelpTextStrValueWrapper};
                if (_btnConfirmP3Gen.Text is StringFormatValueWrapper) {
                 List<object> sentenceValues = new List<object>();
                 StringFormatValueWrapper _btnConfirmP3Gen_Text_SentenceFormatM = _btnConfirmP3Gen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentenceParam in _btnConfirmP3Gen_Text_SentenceFormatM.Values) {
                        sentenceValues.Add(new
                            {
                                 k=string.Empty,
                                 v=sentenceParam.HasValue ? sentenceParam.Value : string.Empty
                            });
                        }
                       _btnConfirmP3Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                    }
                // Confirm is an Ajax postback with BypassFormSubmit false, so the form's fields,
                // including the radio group and the text area, reach Confirm as frmData; unlike
                // Cancel it uses the AreaName and ControllerName properties, so overrides of those
                // redirect it.
                _btnConfirmP3Gen.OnClick.Add(new MVCViewElementPostBackTrigger(){AreaName=AreaName, ControllerName=ControllerName, BypassFormSubmit=false, ActionName="Confirm", UseAjax=true, BlockForm=true});
                // As with Cancel, the key matches the one Confirm uses for its credit check.
                GetServiceActionConfiguration(new[] { "ActOverLotSupport.Confirm" }, _btnConfirmP3Gen);
            }
        }
		#endregion
		
        /// <summary>
        /// The base elements come first, then the form tree, then the OnAfterInitializeElements
        /// hook, so the hook can find every element field already set. Calling this twice in one
        /// instance does not rebuild anything, because every builder is guarded by its field.
        /// </summary>
        public override void InitializeElements()
        {
            base.InitializeElements();

            InitializeMainFormElement();

            OnAfterInitializeElements();
        }
       
  
        /// <summary>
        /// Nulls every element field so that the next InitializeElements rebuilds the whole tree
        /// from the current model; this matters because the checked radio and the text area value
        /// are read from the model during the build. A new element field must be added here as
        /// well, or it will survive a clean and keep stale state.
        /// </summary>
        protected virtual void CleanElements() {
            _frmMainForm = null;     
            _tblRenderElement = null;     
            _tblRenderElementTrRow1 = null;     
            _tblRenderElementTrRow1TdCell1 = null;     
            _tblRenderElementTrRow1TdCell1TblMainTable = null;     
            _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow = null;     
            _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1 = null;     
            _fdsSearchRegionP3Gen = null;     
            _fdsSearchRegionP3GenTblSearchTable = null;     
            _fdsSearchRegionP3GenTblSearchTableTrRow2 = null;     
            _fdsSearchRegionP3GenTblSearchTableTrRow2TdCell1 = null;     
            _lblOtherTypeP3Gen = null;     
            _fdsSearchRegionP3GenTblSearchTableTrRow2TdCell2 = null;     
            _fdsSearchRegionP3GenTblSearchTableTrRow2TdCell2RdbgEnvelopeState = null;     
            _fdsSearchRegionP3GenTblSearchTableTrRow2TdCell3 = null;     
            _fdsSearchRegionP3GenTblSearchTableTrRow3 = null;     
            _fdsSearchRegionP3GenTblSearchTableTrRow3TdCell1 = null;     
            _lblJustificationP3Gen = null;     
            _fdsSearchRegionP3GenTblSearchTableTrRow3TdCell2 = null;     
            _txaJustification1P3Gen = null;     
            _fdsSearchRegionP3GenTblSearchTableTrRow3TdCell3 = null;     
            _tblRenderElementTrRow1TdCell1TblMainTableTrRow2 = null;     
            _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2 = null;     
            _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons = null;     
            _btnCancelP3Gen = null;     
            _btnConfirmP3Gen = null;    
        }

        protected override void SetModelDefaultValues()
        {
            
        }

        /// <summary>
        /// Every run puts a fresh InboxEnvelopeActionModel into ActionInEdition, replacing whatever
        /// was there before.
        /// </summary>
        protected override void InitializeModelAttributes()
        {
                Model.ActionInEdition.Value=new InboxEnvelopeActionModel();
        }

  
        /// <summary>
        /// Posted values are written into the value nodes before the credit and before-action
        /// checks, so a failed check re-renders the form with what the user typed. A new model is
        /// built only when model storage is off and none exists.
        /// </summary>
        public ActionResult Confirm(FormCollection frmData)
        {
            if (!ModelStorageEnabled && Model == null) {
                InitializeModel();
            }
            UpdateValueNodes(frmData);

            MainFormUpdateReferenceDataVersionNorm();
            // The empty result is what an Ajax request gets back when a check fails, with only the
            // added message to show for it.
            ActionResult result = new EmptyResult();
            // Credits are charged under ScreenCode + ".ActOverLotSupport.Confirm" and only when
            // IsActionSuccesful reports success after the after-action step.
            if (HasCreditsToPerformAction("ActOverLotSupport.Confirm")) {
                if (ExecuteBeforeActionMetaAction("Confirm")) {
                    result = ConfirmInternal(frmData);
                    ExecuteAfterActionMetaAction("Confirm");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ActOverLotSupport.Confirm", CONTROLLER_NAME, "BusinessLine");
                    }
                } else {
                    AddExecuteBeforeActionFailedMessage("Confirm");
                    // Only a non-Ajax request gets the full view re-rendered after a failed check.
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;
        }

        /// <summary>
        /// The default only rebuilds the elements and shows the same view again; a subclass
        /// overrides it to act on the posted choice.
        /// </summary>
        protected virtual ActionResult ConfirmInternal(FormCollection frmData)
        {
           InitializeElements();
           return View(ViewName, Model);
        }


        /// <summary>
        /// Empty override point; nothing in this class calls it.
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
        /// Accepts only GET; the arguments come from the query string and each one may be missing,
        /// in which case it arrives as null.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Act(Nullable<long> lotId , Nullable<int> lotIndex , Nullable<long> envelopeId , Nullable<int> envelopeIndex , Nullable<int> phaseIndex , Nullable<AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeAcceptanceStateDataContract> selectedAcceptanceState )
        { 
            _actLotId = lotId;
            _actLotIndex = lotIndex;
            _actEnvelopeId = envelopeId;
            _actEnvelopeIndex = envelopeIndex;
            _actPhaseIndex = phaseIndex;
            _actSelectedAcceptanceState = selectedAcceptanceState;
            // When a model exists, the arguments must be bound before the credit check,
            // so that ActInternal renders with the requested lot, envelope and phase.
            if (ModelStorageEnabled && Model != null) {
                ProcessActBoundArguments();
                // The context URL is refreshed only after the arguments have reached the model,
                // and only on this stored-model path.
                UpdateCurrentContextUrl();
            }

            // With no model, the modal is closed before any credit check runs; when storage is off
            // but a model exists, the arguments are stored in the fields but never copied into it.
            if (Model == null) {
                return CloseModal();
            }
 
            ActionResult result = new EmptyResult();
            // Same check sequence as Confirm, charged under ScreenCode + ".ActOverLotSupport.Act".
            if (HasCreditsToPerformAction("ActOverLotSupport.Act")) {
                if (ExecuteBeforeActionMetaAction("Act")) {
                    result = ActInternal();
                    ExecuteAfterActionMetaAction("Act");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ActOverLotSupport.Act", CONTROLLER_NAME, "BusinessLine");
                    }
                } else {
                    AddExecuteBeforeActionFailedMessage("Act");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// The elements are built after ProcessActBoundArguments has run, so the radio for the
        /// requested state comes out checked: Act called with a selectedAcceptanceState equal to
        /// one of the listed states sets Model.SelectedAcceptanceState to it, and the Checked
        /// expression for that button then evaluates to true.
        /// </summary>
        protected virtual ActionResult ActInternal()
        {
            InitializeElements();
            InitializeViewActions();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Each argument is copied as it arrived, so a missing one writes null over the model's
        /// current value; calling Act without phaseIndex clears SelectedPhaseIndex.
        /// </summary>
        protected virtual void ProcessActBoundArguments() {
            Model.SelectedLotId.Value = _actLotId;
            Model.SelectedLotIndex.Value = _actLotIndex;
            Model.SelectedEnvelopeId.Value = _actEnvelopeId;
            Model.SelectedEnvelopeIndex.Value = _actEnvelopeIndex;
            Model.SelectedPhaseIndex.Value = _actPhaseIndex;
            Model.SelectedAcceptanceState.Value = _actSelectedAcceptanceState;
        }


        /// <summary>
        /// Cancel takes no arguments and reads no form data; with no model it closes the modal
        /// straight away, before any credit check.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Cancel()
        {
            if (Model == null) {
                return CloseModal();
            }

            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ActOverLotSupport.Cancel")) {
                if (ExecuteBeforeActionMetaAction("Cancel")) {
                    result = CancelInternal();
                    ExecuteAfterActionMetaAction("Cancel");
                    if (IsActionSuccesful()) {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ActOverLotSupport.Cancel", CONTROLLER_NAME, "BusinessLine");
                    }
                } else {
                    AddExecuteBeforeActionFailedMessage("Cancel");
                    if (!Request.IsAjaxRequest()) {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            } else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// By default Cancel only closes the modal and changes nothing in the model; a subclass
        /// overrides this to do more.
        /// </summary>
        protected virtual ActionResult CancelInternal()
        {
            return CloseModal();
        }


        /// <summary>
        /// Marks this controller as a support controller to the base class, which it serves as a
        /// modal helper for.
        /// </summary>
        public override bool IsSupportController {
            get {
                return true;
            }
        }

        /// <summary>
        /// Resolves only the two paths that name the inputs' model nodes; any other path, or a node
        /// that is not an INode, returns null. The searchInsideIncludes flag is not read here.
        /// </summary>
        public override INode GetModelAttributeByPath(string modelAttributePath, bool searchInsideIncludes = true)
        {
            object result = null;
            switch (modelAttributePath) {
                case "Model_SelectedAcceptanceState":
                    result = Model.SelectedAcceptanceState;
                    break;
                case "Model_AcceptanceJustification":
                    result = Model.AcceptanceJustification;
                    break;
            }
            if (result is INode) {
                return result as INode;
            }
            return null;
        }
    }
}
