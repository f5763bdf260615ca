/*
 * Builds part of a read-only contract notice view as a tree of table rows, cells, labels and a
 * text area, each created lazily by an Initialize method whose body runs only while its field is
 * still null. A row initializer creates the row, gives it an empty cell collection, then calls
 * each cell initializer in column order and adds the resulting cell, and each cell initializer
 * does the same for its single child element. Parent links and the label-to-field link are copied
 * from fields at creation time, so the order of calls decides whether they are set or null. Row
 * visibility is computed from the model through delegates rather than fixed values.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Managers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Common;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.CommonBusiness.Mvc.Constants;
    using Microsoft.VisualBasic;
    using AlneDex.CommonBusiness.MetaModels;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Services.Community.Contracts.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using AlneDex.CommonBusiness.Mvc.Controls;
    using Fenlalio.CommonLibrary.Helpers;

    /// <summary> Contract-Notice-View Controller Generated </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel> {
        /// <summary>
        /// Each of these fields stays null until its Initialize method assigns it, and that null
        /// check is what makes repeated Initialize calls reuse the existing instance instead of
        /// building a new one.
        /// </summary>
        protected MVCViewTableCell _tdSampleSubmissionNotesLabelCell;
        protected MVCViewLabel _lblSampleSubmissionNotesLabel;
        protected MVCViewTableCell _tdSampleSubmissionNotesFieldCell;
        protected MVCViewTextArea _txaSampleSubmissionNotesField;
        protected MVCViewTableCell _trSampleSubmissionNotesRowTdCell3;
        protected MVCViewTableCell _tdOpeningOfProposalsIsAPublicEventLabelCell;
        protected MVCViewLabel _lblOpeningOfProposalsIsAPublicEventLabel;

        /// <summary> Initializes _trWhenWillSampleSubmissionBeRequiredRowTdCell3 element. </summary>
        public virtual void InitializeWhenWillSampleSubmissionBeRequiredRowCell3Element() {
            // ParentElement copies whatever the row field holds at this moment, so if the row has
            // not been created yet this cell gets a null parent; the third cell of a row carries
            // the Validation class and has no children.
            if ((_trWhenWillSampleSubmissionBeRequiredRowTdCell3 == null)) {
                this._trWhenWillSampleSubmissionBeRequiredRowTdCell3 = new MVCViewTableCell(null) {
                            Controller = this,
                            Id = "trWhenWillSampleSubmissionBeRequiredRow_tdCell3",
                            CssClass = "Validation",
                            ParentElement = this._trWhenWillSampleSubmissionBeRequiredRow};
            }
        }

        /// <summary> Initializes _trSampleSubmissionNotesRow element. </summary>
        public virtual void InitializeSampleSubmissionNotesRowElement() {
            if ((this._trSampleSubmissionNotesRow == null)) {
                this._trSampleSubmissionNotesRow = new MVCViewTableRow(null) {
                            Controller = this,
                            Id = "trSampleSubmissionNotesRow",
                            IsVisible = new DelegateValueWrapper<bool?>(() => ((this.Model.CurrentNotice.Value.RequireSubmissionOfSamples.HasValue && (this.Model.CurrentNotice.Value.RequireSubmissionOfSamples != null)) 
                                    && this.Model.CurrentNotice.Value.RequireSubmissionOfSamples.Value.Value)),
                            ParentElement = this._fdsBiddingRulesP2GenTblDetail};
                // The collection must exist before the Add calls below, since each Add goes
                // through this property.
                this._trSampleSubmissionNotesRow.Cells = new MVCViewTableCellCollection();
                // Cells are created and added in column order: label, field, validation. The label
                // cell must come before the field cell so that the text area finds the label
                // already set when it copies it into AssociatedLabel.
                this.InitializeSampleSubmissionNotesLabelCellElement();
                this._trSampleSubmissionNotesRow.Cells.Add(this._tdSampleSubmissionNotesLabelCell);
                this.InitializeSampleSubmissionNotesFieldCellElement();
                this._trSampleSubmissionNotesRow.Cells.Add(this._tdSampleSubmissionNotesFieldCell);
                this.InitializeSampleSubmissionNotesRowCell3Element();
                // Each cell is added right after its initializer runs, so a cell that was already
                // initialized earlier is added as the same instance rather than rebuilt.
                this._trSampleSubmissionNotesRow.Cells.Add(this._trSampleSubmissionNotesRowTdCell3);
            }
        }

        /// <summary> Initializes _tdSampleSubmissionNotesLabelCell element. </summary>
        public virtual void InitializeSampleSubmissionNotesLabelCellElement() {
            if ((this._tdSampleSubmissionNotesLabelCell == null)) {
                this._tdSampleSubmissionNotesLabelCell = new MVCViewTableCell(null) {
                            Controller = this,
                            Id = "tdSampleSubmissionNotesLabelCell",
                            CssClass = "Label",
                            ParentElement = this._trSampleSubmissionNotesRow};
                // The child collection is created before the label is added, and the label
                // initializer runs after this cell is assigned so its ParentElement points at this
                // cell.
                this._tdSampleSubmissionNotesLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSampleSubmissionNotesLabelElement();
                this._tdSampleSubmissionNotesLabelCell.ChildElements.Add(this._lblSampleSubmissionNotesLabel);
            }
        }

        /// <summary> Initializes _lblSampleSubmissionNotesLabel element. </summary>
        public virtual void InitializeSampleSubmissionNotesLabelElement() {
            if ((this._lblSampleSubmissionNotesLabel == null)) {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same literal.
                StringValueWrapper wrapper = new StringValueWrapper("Sample Submission Notes:");
                // The dotted string given to the constructor is the same code later stored as
                // SentenceCode on the text area's node identifier.
                this._lblSampleSubmissionNotesLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblSampleSubmissionNotesLabel") {
                            Controller = this,
                            Id = "lblSampleSubmissionNotesLabel",
                            ParentElement = this._tdSampleSubmissionNotesLabelCell,
                            HelpText = wrapper,
                            Title = wrapper,
                            Text = wrapper,
                            AssociatedElementId = "txaSampleSubmissionNotesField"};
                // This branch applies only when Text holds a StringFormatValueWrapper. For each of
                // its values it records an entry with an empty Value and the item's value as Name,
                // or an empty Name when the item has no value; for example a valueless item
                // followed by "A" gives two entries with Names "" and "A", serialized into the
                // data-sentencevalues attribute.
                if ((_lblSampleSubmissionNotesLabel.Text is StringFormatValueWrapper)) {
                    List<object> data = new List<object>();
                    StringFormatValueWrapper dynamicWrapper = ((StringFormatValueWrapper)(_lblSampleSubmissionNotesLabel.Text));
                    foreach (IValueWrapper<string> item in dynamicWrapper.Values) {
                        data.Add(new {
                                    Value = string.Empty,
                                    Name = (item.HasValue ? item.Value : string.Empty)});
                    }
                    _lblSampleSubmissionNotesLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
                }
            }
        }

        /// <summary> Initializes _tdSampleSubmissionNotesFieldCell element. </summary>
        public virtual void InitializeSampleSubmissionNotesFieldCellElement() {
            if ((this._tdSampleSubmissionNotesFieldCell == null)) {
                this._tdSampleSubmissionNotesFieldCell = new MVCViewTableCell(null) {
                            Controller = this,
                            Id = "tdSampleSubmissionNotesFieldCell",
                            CssClass = "Field",
                            ParentElement = this._trSampleSubmissionNotesRow};
                // The child collection is created before the text area is added, and the text area
                // is built after this cell is assigned so its ParentElement is not null.
                this._tdSampleSubmissionNotesFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeSampleSubmissionNotesFieldElement();
                this._tdSampleSubmissionNotesFieldCell.ChildElements.Add(this._txaSampleSubmissionNotesField);
            }
        }

        /// <summary> Initializes _txaSampleSubmissionNotesField element. </summary>
        public virtual void InitializeSampleSubmissionNotesFieldElement() {
            if ((this._txaSampleSubmissionNotesField == null)) {
                // The empty wrapper is shared by HelpText and Title, so the text area shows no
                // tooltip or help text of its own.
                StringValueWrapper wrapper = new StringValueWrapper("");
                // ValueNode is a delegate that reads the notes node later, while Value is read
                // once here at construction; IsEnabled false makes the field read-only in this
                // view, and Rows fixes its height at four lines.
                this._txaSampleSubmissionNotesField = new MVCViewTextArea("BusinessLine.Tendering.ContractNoticeView.txaSampleSubmissionNotesField") {
                            Controller = this,
                            Id = "txaSampleSubmissionNotesField",
                            Name = "txaSampleSubmissionNotesField",
                            ValueNode = (() => this.Model.CurrentNotice.Value.SampleSubmissionNotes),
                            IsEnabled = false,
                            ParentElement = this._tdSampleSubmissionNotesFieldCell,
                            HelpText = wrapper,
                            Title = wrapper,
                            Value = this.Model.CurrentNotice.Value.SampleSubmissionNotes,
                            Rows = new ShortValueWrapper(((short)(4)))};
                // Copies the label field as it stands now, so the link is null unless the label
                // initializer has already run, which the row's call order ensures.
                _txaSampleSubmissionNotesField.AssociatedLabel = _lblSampleSubmissionNotesLabel;
                // The node is touched only when the notice is present and its notes node is not
                // null, and then only when that node's IsEnabled is true.
                if ((this.Model.CurrentNotice.HasValue && (this.Model.CurrentNotice.Value.SampleSubmissionNotes != null))) {
                    if ((this.Model.CurrentNotice.Value.SampleSubmissionNotes.IsEnabled == true)) {
                        // The identifier ties the model node to this field's Name, a label text
                        // and the label's sentence code, and is stored on the node as NodeId. Its
                        // label text repeats the label's literal, so changing one without the
                        // other makes them differ.
                        MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.SampleSubmissionNotes);
                        nodeIdentifier.Name = "txaSampleSubmissionNotesField";
                        nodeIdentifier.Label = new StringValueWrapper("Sample Submission Notes:");
                        nodeIdentifier.SentenceCode = new StringValueWrapper("BusinessLine.Tendering.ContractNoticeView.lblSampleSubmissionNotesLabel");
                        this.Model.CurrentNotice.Value.SampleSubmissionNotes.NodeId = nodeIdentifier;
                    }
                }
            }
        }

        /// <summary> Initializes _trSampleSubmissionNotesRowTdCell3 element. </summary>
        public virtual void InitializeSampleSubmissionNotesRowCell3Element() {
            // As with the other third cells, the parent comes from the row field at this moment
            // and is null if the row does not exist yet.
            if ((_trSampleSubmissionNotesRowTdCell3 == null)) {
                this._trSampleSubmissionNotesRowTdCell3 = new MVCViewTableCell(null) {
                            Controller = this,
                            Id = "trSampleSubmissionNotesRow_tdCell3",
                            CssClass = "Validation",
                            ParentElement = this._trSampleSubmissionNotesRow};
            }
        }

        /// <summary> Initializes _trOpeningOfProposalsIsAPublicEventRow element. </summary>
        public virtual void InitializeOpeningOfProposalsIsAPublicEventRowElement() {
            if ((this._trOpeningOfProposalsIsAPublicEventRow == null)) {
                this._trOpeningOfProposalsIsAPublicEventRow = new MVCViewTableRow(null) {
                            Controller = this,
                            Id = "trOpeningOfProposalsIsAPublicEventRow",
                            IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.CurrentNotice.Value.OpeningOfProposalsIsAPublicEvent.HasValue),
                            ParentElement = this._fdsBiddingRulesP2GenTblDetail};
                // Same pattern as the notes row: the collection is created first, then the label,
                // field and validation cells are initialized and added in that order.
                this._trOpeningOfProposalsIsAPublicEventRow.Cells = new MVCViewTableCellCollection();
                this.InitializeOpeningOfProposalsIsAPublicEventLabelCellElement();
                this._trOpeningOfProposalsIsAPublicEventRow.Cells.Add(this._tdOpeningOfProposalsIsAPublicEventLabelCell);
                this.InitializeOpeningOfProposalsIsAPublicEventFieldCellElement();
                this._trOpeningOfProposalsIsAPublicEventRow.Cells.Add(this._tdOpeningOfProposalsIsAPublicEventFieldCell);
                this.InitializeOpeningOfProposalsIsAPublicEventRowCell3Element();
                this._trOpeningOfProposalsIsAPublicEventRow.Cells.Add(this._trOpeningOfProposalsIsAPublicEventRowTdCell3);
            }
        }

        /// <summary> Initializes _tdOpeningOfProposalsIsAPublicEventLabelCell element. </summary>
        public virtual void InitializeOpeningOfProposalsIsAPublicEventLabelCellElement() {
            if ((this._tdOpeningOfProposalsIsAPublicEventLabelCell == null)) {
                this._tdOpeningOfProposalsIsAPublicEventLabelCell = new MVCViewTableCell(null) {
                            Controller = this,
                            Id = "tdOpeningOfProposalsIsAPublicEventLabelCell",
                            CssClass = "Label",
                            ParentElement = this._trOpeningOfProposalsIsAPublicEventRow};
                // The collection must exist before the label is added to it.
                this._tdOpeningOfProposalsIsAPublicEventLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                this.InitializeOpeningOfProposalsIsAPublicEventLabelElement();
                this._tdOpeningOfProposalsIsAPublicEventLabelCell.ChildElements.Add(this._lblOpeningOfProposalsIsAPublicEventLabel);
            }
        }

        /// <summary> Initializes _lblOpeningOfProposalsIsAPublicEventLabel element. </summary>
        public virtual void InitializeOpeningOfProposalsIsAPublicEventLabelElement() {
            if ((this._lblOpeningOfProposalsIsAPublicEventLabel == null)) {
                // The question text serves as HelpText, Title and Text through one shared wrapper;
                // unlike the notes label, no AssociatedElementId is set, so this label is not tied
                // to a field by Id.
                StringValueWrapper wrapper = new StringValueWrapper("Opening of proposals is a public event?");
                this._lblOpeningOfProposalsIsAPublicEventLabel = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblOpeningOfProposalsIsAPublicEventLabel") {
                            Controller = this,
                            Id = "lblOpeningOfProposalsIsAPublicEventLabel",
                            ParentElement = this._tdOpeningOfProposalsIsAPublicEventLabelCell,
                            HelpText = wrapper,
                            Title = wrapper,
                            Text = wrapper};
                // Same as for the notes label: only a StringFormatValueWrapper Text yields
                // entries, each with an empty Value and the item's value or an empty string as
                // Name, serialized into data-sentencevalues.
                if ((_lblOpeningOfProposalsIsAPublicEventLabel.Text is StringFormatValueWrapper)) {
                    List<object> data = new List<object>();
                    StringFormatValueWrapper dynamicWrapper = ((StringFormatValueWrapper)(_lblOpeningOfProposalsIsAPublicEventLabel.Text));
                    foreach (IValueWrapper<string> item in dynamicWrapper.Values) {
                        data.Add(new {
                                    Value = string.Empty,
                                    Name = (item.HasValue ? item.Value : string.Empty)});
                    }
                    _lblOpeningOfProposalsIsAPublicEventLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(data);
                }
            }
        }
    }
}
