/*
 * Builds the view elements for part of a notes screen: a text area bound to the notes of the
 * non-compliance being edited, a validation table cell, and a fieldset that holds a "no notes"
 * label and a repeater listing every qualification item note. Each top-level Initialize method
 * creates its element only when its backing field is null, then stores it there, so repeated calls
 * reuse the same instance. Parent links are read from other fields at creation time, so a parent's
 * initializer should run before its children's. The repeater builds one div → table → row tree per
 * note through a creator delegate, and those per-row methods create new elements on every call
 * with ids suffixed by the row index.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class AddNoteAndNonComplianceToQualificationItemSupportControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineSupportControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.AwardEditModel>
    {
        /// <summary>
        /// Creates the notes text area once. It binds the area to
        /// Model.NonComplianceInEdition.Value.Notes and, when that node is usable, tags the node
        /// with an identifier so it can be matched back to this element.
        /// </summary>
        public virtual void InitializeNotes2GenElement() {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper wrapper;
            Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier entityIdentifier;
            // The null check makes the method idempotent: a second call leaves the existing
            // element, its value and its label link untouched.
            if ((this._txaNotes2Gen == null)) 
            {
                // One empty wrapper instance is shared by HelpText and Title, so both show the
                // same empty text.
                wrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                AddNoteAndNonComplianceToQualificationItemSupportControllerGenerated me = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea _temp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextArea("BusinessLine.Tendering.AddNoteAndNonComplianceToQualificationItem.txaNotes2Gen");
                _temp.Controller = this;
                _temp.Id = "txaNotes2Gen";
                _temp.Name = "txaNotes2Gen";
                // ValueNode is a delegate, so the bound node is looked up from Model each time it
                // is invoked rather than fixed here.
                _temp.ValueNode = new Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => {return Model.NonComplianceInEdition.Value.Notes;});
                // The parent is taken from the cell field as it is now; if that cell's initializer
                // has not run yet, the field is still null when it is copied here.
                _temp.ParentElement = this._fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell2;
                _temp.HelpText = wrapper;
                _temp.Title = wrapper;
                // Unlike ValueNode, Value is read once at this point, so a later replacement of
                // the Notes node is seen only through ValueNode.
                _temp.Value = Model.NonComplianceInEdition.Value.Notes;
                // Limits the entry to 300 characters.
                _temp.MaxLength = 300;
                me._txaNotes2Gen = _temp;
                // Links the area to the justification label field as it stands now, so the label
                // should already be initialized for the link to be set.
                _txaNotes2Gen.AssociatedLabel = this._lblJustification1Gen;
                // The identifier is attached only when there is an edited non-compliance, its
                // Notes node exists and that node is enabled; otherwise the node's NodeId is left
                // as it was.
                if (((Model.NonComplianceInEdition.HasValue && (Model.NonComplianceInEdition.Value.Notes != null)) 
                            && Model.NonComplianceInEdition.Value.Notes.IsEnabled)) {
                    entityIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.NonComplianceInEdition.Value.Notes);
                    entityIdentifier.Name = "txaNotes2Gen";
                    // The label text and sentence code match those of the justification label, so
                    // the node is described with the same wording the screen shows.
                    entityIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Justification");
                    entityIdentifier.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("BusinessLine.Tendering.AddNoteAndNonComplianceToQualificationItem.lblJustification1Gen");
                    Model.NonComplianceInEdition.Value.Notes.NodeId = entityIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Creates, once, the third cell of the search table's third row with the "Validation" CSS
        /// class; it gets no children here and hangs under the row field as it is at call time.
        /// </summary>
        public virtual void InitializeSearchRegion1P2GenSearchTableRow3Cell3Element() {
            if ((this._fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell3 == null)) 
            {
                AddNoteAndNonComplianceToQualificationItemSupportControllerGenerated me = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell _temp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _temp.Controller = this;
                _temp.Id = "fdsSearchRegion1P2Gen_tblSearchTable_trRow3_tdCell3";
                _temp.CssClass = "Validation";
                _temp.ParentElement = this._fdsSearchRegion1P2GenTblSearchTableTrRow3;
                me._fdsSearchRegion1P2GenTblSearchTableTrRow3TdCell3 = _temp;
            }
        }
        
        /// <summary>
        /// Creates the "All Notes" fieldset once, then fills it with the empty-notes label and the
        /// notes repeater. HelpText, Title and Legend share one wrapper.
        /// </summary>
        public virtual void InitializeFieldsetAllNotesElement() {
            if ((this._fdsFieldsetAllNotes == null)) 
            {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper wrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("All Notes");
                AddNoteAndNonComplianceToQualificationItemSupportControllerGenerated me = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _temp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("BusinessLine.Tendering.AddNoteAndNonComplianceToQualificationItem.fdsFieldsetAllNotes");
                _temp.Controller = this;
                _temp.Id = "fdsFieldsetAllNotes";
                _temp.ParentElement = this._tblRenderElementTrRow1TdCell1TblMainTableTrTopRowTdCell1;
                _temp.HelpText = wrapper;
                _temp.Title = wrapper;
                _temp.Legend = wrapper;
                _temp.SentenceCode = "BusinessLine.Tendering.AddNoteAndNonComplianceToQualificationItem.fdsFieldsetAllNotes.ScreenElementHelpText";
                // The fieldset is stored in its field before the children are built, because each
                // child reads _fdsFieldsetAllNotes as its ParentElement; reversing these steps
                // would leave both children with a null parent.
                me._fdsFieldsetAllNotes = _temp;
                this._fdsFieldsetAllNotes.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Children are added in a fixed order, the label first and the repeater second,
                // and each is added right after its own initializer fills the field.
                this.InitializeNoNotesElement();
                this._fdsFieldsetAllNotes.ChildElements.Add(this._lblNoNotes);
                this.InitializeNotesRepeaterElement();
                this._fdsFieldsetAllNotes.ChildElements.Add(this._rptNotesRepeater);
            }
        }
        
        /// <summary>
        /// Creates, once, the label shown when there are no notes. Its visibility is recomputed
        /// from the model each time it is checked.
        /// </summary>
        public virtual void InitializeNoNotesElement() {
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper wrapper;
            if ((this._lblNoNotes == null)) 
            {
                wrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("There are no notes to present");
                List<object> spanSentenceValues;
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper textSplit;
                AddNoteAndNonComplianceToQualificationItemSupportControllerGenerated me = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _temp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.AddNoteAndNonComplianceToQualificationItem.lblNoNotes");
                _temp.Controller = this;
                _temp.Id = "lblNoNotes";
                // Visible when the notes node has no value or has zero children. For example, 3
                // child notes gives false and the label is hidden, while 0 gives true.
                // object.Equals compares the boxed count with 0.
                _temp.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(() => {return ((Model.AllAwardQualificationItemNotes.HasValue == false) 
                                                                                                                                                    || object.Equals(Model.AllAwardQualificationItemNotes.Value.ChildNodesCount, 0));});
                _temp.ParentElement = this._fdsFieldsetAllNotes;
                _temp.HelpText = wrapper;
                _temp.Title = wrapper;
                _temp.Text = wrapper;
                me._lblNoNotes = _temp;
                // Runs only when Text is a StringFormatValueWrapper. It builds one entry per
                // format value, each with an empty sentence code and the value's text, or an empty
                // string when that value is missing.
                if ((this._lblNoNotes.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    spanSentenceValues = new List<object>();
                    textSplit = this._lblNoNotes.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> formatValue in textSplit.Values) {
                        spanSentenceValues.Add(
                                new {
                                        sentenceCode = string.Empty, 
                                        value = (formatValue.HasValue ? formatValue.Value : string.Empty)});
                    }
                    // The list is serialized into the data-sentencevalues HTML attribute in the
                    // same order as the format values.
                    this._lblNoNotes.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(spanSentenceValues);
                }
            }
        }
        
        /// <summary>
        /// Creates, once, the repeater that lists all qualification item notes, and installs the
        /// creator that builds each row's elements.
        /// </summary>
        public virtual void InitializeNotesRepeaterElement() {
            if ((this._rptNotesRepeater == null)) 
            {
                AddNoteAndNonComplianceToQualificationItemSupportControllerGenerated me = this;
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater _temp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater(null);
                _temp.Controller = this;
                _temp.Id = "rptNotesRepeater";
                // The repeater's node is looked up from Model whenever the delegate runs.
                _temp.ValueNode = new Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => {return Model.AllAwardQualificationItemNotes;});
                _temp.ParentElement = this._fdsFieldsetAllNotes;
                me._rptNotesRepeater = _temp;
                // Invoked with each note and its row index. It wraps the row in a repeater element
                // and one item, then places the note's div inside that item.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemNoteModelValueNode> session4_itemNodeElemCreator =
                        new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemNoteModelValueNode>((int rowIdxNotes, AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemNoteModelValueNode item) =>
                            {
                                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement repeaterItem;
                                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem repeaterElementItem;
                                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv divNoteItemElement;
                                // The row element refers back to the repeater through the field
                                // stored just above, so this delegate depends on _rptNotesRepeater
                                // already being set.
                                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement _temp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(_rptNotesRepeater, rowIdxNotes, null);
                                _temp.Controller = this;
                                repeaterItem = _temp;
                                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem _temp1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(repeaterItem, null);
                                _temp1.ParentElement = repeaterItem;
                                repeaterElementItem = _temp1;
                                // The item is registered with the row before the div is built, and
                                // the div is then added as the item's only element.
                                repeaterItem.Items.Add(repeaterElementItem);
                                divNoteItemElement = this.InitializeNoteItemElement(repeaterElementItem, item, rowIdxNotes);
                                repeaterElementItem.Elements.Add(divNoteItemElement);
                                return repeaterItem;
                            });
                        // Unlike ValueNode, this passes the notes node as it is at this moment, so
                        // the creator is tied to the node present at initialization.
                        _rptNotesRepeater.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemNoteModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemNoteModel>(Model.AllAwardQualificationItemNotes, session4_itemNodeElemCreator);
                // The node gets an identifier named after the repeater only when it exists and is
                // enabled.
                if (((Model.AllAwardQualificationItemNotes != null) 
                            && Model.AllAwardQualificationItemNotes.IsEnabled)) {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier entityIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.AllAwardQualificationItemNotes);
                    entityIdentifier.Name = "rptNotesRepeater";
                    Model.AllAwardQualificationItemNotes.NodeId = entityIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Builds a fresh div for one note row each time it is called, with no caching. Row 2, for
        /// example, gets the id "divNoteItem_2", which keeps ids unique across rows.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeNoteItemElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemNoteModelValueNode item, int rowIdxNotes) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _temp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
            _temp.Controller = this;
            _temp.Id = string.Format("divNoteItem_{0}",rowIdxNotes);
            _temp.CssClass = "TopicContent";
            _temp.ParentElement = parent;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv divNoteItemElement = _temp;
            // The child collection must exist before the table is added to it.
            divNoteItemElement.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable tableAllNotesElement = this.InitializeTableAllNotesElement(divNoteItemElement, item, rowIdxNotes);
            divNoteItemElement.ChildElements.Add(tableAllNotesElement);
            return divNoteItemElement;
        }
        
        /// <summary>
        /// Builds one row's table with the id "tblTableAllNotes_{row}", styled to full width,
        /// holding a single table row for the note.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable InitializeTableAllNotesElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemNoteModelValueNode item, int rowIdxNotes) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _temp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null);
            _temp.Controller = this;
            _temp.Id = string.Format("tblTableAllNotes_{0}",rowIdxNotes);
            _temp.ParentElement = parent;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable tableAllNotesElement = _temp;
            // The style is added through AddAttributes, keyed and valued with wrappers, as an
            // inline "width:100%;" attribute.
            tableAllNotesElement.AddAttributes[new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style")] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("width:100%;");
            tableAllNotesElement.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow trTableNotesElement = this.InitializeTableNotesElement(tableAllNotesElement, item, rowIdxNotes);
            tableAllNotesElement.ChildElements.Add(trTableNotesElement);
            return tableAllNotesElement;
        }
        
        /// <summary>
        /// Builds the note's table row with the id "trTableNotes_{row}". The first cell is added
        /// before the second, and both receive the same item and row index.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeTableNotesElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemNoteModelValueNode item, int rowIdxNotes) {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow _temp = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
            _temp.Controller = this;
            _temp.Id = string.Format("trTableNotes_{0}",rowIdxNotes);
            _temp.ParentElement = parent;
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow trTableNotesElement = _temp;
            // The cell collection is created before either cell is added.
            trTableNotesElement.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cell1Element = this.InitializeTableNotesCell1Element(trTableNotesElement, item, rowIdxNotes);
            trTableNotesElement.Cells.Add(cell1Element);
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell cell2Element = this.InitializeTableNotesCell2Element(trTableNotesElement, item, rowIdxNotes);
            trTableNotesElement.Cells.Add(cell2Element);
            return trTableNotesElement;
        }
    }
}
