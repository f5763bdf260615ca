/*
 * Lazily builds the view elements for part of a contract-notice screen: the invitation publishing
 * date box, plus the deadline-to-show-interest and lottery-date table rows with their label, field
 * and validation cells. Each Initialize method creates its element only while its backing field is
 * null, so repeated calls reuse the instance already built. Row methods call their cell methods,
 * and cell methods call their label or box methods, adding each result to the parent's collection.
 * ParentElement and AssociatedLabel read the related fields at construction time, so calling
 * methods out of order leaves those references null.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    public abstract partial class ContractNoticeViewControllerGenerated : AlneDex.Mvc.Community.CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewModel> {
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        
        /// <summary>
        /// Builds the read-only date box for the invitation publishing date, bound to the matching
        /// node of the current notice and linked to its label.
        /// </summary>
        public virtual void InitializeInvitationPublishingDateBoxElement() {
            // The null check makes the method idempotent: a second call keeps the existing box and
            // its settings rather than rebuilding them.
            if ((this._dtmbInvitationPublishingDateBox == null)) {
                // One empty wrapper instance is shared by HelpText and Title, so both start out as
                // the same empty string object.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyStringWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                ContractNoticeViewControllerGenerated thisController = this;
                // The constructor argument is a sentence code of the form area.view.elementId, the
                // same pattern the label methods use for their own codes.
                this._dtmbInvitationPublishingDateBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Tendering.ContractNoticeView.dtmbInvitationPublishingDateBox") {
                    Controller = this,
                    Id = "dtmbInvitationPublishingDateBox",
                    Name = "dtmbInvitationPublishingDateBox",
                    ValueNode = () => {
                        // ValueNode is a delegate, so it re-reads the model each time it is
                        // called, whereas Value below captures the node once while the box is
                        // being built.
                        return this.Model.CurrentNotice.Value.InvitationPublishingDate;
                    },
                    IsEnabled = false,
                    ParentElement = this._trInvitationPublishingDateRowTdCell2,
                    HelpText = emptyStringWrapper,
                    Title = emptyStringWrapper,
                    Value = this.Model.CurrentNotice.Value.InvitationPublishingDate,
                };
                // _lblInvitationPublishingDateLabel is read here, not looked up later, so the
                // label must already be initialized for the link to be set.
                this._dtmbInvitationPublishingDateBox.AssociatedLabel = this._lblInvitationPublishingDateLabel;
                // ValidateWorkingHours runs once here, and its result is frozen in a
                // BooleanValueWrapper. The key argument is the model path with its dots replaced
                // by underscores.
                this._dtmbInvitationPublishingDateBox.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbInvitationPublishingDateBox, "Model_CurrentNotice_InvitationPublishingDate"));
                // A node identifier is attached only when a notice is present and its date node
                // exists and is enabled. In every other case the model node keeps whatever NodeId
                // it already had.
                if ((this.Model.CurrentNotice.HasValue == true)) {
                    if (((this.Model.CurrentNotice.Value.InvitationPublishingDate != null) 
                                && (this.Model.CurrentNotice.Value.InvitationPublishingDate.IsEnabled == true))) {
                        // The identifier wraps the model node itself and is named after the box id
                        // with a _txt suffix. Its label text and sentence code repeat those of the
                        // matching label element.
                        Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier textBoxNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.InvitationPublishingDate);
                        textBoxNodeId.Name = "dtmbInvitationPublishingDateBox_txt";
                        textBoxNodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Invitation Publishing Date");
                        textBoxNodeId.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Tendering.ContractNoticeView.lblInvitationPublishingDateLabel");
                        this.Model.CurrentNotice.Value.InvitationPublishingDate.NodeId = textBoxNodeId;
                    }
                }
            }
        }
        
        /// <summary>
        /// Creates the third, validation-styled cell of the invitation publishing date row. It gets
        /// no child elements, so it renders empty unless other code fills it.
        /// </summary>
        public virtual void InitializeInvitationPublishingDateRowCell3Element() {
            if ((this._trInvitationPublishingDateRowTdCell3 == null)) {
                this._trInvitationPublishingDateRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                    Controller = this,
                    Id = "trInvitationPublishingDateRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._trInvitationPublishingDateRow,
                };
            }
        }
        
        /// <summary>
        /// Builds the deadline-to-show-interest row and its three cells. The row field is assigned
        /// before the cell methods run, so each cell's ParentElement points to this row instead of
        /// null.
        /// </summary>
        public virtual void InitializeDeadlineToShowInterestRowElement() {
            if ((this._trDeadlineToShowInterestRow == null)) {
                ContractNoticeViewControllerGenerated thisController = this;
                this._trDeadlineToShowInterestRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                    Controller = this,
                    Id = "trDeadlineToShowInterestRow",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
                        return this.Model.CurrentNotice.Value.DeadlineToShowInterest.HasValue;
                    }),
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail,
                };
                // A fresh cell collection is created and then filled in call order: label cell,
                // then field cell, then validation cell. This order sets the column order.
                this._trDeadlineToShowInterestRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeDeadlineToShowInterestRowCell1Element();
                this._trDeadlineToShowInterestRow.Cells.Add(this._trDeadlineToShowInterestRowTdCell1);
                // Cell 2 must be initialized after cell 1, because the date box built inside cell
                // 2 captures the label that cell 1 creates as its AssociatedLabel.
                this.InitializeDeadlineToShowInterestRowCell2Element();
                this._trDeadlineToShowInterestRow.Cells.Add(this._trDeadlineToShowInterestRowTdCell2);
                this.InitializeDeadlineToShowInterestRowCell3Element();
                this._trDeadlineToShowInterestRow.Cells.Add(this._trDeadlineToShowInterestRowTdCell3);
            }
        }
        
        /// <summary>
        /// Creates the label-styled first cell of the deadline row and places the deadline label
        /// inside it as its only child.
        /// </summary>
        public virtual void InitializeDeadlineToShowInterestRowCell1Element() {
            if ((this._trDeadlineToShowInterestRowTdCell1 == null)) {
                this._trDeadlineToShowInterestRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                    Controller = this,
                    Id = "trDeadlineToShowInterestRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._trDeadlineToShowInterestRow,
                };
                this._trDeadlineToShowInterestRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The cell field is already set, so the label created here receives this cell as
                // its ParentElement.
                this.InitializeDeadlineToShowInterestLabelElement();
                this._trDeadlineToShowInterestRowTdCell1.ChildElements.Add(this._lblDeadlineToShowInterestLabel);
            }
        }
        
        /// <summary>
        /// Builds the deadline label. A single wrapper supplies its text, title and help text, and
        /// AssociatedElementId names the date box that the label belongs to.
        /// </summary>
        public virtual void InitializeDeadlineToShowInterestLabelElement() {
            if ((this._lblDeadlineToShowInterestLabel == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sentVal = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Deadline To Show Interest");
                this._lblDeadlineToShowInterestLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.ContractNoticeView.lblDeadlineToShowInterestLabel") {
                    Controller = this,
                    Id = "lblDeadlineToShowInterestLabel",
                    ParentElement = this._trDeadlineToShowInterestRowTdCell1,
                    HelpText = sentVal,
                    Title = sentVal,
                    Text = sentVal,
                    AssociatedElementId = "dtmbDeadlineToShowInterestBox",
                };
                // The rest of the method runs only when the label text is a format wrapper. It
                // exports the wrapper's substitution values so client code can read them from an
                // HTML attribute.
                if ((this._lblDeadlineToShowInterestLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> sentVals = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper textWrapper = (this._lblDeadlineToShowInterestLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    // Each format value becomes an entry with an empty Key. A value that is not
                    // set becomes an empty string, so values "A" and an unset one give
                    // [{Key:"",Value:"A"},{Key:"",Value:""}].
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in textWrapper.Values) {
                        sentVals.Add(new { Key = string.Empty, Value = (val.HasValue ? val.Value : string.Empty) });
                    }
                    // The list is serialized through the helper meant for attribute values and
                    // stored under data-sentencevalues. Assigning through the indexer replaces any
                    // earlier value.
                    this._lblDeadlineToShowInterestLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentVals);
                }
            }
        }
        
        /// <summary>
        /// Creates the field-styled second cell of the deadline row and places the deadline date
        /// box inside it as its only child.
        /// </summary>
        public virtual void InitializeDeadlineToShowInterestRowCell2Element() {
            if ((this._trDeadlineToShowInterestRowTdCell2 == null)) {
                this._trDeadlineToShowInterestRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                    Controller = this,
                    Id = "trDeadlineToShowInterestRow_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._trDeadlineToShowInterestRow,
                };
                this._trDeadlineToShowInterestRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeDeadlineToShowInterestBoxElement();
                this._trDeadlineToShowInterestRowTdCell2.ChildElements.Add(this._dtmbDeadlineToShowInterestBox);
            }
        }
        
        /// <summary>
        /// Builds the read-only deadline-to-show-interest date box. It follows the same steps as
        /// the invitation publishing date box, but binds to the DeadlineToShowInterest node.
        /// </summary>
        public virtual void InitializeDeadlineToShowInterestBoxElement() {
            if ((this._dtmbDeadlineToShowInterestBox == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper emptyStringWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                ContractNoticeViewControllerGenerated thisController = this;
                this._dtmbDeadlineToShowInterestBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Tendering.ContractNoticeView.dtmbDeadlineToShowInterestBox") {
                    Controller = this,
                    Id = "dtmbDeadlineToShowInterestBox",
                    Name = "dtmbDeadlineToShowInterestBox",
                    ValueNode = () => {
                        // The delegate resolves the deadline node again on each call, so it picks
                        // up any node that replaces CurrentNotice's value later.
                        return this.Model.CurrentNotice.Value.DeadlineToShowInterest;
                    },
                    IsEnabled = false,
                    ParentElement = this._trDeadlineToShowInterestRowTdCell2,
                    HelpText = emptyStringWrapper,
                    Title = emptyStringWrapper,
                    Value = this.Model.CurrentNotice.Value.DeadlineToShowInterest,
                };
                // This link relies on InitializeDeadlineToShowInterestLabelElement having run
                // already, which the row method ensures by building cell 1 before cell 2.
                this._dtmbDeadlineToShowInterestBox.AssociatedLabel = this._lblDeadlineToShowInterestLabel;
                // The working-hours flag is computed once, using the key
                // Model_CurrentNotice_DeadlineToShowInterest, and is not refreshed if the model
                // changes afterwards.
                this._dtmbDeadlineToShowInterestBox.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(this._dtmbDeadlineToShowInterestBox, "Model_CurrentNotice_DeadlineToShowInterest"));
                // The NodeId is set only when a notice exists and its deadline node is present and
                // enabled. Otherwise the node is left as it was.
                if ((this.Model.CurrentNotice.HasValue == true)) {
                    if (((this.Model.CurrentNotice.Value.DeadlineToShowInterest != null) 
                                && (this.Model.CurrentNotice.Value.DeadlineToShowInterest.IsEnabled == true))) {
                        // The identifier's name, label and sentence code match those of the
                        // deadline label, which ties the model node to the same display text as
                        // the label.
                        Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier textBoxNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.DeadlineToShowInterest);
                        textBoxNodeId.Name = "dtmbDeadlineToShowInterestBox_txt";
                        textBoxNodeId.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Deadline To Show Interest");
                        textBoxNodeId.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Tendering.ContractNoticeView.lblDeadlineToShowInterestLabel");
                        this.Model.CurrentNotice.Value.DeadlineToShowInterest.NodeId = textBoxNodeId;
                    }
                }
            }
        }
        
        /// <summary>
        /// Creates the empty third cell of the deadline row, styled with the Validation class and
        /// parented to the row.
        /// </summary>
        public virtual void InitializeDeadlineToShowInterestRowCell3Element() {
            if ((this._trDeadlineToShowInterestRowTdCell3 == null)) {
                this._trDeadlineToShowInterestRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                    Controller = this,
                    Id = "trDeadlineToShowInterestRow_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._trDeadlineToShowInterestRow,
                };
            }
        }
        
        /// <summary>
        /// Builds the lottery-date row the same way as the deadline row: first the row, then its
        /// label, field and validation cells, in that order.
        /// </summary>
        public virtual void InitializeLotteryDateRowElement() {
            if ((this._trLotteryDateRow == null)) {
                ContractNoticeViewControllerGenerated thisController = this;
                this._trLotteryDateRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) {
                    Controller = this,
                    Id = "trLotteryDateRow",
                    IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
                        return this.Model.CurrentNotice.Value.LotteryDate.HasValue;
                    }),
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail,
                };
                // The cells are added in the order they are initialized, so the label cell comes
                // first and the validation cell comes last.
                this._trLotteryDateRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeLotteryDateRowCell1Element();
                this._trLotteryDateRow.Cells.Add(this._trLotteryDateRowTdCell1);
                // Cell 2 is built after cell 1 and its label. Any element inside it that reads the
                // label field therefore finds the label already created.
                this.InitializeLotteryDateRowCell2Element();
                this._trLotteryDateRow.Cells.Add(this._trLotteryDateRowTdCell2);
                this.InitializeLotteryDateRowCell3Element();
                this._trLotteryDateRow.Cells.Add(this._trLotteryDateRowTdCell3);
            }
        }
        
        /// <summary>
        /// Creates the label-styled first cell of the lottery-date row and adds the lottery-date
        /// label as its only child.
        /// </summary>
        public virtual void InitializeLotteryDateRowCell1Element() {
            if ((this._trLotteryDateRowTdCell1 == null)) {
                this._trLotteryDateRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) {
                    Controller = this,
                    Id = "trLotteryDateRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._trLotteryDateRow,
                };
                this._trLotteryDateRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeLotteryDateLabelElement();
                this._trLotteryDateRowTdCell1.ChildElements.Add(this._lblLotteryDateLabel);
            }
        }
        
        /// <summary>
        /// Builds the lottery-date label. One shared wrapper supplies its text, title and help
        /// text, and the label is associated with the element id dtmbLotteryDateBox.
        /// </summary>
        public virtual void InitializeLotteryDateLabelElement() {
            if ((this._lblLotteryDateLabel == null)) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper sentVal = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Lottery Date");
                this._lblLotteryDateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.ContractNoticeView.lblLotteryDateLabel") {
                    Controller = this,
                    Id = "lblLotteryDateLabel",
                    ParentElement = this._trLotteryDateRowTdCell1,
                    HelpText = sentVal,
                    Title = sentVal,
                    Text = sentVal,
                    AssociatedElementId = "dtmbLotteryDateBox",
                };
                // Only a format-wrapper text has substitution values to export; for any other text
                // type, no data-sentencevalues attribute is written.
                if ((this._lblLotteryDateLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)) {
                    System.Collections.Generic.List<object> sentVals = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper textWrapper = (this._lblLotteryDateLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> val in textWrapper.Values) {
                        // Each entry has an empty Key and the value's text. A value that is not
                        // set becomes an empty string, so the serialized list always has one entry
                        // per format value.
                        sentVals.Add(new { Key = string.Empty, Value = (val.HasValue ? val.Value : string.Empty) });
                    }
                    this._lblLotteryDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentVals);
                }
            }
        }
    }
}
