/*
 * Builds, on demand, the object tree of view elements for a page that lists the non-compliances
 * recorded against a tendering procedure envelope and adds new ones. The page is backed by a
 * ProcedureInboxEditModel. InitializeMainFormElement is the entry point, and each Initialize
 * method creates one element, links it to its parent and calls the initializer of each child
 * before adding that child. Every element is cached in a protected field and built only while that
 * field is null, so repeated calls reuse the same tree for the lifetime of the controller
 * instance. Nullable private fields hold values for actions that add non-compliances, change the
 * type or remove entries; public properties expose the type-change and removal values.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controls;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Menus;
using Fenlalio.CommonLibrary.MvcLib.Notifications;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Common;
using AlneDex.BLTemplate.Mvc.Marketplace;
using AlneDex.Mvc.Community.Models;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Common;
using AlneDex.Mvc.Marketplace.Models;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Common;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Products;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AddNonComplianceToEnvelopeSupportControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureInboxEditModel>
    {
        /// <summary>
        /// Each field holds one node of the view tree. A field stays null until its Initialize
        /// method runs, and the null check in that method is what makes building the tree
        /// idempotent.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderElement;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblRenderElementTrRow1TdCell1TblMainTable;
        /// <summary>
        /// Holds the row that carries the list of existing non-compliances. It is the first of the
        /// three rows added to the main table.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trAllNonCompliancesRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tdAllNonCompliancesCell;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsTableAllNonCompliances;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsTableAllNonCompliancesTblDetailsRegion;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsTableAllNonCompliancesTblDetailsRegionTrHeader;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdDescription;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnDescriptionGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdNotes;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnJustificationGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdUserCol;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnWhoAddedGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdRemoveCol;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _fdsTableAllNonCompliancesTblDetailsRegionTrHeaderTdRemoveColSpnRemove;
        /// <summary>
        /// Holds the repeater element. Nothing in this part of the class assigns it.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater _rptNonComplianceRepeater;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrTopRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _fdsSearchRegion1P2Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _fdsSearchRegion1P2GenTblSearchTable;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsSearchRegion1P2GenTblSearchTableTrRow1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblNoncomplianceTypeGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell2;
        /// <summary>
        /// Holds the select element for the non-compliance type. The label and text areas declared
        /// around it form the input rows under the top row of the main table.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selNonComplianceType;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegion1P2GenTblSearchTableTrRow1TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _trOtherNonComplianceRow;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trOtherNonComplianceRowTdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblOtherTypeGen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trOtherNonComplianceRowTdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea _txaOtherType1Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _trOtherNonComplianceRowTdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _fdsSearchRegion1P2GenTblSearchTableTrRow3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell1;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblJustification1Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea _txaNotes2Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell3;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _tblRenderElementTrRow1TdCell1TblMainTableTrRow2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _tblRenderElementTrRow1TdCell1TblMainTableTrRow2TdCell2DivButtons;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancel1Gen;
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnConfirm1Gen;
        /// <summary>
        /// Holds values for adding a non-compliance, identifying the target by envelope id,
        /// envelope index and phase index. None of these three has a public accessor here.
        /// </summary>
        private long? _addEnvelopeId;
        private int? _addEnvelopeIndex;
        private int? _addPhaseIndex;
        /// <summary>
        /// Holds the non-compliance type carried by a type change. It is exposed unchanged through
        /// NonComplianceTypeChangedNonComplianceType.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeNonComplianceTypeDataContract? _nonComplianceTypeChangedNonComplianceType;
        /// <summary>
        /// Holds the five values that identify the non-compliance to remove. Each nullable value
        /// stays null until it is set through its property.
        /// </summary>
        private long? _removeNonComplianceId;
        private int? _removeNonComplianceNonComplianceIndex;
        private long? _removeNonComplianceEnvelopeId;
        private int? _removeNonComplianceEnvelopeIndex;
        private int? _removeNonCompliancePhaseIndex;
        /// <summary>
        /// The area and controller names are constants so that the overrides below return fixed
        /// strings.
        /// </summary>
        private const string AREA_NAME = "Tendering";
        private const string CONTROLLER_NAME = "AddNonComplianceToEnvelopeSupport";
        /// <summary>
        /// Points to the view file under the ProcedureInboxEdit folder of the Tendering area, not
        /// to a folder named after this controller.
        /// </summary>
        private const string VIEW_NAME = "~/Areas/Tendering/Views/ProcedureInboxEdit/AddNonComplianceToEnvelopeSupportView.aspx";
        /// <summary>
        /// The release name and screen code are fixed literals. The screen code also forms the
        /// prefix of the sentence codes used by the field set below.
        /// </summary>
        public override string ReleaseName => "BusinessLine";
        public override string AreaName => AREA_NAME;
        public override string ControllerName => CONTROLLER_NAME;
        public override string ViewName => VIEW_NAME;
        public override string ScreenCode => "BusinessLine.Tendering.AddNonComplianceToEnvelope";
        /// <summary>
        /// Passes the value straight to and from the backing field with no validation or
        /// conversion, so null is stored as given.
        /// </summary>
        public AlneDex.Services.Marketplace.Contracts.Tendering.InboxEnvelopeNonComplianceTypeDataContract? NonComplianceTypeChangedNonComplianceType
        {
            get
            {
                return _nonComplianceTypeChangedNonComplianceType;
            }

            set
            {
                _nonComplianceTypeChangedNonComplianceType = value;
            }
        }

        /// <summary>
        /// Id of the non-compliance to remove. It is a plain pass-through with no check that it
        /// matches the indexes set alongside it.
        /// </summary>
        public long? RemoveNonComplianceId
        {
            get
            {
                return _removeNonComplianceId;
            }

            set
            {
                _removeNonComplianceId = value;
            }
        }

        /// <summary>
        /// Position of the non-compliance within its envelope's list. It is stored as given, with
        /// no range check.
        /// </summary>
        public int? RemoveNonComplianceNonComplianceIndex
        {
            get
            {
                return _removeNonComplianceNonComplianceIndex;
            }

            set
            {
                _removeNonComplianceNonComplianceIndex = value;
            }
        }

        /// <summary>
        /// Id of the envelope that owns the non-compliance to remove. It is a plain pass-through.
        /// </summary>
        public long? RemoveNonComplianceEnvelopeId
        {
            get
            {
                return _removeNonComplianceEnvelopeId;
            }

            set
            {
                _removeNonComplianceEnvelopeId = value;
            }
        }

        /// <summary>
        /// Position of that envelope, stored as given with no range check.
        /// </summary>
        public int? RemoveNonComplianceEnvelopeIndex
        {
            get
            {
                return _removeNonComplianceEnvelopeIndex;
            }

            set
            {
                _removeNonComplianceEnvelopeIndex = value;
            }
        }

        /// <summary>
        /// Phase index paired with the envelope values above, stored as given with no range check.
        /// </summary>
        public int? RemoveNonCompliancePhaseIndex
        {
            get
            {
                return _removeNonCompliancePhaseIndex;
            }

            set
            {
                _removeNonCompliancePhaseIndex = value;
            }
        }


        /// <summary>
        /// Caches the breadcrumb list after its first build. It is null until
        /// BreadCrumbAvailabledScreenCodes first runs.
        /// </summary>
        List<string> availableScreenCodes;
        /// <summary>
        /// Returns the screen codes from which this page may be reached in the breadcrumb trail.
        /// The list is built once and then reused.
        /// </summary>
        public override List<string> BreadCrumbAvailabledScreenCodes()
        {
            // The list is filled only on the first call. Later calls return the same List
            // instance, so a change a caller makes to it shows up in every later call on this
            // controller.
            if(availableScreenCodes == null)
            {
                availableScreenCodes = new List<string>();
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerWorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.BuyerDossierWorkspace");
                availableScreenCodes.Add("BusinessLine.Tendering.Marketplace");
                availableScreenCodes.Add("Marketplace.Common.WorkArea");
                availableScreenCodes.Add("BusinessLine.Tendering.ProcedureInboxEdit");
            }
            // Always returns the five codes in the order they were added, first to last.
            return availableScreenCodes;
        }
        /// <summary>
        /// Root of the build. It creates the form, builds the whole table tree beneath it through
        /// the nested initializers, and then publishes the form to the view.
        /// </summary>
        public virtual void InitializeMainFormElement()
        {
            if(_frmMainForm == null)
            {
                _frmMainForm = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm();
                // Controller is set on every element so each node can reach this controller and
                // its Model.
                _frmMainForm.Controller = this;
                _frmMainForm.Id = "frmMainForm";
                _frmMainForm.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The form field is assigned before this call, so the table initializer can set
                // its ParentElement to a non-null form. Reversing the two steps would leave the
                // table pointing at null.
                InitializeRenderElementElement();
                _frmMainForm.ChildElements.Add(_tblRenderElement);
                // The form is placed in ViewData only when it is first created. A second call
                // finds the field set and skips this write.
                ViewData["frmMainForm"] = _frmMainForm;
            }
        }
        /// <summary>
        /// Builds the outer container table with the FormContainer CSS class. Its only child is row
        /// 1.
        /// </summary>
        public virtual void InitializeRenderElementElement()
        {
            if(_tblRenderElement == null)
            {
                _tblRenderElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
                _tblRenderElement.Controller = this;
                _tblRenderElement.Id = "tblRenderElement";
                _tblRenderElement.CssClass = "FormContainer";
                // The parent link is copied from the field at the moment of creation. It works
                // only because InitializeMainFormElement assigns _frmMainForm before calling this
                // method.
                _tblRenderElement.ParentElement = _frmMainForm;
                _tblRenderElement.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // If _tblRenderElementTrRow1 was already set, for example by an override, the
                // initializer skips creation and the existing row is still added here. That row's
                // ParentElement is not updated in that case.
                InitializeRenderElementRow1Element();
                _tblRenderElement.ChildElements.Add(_tblRenderElementTrRow1);
            }
        }
        /// <summary>
        /// Creates row 1 of the container table. A row keeps its children in Cells rather than in
        /// ChildElements.
        /// </summary>
        public virtual void InitializeRenderElementRow1Element()
        {
            if(_tblRenderElementTrRow1 == null)
            {
                _tblRenderElementTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                _tblRenderElementTrRow1.Controller = this;
                _tblRenderElementTrRow1.Id = "tblRenderElement_trRow1";
                _tblRenderElementTrRow1.ParentElement = _tblRenderElement;
                // A table row uses a cell collection, so the child is added through Cells instead
                // of ChildElements.
                _tblRenderElementTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeRenderElementRow1Cell1Element();
                _tblRenderElementTrRow1.Cells.Add(_tblRenderElementTrRow1TdCell1);
            }
        }
        /// <summary>
        /// Creates the single cell of row 1. The cell holds the inner main table.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1Element()
        {
            if(_tblRenderElementTrRow1TdCell1 == null)
            {
                _tblRenderElementTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _tblRenderElementTrRow1TdCell1.Controller = this;
                _tblRenderElementTrRow1TdCell1.Id = "tblRenderElement_trRow1_tdCell1";
                _tblRenderElementTrRow1TdCell1.ParentElement = _tblRenderElementTrRow1;
                _tblRenderElementTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeRenderElementRow1Cell1MainTableElement();
                _tblRenderElementTrRow1TdCell1.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTable);
            }
        }
        /// <summary>
        /// Builds the inner table with the Form CSS class. It adds three rows in a fixed order: the
        /// existing non-compliance list, the top row, then row 2.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell1MainTableElement()
        {
            if(_tblRenderElementTrRow1TdCell1TblMainTable == null)
            {
                _tblRenderElementTrRow1TdCell1TblMainTable = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable();
                _tblRenderElementTrRow1TdCell1TblMainTable.Controller = this;
                _tblRenderElementTrRow1TdCell1TblMainTable.Id = "tblRenderElement_trRow1_tdCell1_tblMainTable";
                _tblRenderElementTrRow1TdCell1TblMainTable.CssClass = "Form";
                _tblRenderElementTrRow1TdCell1TblMainTable.ParentElement = _tblRenderElementTrRow1TdCell1;
                _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Each row's initializer runs just before that row is added, so the rows enter
                // ChildElements in call order. Swapping these pairs would change their sequence in
                // the collection.
                InitializeAllNonCompliancesRowElement();
                _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(_trAllNonCompliancesRow);
                InitializeRenderElementRow1Cell1MainTableTopRowElement();
                _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrTopRow);
                InitializeRenderElementRow1Cell1MainTableRow2Element();
                _tblRenderElementTrRow1TdCell1TblMainTable.ChildElements.Add(_tblRenderElementTrRow1TdCell1TblMainTableTrRow2);
            }
        }
        /// <summary>
        /// Creates the row that hosts the field set listing existing non-compliances. Its parent is
        /// the inner main table.
        /// </summary>
        public virtual void InitializeAllNonCompliancesRowElement()
        {
            if(_trAllNonCompliancesRow == null)
            {
                _trAllNonCompliancesRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                _trAllNonCompliancesRow.Controller = this;
                _trAllNonCompliancesRow.Id = "trAllNonCompliancesRow";
                _trAllNonCompliancesRow.ParentElement = _tblRenderElementTrRow1TdCell1TblMainTable;
                _trAllNonCompliancesRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeAllNonCompliancesCellElement();
                _trAllNonCompliancesRow.Cells.Add(_tdAllNonCompliancesCell);
            }
        }
        /// <summary>
        /// Creates the single cell of that row and nests the field set inside it.
        /// </summary>
        public virtual void InitializeAllNonCompliancesCellElement()
        {
            if(_tdAllNonCompliancesCell == null)
            {
                _tdAllNonCompliancesCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _tdAllNonCompliancesCell.Controller = this;
                _tdAllNonCompliancesCell.Id = "tdAllNonCompliancesCell";
                _tdAllNonCompliancesCell.ParentElement = _trAllNonCompliancesRow;
                _tdAllNonCompliancesCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeTableAllNonCompliancesElement();
                _tdAllNonCompliancesCell.ChildElements.Add(_fdsTableAllNonCompliances);
            }
        }
        /// <summary>
        /// Builds the field set that frames the non-compliance list. It sets the field set's
        /// visibility rule and text, then attaches the details region table as its only child.
        /// </summary>
        public virtual void InitializeTableAllNonCompliancesElement()
        {
            if(_fdsTableAllNonCompliances == null)
            {
                // One wrapper instance is shared by HelpText, Title and Legend, so all three show
                // the same text.
                var hintText = new StringValueWrapper("All Non Compliances");
                // The constructor argument joins the screen code with the element id. SentenceCode
                // below extends the same prefix with a help text suffix.
                _fdsTableAllNonCompliances = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.AddNonComplianceToEnvelope.fdsTableAllNonCompliances");
                _fdsTableAllNonCompliances.Controller = this;
                _fdsTableAllNonCompliances.Id = "fdsTableAllNonCompliances";
                // Visibility is computed each time the delegate is invoked, not fixed at build
                // time. The field set shows only when Model.AllNonCompliances has a value and its
                // ChildNodesCount is above zero, so a missing value or a count of 0 hides it.
                _fdsTableAllNonCompliances.IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.AllNonCompliances.HasValue && this.Model.AllNonCompliances.Value.ChildNodesCount > 0);
                _fdsTableAllNonCompliances.ParentElement = _tdAllNonCompliancesCell;
                // This assignment, together with Title and Legend on the next two lines, stores
                // the same wrapper instance in all three properties.
                _fdsTableAllNonCompliances.HelpText = hintText;
                _fdsTableAllNonCompliances.Title = hintText;
                _fdsTableAllNonCompliances.Legend = hintText;
                // The sentence code is the screen-scoped key for this element's help text. It is
                // built from the same prefix used in the constructor call.
                _fdsTableAllNonCompliances.SentenceCode = "BusinessLine.Tendering.AddNonComplianceToEnvelope.fdsTableAllNonCompliances.ScreenElementHelpText";
                _fdsTableAllNonCompliances.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The details region table is built after the child collection exists and is then
                // added as the field set's only child. Moving this call above the collection
                // assignment would leave nowhere to add it.
                InitializeTableAllNonCompliancesDetailsRegionElement();
                _fdsTableAllNonCompliances.ChildElements.Add(_fdsTableAllNonCompliancesTblDetailsRegion);
            }
        }
    }
}
