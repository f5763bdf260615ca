/*
 * Builds, on demand and at most once per controller instance, the view elements for two rows of
 * the scheduling detail table in the contract notice view: the qualifying requirements report
 * publishing date row and the deadline to submit objections to the accreditation report row. Each
 * row initializer creates a table row, hooks its visibility to the model, attaches it to the
 * shared detail table field, then runs its cell initializers in order and adds each cell. Cell
 * initializers create label, field or validation cells and, for the first two, run the label or
 * date box initializer and add the result. Every initializer returns at once when its backing
 * field is already set, and children read their parent from that parent's field while they are
 * being built, so the top-down order matters.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    
    
    /// <summary>
    /// Represents the CommunityControllerBase for the ContractNoticeView view.
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : global::AlneDex.Mvc.Community.CommunityControllerBase<global::AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewModel> {
        
        /// <summary>
        /// <para>Name - trQualifyingRequirmentsReportPublishingDateRow</para>
        /// </summary>
        public virtual void InitializeQualifyingRequirmentsReportPublishingDateRowElement() {
            // The null check makes the call idempotent, so a second call keeps the existing row
            // and its cells and does not rebuild or re-add them.
            if ((_trQualifyingRequirmentsReportPublishingDateRow == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow mvcViewTableRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                mvcViewTableRow.Controller = this;
                mvcViewTableRow.Id = "trQualifyingRequirmentsReportPublishingDateRow";
                // The lambda is stored, not run, so visibility is worked out from the model each
                // time the wrapper is evaluated. The row shows only while the notice's publishing
                // date node has a value, and a date filled in after this runs still makes the row
                // appear.
                mvcViewTableRow.IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => new System.Nullable<bool>(Model.CurrentNotice.Value.QualifyingRequirmentsReportPublishingDate.HasValue));
                // This only sets the parent link; nothing in this method adds the row to a
                // collection on the detail table.
                mvcViewTableRow.ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail;
                // The field is assigned before the cell initializers run because each cell reads
                // this field for its ParentElement; moving this line below them would leave every
                // cell with a null parent.
                this._trQualifyingRequirmentsReportPublishingDateRow = mvcViewTableRow;
                // Cells are added in the order label, field, validation, which sets their order in
                // the row's collection.
                _trQualifyingRequirmentsReportPublishingDateRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeQualifyingRequirmentsReportPublishingDateRowCell1Element();
                _trQualifyingRequirmentsReportPublishingDateRow.Cells.Add(_trQualifyingRequirmentsReportPublishingDateRowTdCell1);
                InitializeQualifyingRequirmentsReportPublishingDateRowCell2Element();
                _trQualifyingRequirmentsReportPublishingDateRow.Cells.Add(_trQualifyingRequirmentsReportPublishingDateRowTdCell2);
                InitializeQualifyingRequirmentsReportPublishingDateRowCell3Element();
                _trQualifyingRequirmentsReportPublishingDateRow.Cells.Add(_trQualifyingRequirmentsReportPublishingDateRowTdCell3);
            }
        }
        
        /// <summary>
        /// <para>Group - trQualifyingRequirmentsReportPublishingDateRow</para>
        /// <para>Name - trQualifyingRequirmentsReportPublishingDateRow_tdCell1</para>
        /// </summary>
        public virtual void InitializeQualifyingRequirmentsReportPublishingDateRowCell1Element() {
            if ((_trQualifyingRequirmentsReportPublishingDateRowTdCell1 == null)) {
                // The cell is stored in its field straight away so the label built below can read
                // it as its parent.
                _trQualifyingRequirmentsReportPublishingDateRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _trQualifyingRequirmentsReportPublishingDateRowTdCell1.Controller = this;
                _trQualifyingRequirmentsReportPublishingDateRowTdCell1.Id = "trQualifyingRequirmentsReportPublishingDateRow_tdCell1";
                // The three cells of a row differ by CSS class: Label here, Field for the second
                // cell and Validation for the third.
                _trQualifyingRequirmentsReportPublishingDateRowTdCell1.CssClass = "Label";
                _trQualifyingRequirmentsReportPublishingDateRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // This reads the row field, so it is only non-null when the row initializer has
                // assigned the row before calling this method.
                _trQualifyingRequirmentsReportPublishingDateRowTdCell1.ParentElement = _trQualifyingRequirmentsReportPublishingDateRow;
                InitializeQualifyingRequirmentsReportPublishingDateLabelElement();
                _trQualifyingRequirmentsReportPublishingDateRowTdCell1.ChildElements.Add(_lblQualifyingRequirmentsReportPublishingDateLabel);
            }
        }
        
        /// <summary>
        /// <para>Title - Qualifying Requirments Report Publishing Date</para>
        /// <para>Sentence - lblQualifyingRequirmentsReportPublishingDateLabel</para>
        /// <para>Name - lblQualifyingRequirmentsReportPublishingDateLabel</para>
        /// </summary>
        public virtual void InitializeQualifyingRequirmentsReportPublishingDateLabelElement() {
            if ((_lblQualifyingRequirmentsReportPublishingDateLabel == null)) {
                // One wrapper instance backs HelpText, Title and Text, so all three show the same
                // caption and a change to the wrapper shows up in all of them.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper textStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Qualifying Requirments Report Publishing Date");
                // The constructor argument is the sentence key for this label; the same key is
                // given as SentenceCode to the date box's node identifier, so the two strings must
                // be kept in step.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel mvcViewLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.ContractNoticeView.lblQualifyingRequirmentsReportPublishingDateLabel");
                mvcViewLabel.Controller = this;
                mvcViewLabel.Id = "lblQualifyingRequirmentsReportPublishingDateLabel";
                mvcViewLabel.ParentElement = _trQualifyingRequirmentsReportPublishingDateRowTdCell1;
                mvcViewLabel.HelpText = textStringValueWrapper;
                mvcViewLabel.Title = textStringValueWrapper;
                mvcViewLabel.Text = textStringValueWrapper;
                // The label is tied to the date box only by this string, which must equal the Id
                // set on the box; renaming either one alone breaks the link.
                mvcViewLabel.AssociatedElementId = "dtmbQualifyingRequirmentsReportPublishingDateBox";
                // The label is stored before the sentence-value step so that step and the later
                // date box initializer, which reads this field as its AssociatedLabel, find it.
                this._lblQualifyingRequirmentsReportPublishingDateLabel = mvcViewLabel;
                // This step runs only when the Text wrapper is a StringFormatValueWrapper. It adds
                // one entry per format value, with an empty value and a parentValue that is the
                // value's text or empty when it has none. For example, two format values, the
                // first holding "A" and the second empty, give two entries whose parentValues are
                // "A" and empty. The list is serialized into the data-sentencevalues attribute.
                if (this._lblQualifyingRequirmentsReportPublishingDateLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._lblQualifyingRequirmentsReportPublishingDateLabel.Text));
                    foreach (var value in stringFormatValueWrapper.Values) {
                        sentenceValues.Add(new { value = string.Empty, parentValue = (value.HasValue ? value.Value : string.Empty) });
                    }
                    this._lblQualifyingRequirmentsReportPublishingDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// <para>Group - trQualifyingRequirmentsReportPublishingDateRow</para>
        /// <para>Name - trQualifyingRequirmentsReportPublishingDateRow_tdCell2</para>
        /// </summary>
        public virtual void InitializeQualifyingRequirmentsReportPublishingDateRowCell2Element() {
            if ((_trQualifyingRequirmentsReportPublishingDateRowTdCell2 == null)) {
                // As with the label cell, the field is set before the child initializer runs so
                // the date box can read it as its parent.
                _trQualifyingRequirmentsReportPublishingDateRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _trQualifyingRequirmentsReportPublishingDateRowTdCell2.Controller = this;
                _trQualifyingRequirmentsReportPublishingDateRowTdCell2.Id = "trQualifyingRequirmentsReportPublishingDateRow_tdCell2";
                // The Field cell holds the date box; its ChildElements collection is created first
                // so the box can be added below.
                _trQualifyingRequirmentsReportPublishingDateRowTdCell2.CssClass = "Field";
                _trQualifyingRequirmentsReportPublishingDateRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                _trQualifyingRequirmentsReportPublishingDateRowTdCell2.ParentElement = _trQualifyingRequirmentsReportPublishingDateRow;
                // The label must already be built when this runs so the box gets a non-null
                // AssociatedLabel; the row initializer ensures this by building the first cell
                // before this one.
                InitializeQualifyingRequirmentsReportPublishingDateBoxElement();
                _trQualifyingRequirmentsReportPublishingDateRowTdCell2.ChildElements.Add(_dtmbQualifyingRequirmentsReportPublishingDateBox);
            }
        }
        
        /// <summary>
        /// <para>ValueNode - CurrentNotice.QualifyingRequirmentsReportPublishingDate</para>
        /// <para>Sentence - lblQualifyingRequirmentsReportPublishingDateLabel</para>
        /// <para>Name - dtmbQualifyingRequirmentsReportPublishingDateBox</para>
        /// </summary>
        public virtual void InitializeQualifyingRequirmentsReportPublishingDateBoxElement() {
            if ((_dtmbQualifyingRequirmentsReportPublishingDateBox == null)) {
                // One empty-text wrapper is shared by the box's HelpText and Title.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpTextStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox mvcViewDateTimeBox = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("Community.Tendering.ContractNoticeView.dtmbQualifyingRequirmentsReportPublishingDateBox");
                mvcViewDateTimeBox.Controller = this;
                // Id and Name are the same string, and it matches the label's AssociatedElementId.
                mvcViewDateTimeBox.Id = "dtmbQualifyingRequirmentsReportPublishingDateBox";
                mvcViewDateTimeBox.Name = "dtmbQualifyingRequirmentsReportPublishingDateBox";
                // ValueNode is a delegate, so the model node is fetched again each time it is
                // called, unlike Value below, which is read once here.
                mvcViewDateTimeBox.ValueNode = new System.Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => this.Model.CurrentNotice.Value.QualifyingRequirmentsReportPublishingDate);
                // The box is created disabled, so this row shows the date but the box does not
                // take input.
                mvcViewDateTimeBox.IsEnabled = false;
                mvcViewDateTimeBox.ParentElement = _trQualifyingRequirmentsReportPublishingDateRowTdCell2;
                mvcViewDateTimeBox.HelpText = helpTextStringValueWrapper;
                mvcViewDateTimeBox.Title = helpTextStringValueWrapper;
                // Value is copied from the model when the box is built; the cast throws
                // InvalidCastException if CurrentNotice.Value is not a ContractNoticeModel.
                mvcViewDateTimeBox.Value = ((AlneDex.Mvc.Community.Tendering.Models.ContractNoticeModel)(this.Model.CurrentNotice.Value)).QualifyingRequirmentsReportPublishingDate;
                this._dtmbQualifyingRequirmentsReportPublishingDateBox = mvcViewDateTimeBox;
                // The box points back at the label built in the first cell; if this initializer is
                // called on its own before the label exists, the link stays null.
                _dtmbQualifyingRequirmentsReportPublishingDateBox.AssociatedLabel = _lblQualifyingRequirmentsReportPublishingDateLabel;
                // ValidateWorkingHours is worked out once here, from the base controller's method
                // with the box and this model path key, and is then held as a fixed boolean
                // instead of being re-evaluated.
                _dtmbQualifyingRequirmentsReportPublishingDateBox.ValidateWorkingHours = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(this.ValidateWorkingHours(_dtmbQualifyingRequirmentsReportPublishingDateBox, "Model_CurrentNotice_QualifyingRequirmentsReportPublishingDate"));
                // The conditions are checked left to right and stop at the first false one, so the
                // node is only touched when the notice has a value and the node is not null. A
                // node identifier is attached only when the node is also enabled.
                if ((Model.CurrentNotice.HasValue 
                            && !object.ReferenceEquals(Model.CurrentNotice.Value.QualifyingRequirmentsReportPublishingDate, null)
                            && Model.CurrentNotice.Value.QualifyingRequirmentsReportPublishingDate.IsEnabled)) {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.QualifyingRequirmentsReportPublishingDate);
                    // The identifier name is the box Id with a "_txt" suffix, and its label text
                    // and sentence code repeat the label's caption and sentence key.
                    nodeIdentifier.Name = "dtmbQualifyingRequirmentsReportPublishingDateBox_txt";
                    nodeIdentifier.Label = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Qualifying Requirments Report Publishing Date");
                    nodeIdentifier.SentenceCode = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Community.Tendering.ContractNoticeView.lblQualifyingRequirmentsReportPublishingDateLabel");
                    // The identifier is written onto the shared model node, not onto the view
                    // element, so it stays on the node after this initializer returns.
                    Model.CurrentNotice.Value.QualifyingRequirmentsReportPublishingDate.NodeId = nodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// <para>Group - trQualifyingRequirmentsReportPublishingDateRow</para>
        /// <para>Name - trQualifyingRequirmentsReportPublishingDateRow_tdCell3</para>
        /// </summary>
        public virtual void InitializeQualifyingRequirmentsReportPublishingDateRowCell3Element() {
            if ((_trQualifyingRequirmentsReportPublishingDateRowTdCell3 == null)) {
                _trQualifyingRequirmentsReportPublishingDateRowTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _trQualifyingRequirmentsReportPublishingDateRowTdCell3.Controller = this;
                _trQualifyingRequirmentsReportPublishingDateRowTdCell3.Id = "trQualifyingRequirmentsReportPublishingDateRow_tdCell3";
                // Unlike the other two cells, the Validation cell gets no ChildElements
                // collection, so adding children to it would need one created first.
                _trQualifyingRequirmentsReportPublishingDateRowTdCell3.CssClass = "Validation";
                _trQualifyingRequirmentsReportPublishingDateRowTdCell3.ParentElement = _trQualifyingRequirmentsReportPublishingDateRow;
            }
        }
        
        /// <summary>
        /// <para>Name - trDeadlineToSubmitObjectionsToTheAccreditationReportRow</para>
        /// </summary>
        public virtual void InitializeDeadlineToSubmitObjectionsToTheAccreditationReportRowElement() {
            // This row follows the same pattern as the publishing date row and is guarded by its
            // own field, so each row can be built on its own and in either order.
            if ((_trDeadlineToSubmitObjectionsToTheAccreditationReportRow == null)) {
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow mvcViewTableRow = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
                mvcViewTableRow.Controller = this;
                mvcViewTableRow.Id = "trDeadlineToSubmitObjectionsToTheAccreditationReportRow";
                // Visibility is evaluated from the model on demand; the row shows only while the
                // objection deadline node has a value.
                mvcViewTableRow.IsVisible = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => new System.Nullable<bool>(Model.CurrentNotice.Value.DeadlineToSubmitObjectionsToTheAccreditationReport.HasValue));
                // Both rows take the same detail table field as parent, so that table must be
                // built before either row initializer runs or ParentElement ends up null.
                mvcViewTableRow.ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow6TdCell1SumSchedulingTblDetail;
                // The row is assigned before its cells are built because each cell initializer
                // reads this field for its ParentElement.
                this._trDeadlineToSubmitObjectionsToTheAccreditationReportRow = mvcViewTableRow;
                _trDeadlineToSubmitObjectionsToTheAccreditationReportRow.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Cells are built and added in the order label, field, validation. The label comes
                // first so that the field cell's date box can link to an existing label.
                InitializeDeadlineToSubmitObjectionsToTheAccreditationReportRowCell1Element();
                _trDeadlineToSubmitObjectionsToTheAccreditationReportRow.Cells.Add(_trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell1);
                InitializeDeadlineToSubmitObjectionsToTheAccreditationReportRowCell2Element();
                _trDeadlineToSubmitObjectionsToTheAccreditationReportRow.Cells.Add(_trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell2);
                InitializeDeadlineToSubmitObjectionsToTheAccreditationReportRowCell3Element();
                _trDeadlineToSubmitObjectionsToTheAccreditationReportRow.Cells.Add(_trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell3);
            }
        }
        
        /// <summary>
        /// <para>Group - trDeadlineToSubmitObjectionsToTheAccreditationReportRow</para>
        /// <para>Name - trDeadlineToSubmitObjectionsToTheAccreditationReportRow_tdCell1</para>
        /// </summary>
        public virtual void InitializeDeadlineToSubmitObjectionsToTheAccreditationReportRowCell1Element() {
            if ((_trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell1 == null)) {
                // The cell is stored before the label initializer runs so the label reads a
                // non-null parent.
                _trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell1.Controller = this;
                _trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell1.Id = "trDeadlineToSubmitObjectionsToTheAccreditationReportRow_tdCell1";
                _trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell1.CssClass = "Label";
                _trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The parent is read from the row field, which the row initializer has already set
                // when it calls this method.
                _trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell1.ParentElement = _trDeadlineToSubmitObjectionsToTheAccreditationReportRow;
                InitializeDeadlineToSubmitObjectionsToTheAccreditationReportLabelElement();
                _trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell1.ChildElements.Add(_lblDeadlineToSubmitObjectionsToTheAccreditationReportLabel);
            }
        }
        
        /// <summary>
        /// <para>Title - Deadline To Submit Objections To The Accreditation Report</para>
        /// <para>Sentence - lblDeadlineToSubmitObjectionsToTheAccreditationReportLabel</para>
        /// <para>Name - lblDeadlineToSubmitObjectionsToTheAccreditationReportLabel</para>
        /// </summary>
        public virtual void InitializeDeadlineToSubmitObjectionsToTheAccreditationReportLabelElement() {
            if ((_lblDeadlineToSubmitObjectionsToTheAccreditationReportLabel == null)) {
                // One wrapper instance is shared by HelpText, Title and Text, so the label's
                // caption, tooltip and help are always the same text.
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper textStringValueWrapper = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Deadline To Submit Objections To The Accreditation Report");
                // This sentence key identifies the label; any node identifier set up for the
                // matching date box should use the same key as its sentence code.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel mvcViewLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.ContractNoticeView.lblDeadlineToSubmitObjectionsToTheAccreditationReportLabel");
                mvcViewLabel.Controller = this;
                mvcViewLabel.Id = "lblDeadlineToSubmitObjectionsToTheAccreditationReportLabel";
                mvcViewLabel.ParentElement = _trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell1;
                mvcViewLabel.HelpText = textStringValueWrapper;
                mvcViewLabel.Title = textStringValueWrapper;
                mvcViewLabel.Text = textStringValueWrapper;
                // The target is matched by Id string alone, so it must equal the objection
                // deadline date box's Id.
                mvcViewLabel.AssociatedElementId = "dtmbDeadlineToSubmitObjectionsToTheAccreditationReportBox";
                // Storing the label before the sentence-value step lets that step read it back
                // through the field.
                this._lblDeadlineToSubmitObjectionsToTheAccreditationReportLabel = mvcViewLabel;
                // This runs only when Text is a StringFormatValueWrapper. It builds one entry per
                // format value, with an empty value and the value's text, or empty, as
                // parentValue, and writes the serialized list to data-sentencevalues.
                if (this._lblDeadlineToSubmitObjectionsToTheAccreditationReportLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper) {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = ((Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)(this._lblDeadlineToSubmitObjectionsToTheAccreditationReportLabel.Text));
                    foreach (var value in stringFormatValueWrapper.Values) {
                        sentenceValues.Add(new { value = string.Empty, parentValue = (value.HasValue ? value.Value : string.Empty) });
                    }
                    this._lblDeadlineToSubmitObjectionsToTheAccreditationReportLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        
        /// <summary>
        /// <para>Group - trDeadlineToSubmitObjectionsToTheAccreditationReportRow</para>
        /// <para>Name - trDeadlineToSubmitObjectionsToTheAccreditationReportRow_tdCell2</para>
        /// </summary>
        public virtual void InitializeDeadlineToSubmitObjectionsToTheAccreditationReportRowCell2Element() {
            if ((_trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell2 == null)) {
                // The field is set before the date box initializer runs, so the box can read this
                // cell as its parent.
                _trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
                _trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell2.Controller = this;
                _trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell2.Id = "trDeadlineToSubmitObjectionsToTheAccreditationReportRow_tdCell2";
                _trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell2.CssClass = "Field";
                _trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The row field must be set when this runs; the row initializer assigns it before
                // calling the cell initializers.
                _trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell2.ParentElement = _trDeadlineToSubmitObjectionsToTheAccreditationReportRow;
                InitializeDeadlineToSubmitObjectionsToTheAccreditationReportBoxElement();
                // The box is read from its field after the initializer returns; if that
                // initializer left the field unset, a null entry would be added to the cell's
                // children.
                _trDeadlineToSubmitObjectionsToTheAccreditationReportRowTdCell2.ChildElements.Add(_dtmbDeadlineToSubmitObjectionsToTheAccreditationReportBox);
            }
        }
    }
}
