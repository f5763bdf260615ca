/*
 * Builds, on demand, the view-element tree for a negotiation reply edit page: a summary widget
 * titled "Required Documents" whose header holds a status table and whose body holds a table
 * wrapping a repeater over the current reply's envelopes. Each fixed element's Initialize method
 * runs only while its backing field is null. It then creates the element, sets controller, id and
 * parent, stores it in the field, builds its children, attaches them and registers the element by
 * key. The parent is stored before the children are built because each child reads the parent's
 * field as its ParentElement. Repeater rows are built fresh per envelope, with the row index in
 * every id.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Validations;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
    using Fenlalio.CommonLibrary.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.ServiceLocator;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Commands;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using AlneDex.CommonBusiness.Services.Contracts.Models;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.CommonBusiness.Mvc;
    using AlneDex.CommonBusiness.Services.Contracts;
    using AlneDex.Mvc.Community.Models;
    using AlneDex.DataSheetManager.Models;
    using Fenlalio.CommonLibrary.Collections;
    using AlneDex.ProcurementProcedureDocuments;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using ReplyEnvelopeModel = AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel;
    using ReplyEnvelopeModelValueNode = AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeModelValueNode;
    
    
    public abstract partial class NegotiationReplyEditControllerGenerated : ProcedureDocumentControllerBase<NegotiationReplyEditModel> {
        
        #region InitializeViewElements
        /// <summary>
        /// Entry point for the widget subtree. Calling it again after the field is set does
        /// nothing, so elements and registrations are not duplicated. The widget's parent is read
        /// from the envelopes-main cell field as it is at call time; if that field is still null
        /// here, the widget's ParentElement stays null.
        /// </summary>
        public virtual void InitializeEnvelopesP2GenElement() {
            if ((this._sumEnvelopesP2Gen == null)) {
                MVCViewSummaryWidget _tempEnvelopesP2Gen = new MVCViewSummaryWidget("BusinessLine.Tendering.NegotiationReplyEdit.sumEnvelopesP2Gen");
                _tempEnvelopesP2Gen.Controller = this;
                _tempEnvelopesP2Gen.Id = "sumEnvelopesP2Gen";
                _tempEnvelopesP2Gen.ParentElement = this._tblTblEnvelopesMainTrRow1TdCell1;
                // The field is set before any child is built because the status table and the
                // envelopes table both take this field as their ParentElement. Set later, they
                // would get a null parent.
                this._sumEnvelopesP2Gen = _tempEnvelopesP2Gen;
                _sumEnvelopesP2Gen.HeaderChildElements = new MVCViewElementCollection<MVCViewElement>();
                _sumEnvelopesP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                _sumEnvelopesP2Gen.WidgetTitle = new StringValueWrapper("Required Documents");
                _sumEnvelopesP2Gen.UseElevator = BooleanValueWrapper.FALSE;
                _sumEnvelopesP2Gen.ShowTitle = BooleanValueWrapper.TRUE;
                _sumEnvelopesP2Gen.OpenContentPosition = Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.SummaryWidgetOpenContentPosition.Left;
                // The status table goes into HeaderChildElements and the envelopes table into
                // ChildElements, so the status information renders in the widget header, apart
                // from the envelope list.
                this.InitializeTableStatusInformationElement();
                this._sumEnvelopesP2Gen.HeaderChildElements.Add(this._tblTableStatusInformation);
                this.InitializeEnvelopesP2GenEnvelopesTableElement();
                this._sumEnvelopesP2Gen.ChildElements.Add(this._sumEnvelopesP2GenTblEnvelopesTable);
                // Registration happens last, after both child collections are filled, under the
                // key "EnvelopesP2Gen".
                this.AddViewElementInstance("EnvelopesP2Gen", _sumEnvelopesP2Gen);
            }
        }
        
        /// <summary>
        /// Wraps the envelope repeater in a table styled "Form". Its parent is the widget field, so
        /// this expects the widget to exist already, as it does when called from the widget's
        /// initializer.
        /// </summary>
        public virtual void InitializeEnvelopesP2GenEnvelopesTableElement() {
            if ((this._sumEnvelopesP2GenTblEnvelopesTable == null)) {
                MVCViewTable _tempEnvelopesP2GenEnvelopesTable = new MVCViewTable(null);
                _tempEnvelopesP2GenEnvelopesTable.Controller = this;
                _tempEnvelopesP2GenEnvelopesTable.Id = "sumEnvelopesP2Gen_tblEnvelopesTable";
                _tempEnvelopesP2GenEnvelopesTable.CssClass = "Form";
                _tempEnvelopesP2GenEnvelopesTable.ParentElement = this._sumEnvelopesP2Gen;
                // Stored before the repeater is built, because the repeater reads this field as
                // its ParentElement.
                this._sumEnvelopesP2GenTblEnvelopesTable = _tempEnvelopesP2GenEnvelopesTable;
                _sumEnvelopesP2GenTblEnvelopesTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeEnvelopesP2GenEnvelopesTableEnvelopesElement();
                this._sumEnvelopesP2GenTblEnvelopesTable.ChildElements.Add(this._sumEnvelopesP2GenTblEnvelopesTableRptEnvelopes);
                this.AddViewElementInstance("EnvelopesP2GenEnvelopesTable", _sumEnvelopesP2GenTblEnvelopesTable);
            }
        }
        
        /// <summary>
        /// Sets up the repeater over the reply's envelope collection. It wires a per-row creator, a
        /// value-node accessor and the node identifier that ties the model collection to the
        /// repeater.
        /// </summary>
        public virtual void InitializeEnvelopesP2GenEnvelopesTableEnvelopesElement() {
            if ((this._sumEnvelopesP2GenTblEnvelopesTableRptEnvelopes == null)) {
                // The lambda takes a row index and an envelope node. Each call builds a new
                // repeater element holding exactly one item, and that item holds one table row.
                MVCViewRepeaterElementCreator<ReplyEnvelopeModelValueNode> _tempViewElementCreator = new MVCViewRepeaterElementCreator<ReplyEnvelopeModelValueNode>(((rowIdxEnvelopes, item) => 
                        {
                            // The repeater field is read when the lambda runs, not when it is
                            // created. At this point the field is still null; it is assigned
                            // below, before the creator is handed to the repeater.
                            MVCViewRepeaterElement _tempEnvelopesP2GenEnvelopesTableEnvelopesElement = new MVCViewRepeaterElement(this._sumEnvelopesP2GenTblEnvelopesTableRptEnvelopes, rowIdxEnvelopes, null);
                            _tempEnvelopesP2GenEnvelopesTableEnvelopesElement.Controller = this;
                            MVCViewRepeaterElement repeaterElement = _tempEnvelopesP2GenEnvelopesTableEnvelopesElement;
                            // The item is given the repeater element as its parent and added to
                            // its Items. The row built next is parented to this item, so the chain
                            // is repeater element, item, row, cell, include.
                            MVCViewRepeaterElementItem repeaterItem = new MVCViewRepeaterElementItem(repeaterElement, null);
                            repeaterItem.ParentElement = repeaterElement;
                            repeaterElement.Items.Add(repeaterItem);
                            
                            MVCViewTableRow elementsRow1 = this.InitializeEnvelopesP2GenEnvelopesTableEnvelopesElementsRow1Element(repeaterItem, item, rowIdxEnvelopes);
                            repeaterItem.Elements.Add(elementsRow1);
                            return repeaterElement;
                        }));
                MVCViewRepeater _tempEnvelopesP2GenEnvelopesTableEnvelopes = new MVCViewRepeater(null);
                _tempEnvelopesP2GenEnvelopesTableEnvelopes.Controller = this;
                _tempEnvelopesP2GenEnvelopesTableEnvelopes.Id = "sumEnvelopesP2Gen_tblEnvelopesTable_rptEnvelopes";
                // ValueNode is a lambda, so each read follows whatever CurrentNegotiationReply
                // holds at that moment rather than a value fixed now.
                _tempEnvelopesP2GenEnvelopesTableEnvelopes.ValueNode = (() => this.Model.CurrentNegotiationReply.Value.ReplyEnvelopes);
                _tempEnvelopesP2GenEnvelopesTableEnvelopes.ParentElement = this._sumEnvelopesP2GenTblEnvelopesTable;
                this._sumEnvelopesP2GenTblEnvelopesTableRptEnvelopes = _tempEnvelopesP2GenEnvelopesTableEnvelopes;
                // Unlike ValueNode, this reads ReplyEnvelopes right away. The creator keeps the
                // collection node present at initialization, paired with the per-row lambda above.
                this._sumEnvelopesP2GenTblEnvelopesTableRptEnvelopes.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<ReplyEnvelopeModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeModel>(this.Model.CurrentNegotiationReply.Value.ReplyEnvelopes, _tempViewElementCreator);
                // The node identifier is assigned only when a reply is present, its envelope
                // collection is non-null and the collection is enabled. In every other case the
                // collection's existing NodeId is left as is.
                if (((this.Model.CurrentNegotiationReply.HasValue 
                            && (this.Model.CurrentNegotiationReply.Value.ReplyEnvelopes != null)) 
                            && this.Model.CurrentNegotiationReply.Value.ReplyEnvelopes.IsEnabled)) {
                    MVCViewElementNodeIdentifier envelopesp_id_1 = new MVCViewElementNodeIdentifier(this.Model.CurrentNegotiationReply.Value.ReplyEnvelopes);
                    // The identifier's Name is the same string as the repeater's Id, which links
                    // the model collection to this repeater element.
                    envelopesp_id_1.Name = "sumEnvelopesP2Gen_tblEnvelopesTable_rptEnvelopes";
                    this.Model.CurrentNegotiationReply.Value.ReplyEnvelopes.NodeId = envelopesp_id_1;
                }
                // Registration happens after ElementCreator and NodeId are set, so the registered
                // repeater is fully configured.
                this.AddViewElementInstance("EnvelopesP2GenEnvelopesTableEnvelopes", _sumEnvelopesP2GenTblEnvelopesTableRptEnvelopes);
            }
        }
        
        /// <summary>
        /// Called once per repeater row, from the element-creator lambda. There is no null check or
        /// cached field: each call returns a new row, parented to the given repeater item. For row
        /// index 2 the id is
        /// "sumEnvelopesP2Gen_tblEnvelopesTable_rptEnvelopes_rpteElements_trRow1_2", so ids stay
        /// unique across rows.
        /// </summary>
        public virtual MVCViewTableRow InitializeEnvelopesP2GenEnvelopesTableEnvelopesElementsRow1Element(MVCViewElement parent, ReplyEnvelopeModelValueNode item, int rowIdxEnvelopes) {
            MVCViewTableRow _tempEnvelopesP2GenEnvelopesTableEnvelopesElementsRow1 = new MVCViewTableRow(null);
            _tempEnvelopesP2GenEnvelopesTableEnvelopesElementsRow1.Controller = this;
            _tempEnvelopesP2GenEnvelopesTableEnvelopesElementsRow1.Id = string.Format("sumEnvelopesP2Gen_tblEnvelopesTable_rptEnvelopes_rpteElements_trRow1_{0}", rowIdxEnvelopes);
            _tempEnvelopesP2GenEnvelopesTableEnvelopesElementsRow1.ParentElement = parent;
            MVCViewTableRow envelopesRepeatertrRow1 = _tempEnvelopesP2GenEnvelopesTableEnvelopesElementsRow1;
            envelopesRepeatertrRow1.Cells = new MVCViewTableCellCollection();
            // The row has a single cell, built with the same envelope item and row index so the
            // cell's id carries the same suffix.
            MVCViewTableCell envelopesRepeatertrRow1Cell1 = this.InitializeEnvelopesP2GenEnvelopesTableEnvelopesElementsRow1Cell1Element(envelopesRepeatertrRow1, item, rowIdxEnvelopes);
            envelopesRepeatertrRow1.Cells.Add(envelopesRepeatertrRow1Cell1);
            return envelopesRepeatertrRow1;
        }
        
        /// <summary>
        /// Builds the single cell of an envelope row and puts the reply-envelope include inside it.
        /// For row 2 the id is the row id plus "_tdCell1", giving "..._trRow1_2_tdCell1".
        /// </summary>
        public virtual MVCViewTableCell InitializeEnvelopesP2GenEnvelopesTableEnvelopesElementsRow1Cell1Element(MVCViewElement parent, ReplyEnvelopeModelValueNode item, int rowIdxEnvelopes) {
            MVCViewTableCell _tempEnvelopesP2GenEnvelopesTableEnvelopesElementsRow1Cell1 = new MVCViewTableCell(null);
            _tempEnvelopesP2GenEnvelopesTableEnvelopesElementsRow1Cell1.Controller = this;
            _tempEnvelopesP2GenEnvelopesTableEnvelopesElementsRow1Cell1.Id = string.Format("sumEnvelopesP2Gen_tblEnvelopesTable_rptEnvelopes_rpteElements_trRow1_{0}_tdCell1", rowIdxEnvelopes);
            _tempEnvelopesP2GenEnvelopesTableEnvelopesElementsRow1Cell1.ParentElement = parent;
            MVCViewTableCell envelopesRepeatertrRow1Cell1 = _tempEnvelopesP2GenEnvelopesTableEnvelopesElementsRow1Cell1;
            envelopesRepeatertrRow1Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewInclude<ReplyEnvelopeController, ReplyEnvelopeModel, NegotiationReplyEditModel> envelopesRepeatertrRow1Cell1ReplyEnvelope = this.InitializeEnvelopesP2GenEnvelopesTableEnvelopesElementsRow1Cell1ReplyEnvelopeElement(envelopesRepeatertrRow1Cell1, item, rowIdxEnvelopes);
            envelopesRepeatertrRow1Cell1.ChildElements.Add(envelopesRepeatertrRow1Cell1ReplyEnvelope);
            return envelopesRepeatertrRow1Cell1;
        }
        
        /// <summary>
        /// Creates the include that embeds the reply-envelope controller and its view for one
        /// envelope. Id and Name are built from the same format string, so for row 2 both end in
        /// "_trRow1_2_tdCell1_incReplyEnvelope".
        /// </summary>
        public virtual MVCViewInclude<ReplyEnvelopeController, ReplyEnvelopeModel, NegotiationReplyEditModel> InitializeEnvelopesP2GenEnvelopesTableEnvelopesElementsRow1Cell1ReplyEnvelopeElement(MVCViewElement parent, ReplyEnvelopeModelValueNode item, int rowIdxEnvelopes) {
            MVCViewInclude<ReplyEnvelopeController, ReplyEnvelopeModel, NegotiationReplyEditModel> _tempEnvelopesP2GenEnvelopesTableEnvelopesElementsRow1Cell1ReplyEnvelope = new MVCViewInclude<ReplyEnvelopeController, ReplyEnvelopeModel, NegotiationReplyEditModel>("");
            _tempEnvelopesP2GenEnvelopesTableEnvelopesElementsRow1Cell1ReplyEnvelope.Controller = this;
            _tempEnvelopesP2GenEnvelopesTableEnvelopesElementsRow1Cell1ReplyEnvelope.Id = string.Format("sumEnvelopesP2Gen_tblEnvelopesTable_rptEnvelopes_rpteElements_trRow1_{0}_tdCell1_incReplyEnvelope", rowIdxEnvelopes);
            _tempEnvelopesP2GenEnvelopesTableEnvelopesElementsRow1Cell1ReplyEnvelope.Name = string.Format("sumEnvelopesP2Gen_tblEnvelopesTable_rptEnvelopes_rpteElements_trRow1_{0}_tdCell1_incReplyEnvelope", rowIdxEnvelopes);
            _tempEnvelopesP2GenEnvelopesTableEnvelopesElementsRow1Cell1ReplyEnvelope.ParentElement = parent;
            // Every envelope include gets the same RenderElementId, "MainFormContent", whatever
            // its row.
            _tempEnvelopesP2GenEnvelopesTableEnvelopesElementsRow1Cell1ReplyEnvelope.RenderElementId = "MainFormContent";
            MVCViewInclude<ReplyEnvelopeController, ReplyEnvelopeModel, NegotiationReplyEditModel> envelopesRepeatertrRow1Cell1ReplyEnvelope = _tempEnvelopesP2GenEnvelopesTableEnvelopesElementsRow1Cell1ReplyEnvelope;
            // The model creator gets the whole edit-page model, this row's envelope node and its
            // index. This is how the embedded envelope controller is tied to the right entry in
            // the collection.
            envelopesRepeatertrRow1Cell1ReplyEnvelope.ModelCreator = new NegotiationReplyEditReplyEnvelopeModelCreator(this.Model, item, rowIdxEnvelopes);
            return envelopesRepeatertrRow1Cell1ReplyEnvelope;
        }
        
        /// <summary>
        /// Builds the status table placed in the widget header. Its parent is the widget field, so
        /// this relies on the widget initializer having stored the widget first; called directly
        /// before that, ParentElement would be null.
        /// </summary>
        public virtual void InitializeTableStatusInformationElement() {
            if ((this._tblTableStatusInformation == null)) {
                MVCViewTable _tempTableStatusInformation = new MVCViewTable(null);
                _tempTableStatusInformation.Controller = this;
                _tempTableStatusInformation.Id = "tblTableStatusInformation";
                _tempTableStatusInformation.ParentElement = this._sumEnvelopesP2Gen;
                // Stored before the row is built, since the row takes this field as its
                // ParentElement.
                this._tblTableStatusInformation = _tempTableStatusInformation;
                _tblTableStatusInformation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeTableStatusInformationRow0Element();
                this._tblTableStatusInformation.ChildElements.Add(this._tblTableStatusInformationTrRow0);
                this.AddViewElementInstance("TableStatusInformation", _tblTableStatusInformation);
            }
        }
        
        /// <summary>
        /// Builds the status table's only row, with two cells added in fixed order: cell 1, then
        /// cell 2. Each cell is initialized just before it is added, so each cell's parent field is
        /// already set when it is built.
        /// </summary>
        public virtual void InitializeTableStatusInformationRow0Element() {
            if ((this._tblTableStatusInformationTrRow0 == null)) {
                MVCViewTableRow _tempTableStatusInformationTrRow0 = new MVCViewTableRow(null);
                _tempTableStatusInformationTrRow0.Controller = this;
                _tempTableStatusInformationTrRow0.Id = "tblTableStatusInformation_trRow0";
                _tempTableStatusInformationTrRow0.ParentElement = this._tblTableStatusInformation;
                // Both cells read this field as their ParentElement, which is why it is assigned
                // before either cell is initialized.
                this._tblTableStatusInformationTrRow0 = _tempTableStatusInformationTrRow0;
                _tblTableStatusInformationTrRow0.Cells = new MVCViewTableCellCollection();
                this.InitializeTableStatusInformationRow0Cell1Element();
                this._tblTableStatusInformationTrRow0.Cells.Add(this._tblTableStatusInformationTrRow0TdCell1);
                this.InitializeTableStatusInformationRow0Cell2Element();
                this._tblTableStatusInformationTrRow0.Cells.Add(this._tblTableStatusInformationTrRow0TdCell2);
                this.AddViewElementInstance("TableStatusInformationRow0", _tblTableStatusInformationTrRow0);
            }
        }
        
        /// <summary>
        /// First cell of the status row; it holds the status label. The label's initializer runs
        /// only after this cell's field has been set, so the label sees the cell as its parent.
        /// </summary>
        public virtual void InitializeTableStatusInformationRow0Cell1Element() {
            if ((this._tblTableStatusInformationTrRow0TdCell1 == null)) {
                MVCViewTableCell _tempTableStatusInformationTrRow0Cell1 = new MVCViewTableCell(null);
                _tempTableStatusInformationTrRow0Cell1.Controller = this;
                _tempTableStatusInformationTrRow0Cell1.Id = "tblTableStatusInformation_trRow0_tdCell1";
                _tempTableStatusInformationTrRow0Cell1.ParentElement = this._tblTableStatusInformationTrRow0;
                this._tblTableStatusInformationTrRow0TdCell1 = _tempTableStatusInformationTrRow0Cell1;
                _tblTableStatusInformationTrRow0TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeStatusGenElement();
                // The label field is added as it stands after its initializer returns, so whatever
                // that initializer leaves in the field becomes this cell's only child.
                this._tblTableStatusInformationTrRow0TdCell1.ChildElements.Add(this._lblStatusGen);
                this.AddViewElementInstance("TableStatusInformationRow0Cell1", _tblTableStatusInformationTrRow0TdCell1);
            }
        }
        #endregion
    }
}
