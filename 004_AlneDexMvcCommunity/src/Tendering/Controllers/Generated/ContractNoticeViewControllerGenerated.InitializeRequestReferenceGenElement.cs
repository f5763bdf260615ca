/*
 * Builds part of the view element tree for a contract notice's request summary table: table rows,
 * cells, labels and spans, each created only when its backing field is still null, so calling an
 * initializer again reuses the existing element. A row initializer creates its row, then calls
 * each cell initializer and appends the resulting cell. A cell initializer creates its cell, then
 * calls its child's initializer and appends the child. Labels carry fixed text, while spans bind
 * to fields of Model.CurrentNotice through a deferred ValueNode and also copy the current value
 * into Text. Enabled model fields are tagged with a node identifier named after the span's Id.
 */
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Input;
using Fenlalio.CommonLibrary.MvcLib.RequestProcessing;
using AlneDex.Mvc.Community.Tendering.Models;
using System.Collections.Generic;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<ContractNoticeViewModel>
    {
        /// <summary>
        /// Creates the "Request Reference" label once and attaches it to the first cell of the
        /// summary detail table's first row; the parent is read from its field at this moment, so
        /// that cell should already exist or ParentElement keeps whatever the field holds.
        /// </summary>
        public virtual void InitializeRequestReferenceGenElement()
        {
            if (_lblRequestReferenceGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                var labelText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Request Reference");
                // The dotted name passed to the constructor differs from the short Id assigned
                // below; both are passed through to MVCViewLabel as given.
                _lblRequestReferenceGen = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblRequestReferenceGen")
                    {
                    Controller = this,
                    Id = "lblRequestReferenceGen",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell1,
                    HelpText = labelText,
                    Title = labelText,
                    Text = labelText,
                    }
                ;
                // "Text == null == false" parses as "(Text == null) == false", meaning Text is not
                // null; the type test that follows already fails for null, so the attribute is
                // only written when Text is a StringFormatValueWrapper.
                if (_lblRequestReferenceGen.Text == null == false && _lblRequestReferenceGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatWrapper = _lblRequestReferenceGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each format value becomes one entry in order; an entry whose wrapper has no
                    // value keeps its position with an empty string, so the list length always
                    // equals formatWrapper.Values.
                    foreach (var valueWrapper in formatWrapper.Values)
                    {
                        // Every entry gets an empty placeholderKey. For two values "A" and a
                        // missing one, the list is [{placeholderKey:"", value:"A"},
                        // {placeholderKey:"", value:""}].
                        sentenceValues.Add((object) new
                        {
                        placeholderKey = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        }
                        );
                    }
                    // Assigning through the indexer replaces any earlier data-sentencevalues
                    // attribute on this element.
                    _lblRequestReferenceGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Creates the field cell of the first detail row. The cell field is assigned before the
        /// child initializer runs because the span reads this field as its ParentElement; reversing
        /// the two steps would leave the span's parent unset.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow1Cell2Element()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2 == null)
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2 = new MVCViewTableCell(null)
                    {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow1_tdCell2",
                    CssClass = "Field",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    }
                ;
                InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow1Cell2RequestUniqueIdentifierElement();
                // Added only after initialization, so the child collection holds the span created
                // by the call above, or the one already there on a repeat call.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2SpnRequestUniqueIdentifier);
            }
        }

        /// <summary>
        /// Creates the span that shows the notice's request reference. It is guarded by its own
        /// null check, so calling it directly and then through the cell initializer creates one
        /// span.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow1Cell2RequestUniqueIdentifierElement()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2SpnRequestUniqueIdentifier == null)
            {
                // "owner" is just this, so the assignment through owner below sets the same field
                // later lines read directly.
                var owner = this;
                var span = new MVCViewSpan(null);
                span.Controller = this;
                span.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow1_tdCell2_spnRequestUniqueIdentifier";
                // ValueNode is a deferred lambda: it reads Model.CurrentNotice each time it is
                // invoked, not at initialization, so it reflects later model changes, unlike Text.
                span.ValueNode = () => this.Model.CurrentNotice.Value.RequestReference;
                span.ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2;
                var createdSpan = span;
                owner._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2SpnRequestUniqueIdentifier = createdSpan;
                // Text is a snapshot taken now. It is null when there is no current notice or when
                // RequestReference has no value; otherwise it is the RequestReference object
                // itself.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2SpnRequestUniqueIdentifier.Text = Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.RequestReference.HasValue ? Model.CurrentNotice.Value.RequestReference : null;
                if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2SpnRequestUniqueIdentifier.Text == null == false && _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2SpnRequestUniqueIdentifier.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatWrapper = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2SpnRequestUniqueIdentifier.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var valueWrapper in formatWrapper.Values)
                    {
                        sentenceValues.Add((object) new
                        {
                        placeholderKey = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        }
                        );
                    }
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2SpnRequestUniqueIdentifier.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                // The node identifier is attached only when the notice exists, RequestReference is
                // not null and IsEnabled is true; a disabled or missing field keeps whatever
                // NodeId it already had.
                if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.RequestReference != null && Model.CurrentNotice.Value.RequestReference.IsEnabled)
                {
                    var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.RequestReference);
                    // The identifier's Name equals the span's Id, which ties the model field to
                    // this rendered element.
                    nodeIdentifier.Name = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow1_tdCell2_spnRequestUniqueIdentifier";
                    Model.CurrentNotice.Value.RequestReference.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Creates the sixth detail row and fills it with two cells. Cells are appended in call
        /// order, label cell first and field cell second, which fixes their left-to-right position.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow6Element()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow6 == null)
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow6 = new MVCViewTableRow(null)
                    {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow6",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetail,
                    Cells = new MVCViewTableCellCollection(),
                    }
                ;
                // Each cell initializer must run before its Add, because Add reads the cell field
                // that the initializer assigns.
                InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow6Cell1Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow6.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow6TdCell1);
                InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow6Cell2Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow6.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow6TdCell2);
            }
        }

        /// <summary>
        /// Creates the label cell of row six; its parent is the row field, so the row initializer
        /// must have assigned that field first.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow6Cell1Element()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow6TdCell1 == null)
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow6TdCell1 = new MVCViewTableCell(null)
                    {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow6_tdCell1",
                    CssClass = "Label",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow6,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    }
                ;
                // The label's ParentElement is read from the cell field assigned just above, so
                // this call has to follow that assignment.
                InitializeRequestTitleLabelElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow6TdCell1.ChildElements.Add(_lblRequestTitleLabel);
            }
        }

        /// <summary>
        /// Creates the "Request Title" label once. It follows the same pattern as the request
        /// reference label: one shared text wrapper for help text, title and text, and a
        /// sentence-values attribute only for format wrappers.
        /// </summary>
        public virtual void InitializeRequestTitleLabelElement()
        {
            if (_lblRequestTitleLabel == null)
            {
                var labelText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Request Title");
                _lblRequestTitleLabel = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblRequestTitleLabel")
                    {
                    Controller = this,
                    Id = "lblRequestTitleLabel",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow6TdCell1,
                    HelpText = labelText,
                    Title = labelText,
                    Text = labelText,
                    }
                ;
                // As with the other labels, this branch runs only if Text is a
                // StringFormatValueWrapper; the not-null test is already implied by the type test.
                if (_lblRequestTitleLabel.Text == null == false && _lblRequestTitleLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatWrapper = _lblRequestTitleLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var valueWrapper in formatWrapper.Values)
                    {
                        sentenceValues.Add((object) new
                        {
                        placeholderKey = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        }
                        );
                    }
                    _lblRequestTitleLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Creates the field cell of row six and then the title span inside it. The field
        /// assignment precedes the child call because the span takes this cell as its parent.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow6Cell2Element()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow6TdCell2 == null)
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow6TdCell2 = new MVCViewTableCell(null)
                    {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow6_tdCell2",
                    CssClass = "Field",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow6,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                    }
                ;
                InitializeRequestTitleFieldElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow6TdCell2.ChildElements.Add(_spnRequestTitleField);
            }
        }

        /// <summary>
        /// Creates the span that shows the notice's request name, using the same
        /// snapshot-plus-deferred-binding pattern as the request reference span.
        /// </summary>
        public virtual void InitializeRequestTitleFieldElement()
        {
            if (_spnRequestTitleField == null)
            {
                var owner = this;
                var span = new MVCViewSpan(null);
                span.Controller = this;
                span.Id = "spnRequestTitleField";
                // Evaluated on demand, so the span can re-read RequestName from the current model
                // rather than from the value captured in Text.
                span.ValueNode = () => this.Model.CurrentNotice.Value.RequestName;
                span.ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow6TdCell2;
                var createdSpan = span;
                owner._spnRequestTitleField = createdSpan;
                // Text becomes null when there is no current notice or RequestName has no value.
                // For a notice whose RequestName holds a value, Text is that RequestName object.
                _spnRequestTitleField.Text = Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.RequestName.HasValue ? Model.CurrentNotice.Value.RequestName : null;
                // Text comes from a model field here, so whether this branch runs depends on the
                // runtime type of RequestName.
                if (_spnRequestTitleField.Text == null == false && _spnRequestTitleField.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var formatWrapper = _spnRequestTitleField.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var valueWrapper in formatWrapper.Values)
                    {
                        sentenceValues.Add((object) new
                        {
                        placeholderKey = string.Empty, value = valueWrapper.HasValue ? valueWrapper.Value : string.Empty
                        }
                        );
                    }
                    _spnRequestTitleField.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
                // Only an existing, enabled RequestName receives a node identifier, so a disabled
                // field is left without a new NodeId.
                if (Model.CurrentNotice.HasValue && Model.CurrentNotice.Value.RequestName != null && Model.CurrentNotice.Value.RequestName.IsEnabled)
                {
                    var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.RequestName);
                    // Uses the short Id "spnRequestTitleField" as the node name, matching this
                    // span's Id rather than the long path-style Ids used by the other elements.
                    nodeIdentifier.Name = "spnRequestTitleField";
                    Model.CurrentNotice.Value.RequestName.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Creates the second detail row under the summary detail table and adds its label and
        /// field cells in that order. Each cell initializer must set its field before the matching
        /// Add reads it.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow2Element()
        {
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2 == null)
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2 = new MVCViewTableRow(null)
                    {
                    Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow2",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetail,
                    Cells = new MVCViewTableCellCollection(),
                    }
                ;
                InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow2Cell1Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell1);
                InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow2Cell2Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell2);
            }
        }
    }
}
