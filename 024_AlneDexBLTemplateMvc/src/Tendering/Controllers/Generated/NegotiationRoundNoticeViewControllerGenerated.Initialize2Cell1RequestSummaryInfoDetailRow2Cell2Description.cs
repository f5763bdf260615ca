/*
 * Builds part of a view-element tree for a negotiation round notice page. It covers the
 * description span in row 2 of the request summary detail table, and row 4, which holds a label
 * cell and a field cell with the legal framework name. Each Initialize method builds its element
 * only when the backing field is null. It sets Controller, Id and ParentElement, stores the
 * element in the field, then calls the child Initialize methods and adds the child fields to its
 * collection. A parent must be stored in its field before a child's Initialize runs, because the
 * child reads that field for ParentElement. The two spans bind to nodes on
 * Model.CurrentRoundNotice and, when the node is enabled, give it an identifier that names the
 * span.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Diagnostics;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.State;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class NegotiationRoundNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationRoundNoticeViewModel>
    {
        // frmMainForm.tblContainer.trRow2.tdCell1.tblForm.trRow2.tdCell1.sumRequestSummaryInfo.tblDetail.trRow2.tdCell2.spnDescription
        public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow2Cell2DescriptionElement()
        {
            // The (object) cast with is null tests the reference, so a second call leaves the
            // existing span and its settings untouched instead of building a duplicate.
            if ((object)_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell2SpnDescription is null)
            {
                var newControl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
                newControl.Controller = this;
                newControl.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow2_tdCell2_spnDescription";
                // ValueNode is a lambda, so the model is read each time it is invoked rather than
                // once here; later changes to CurrentRoundNotice are seen through it.
                newControl.ValueNode = () => Model.CurrentRoundNotice.Value.RequestDescription;
                // This reads the row 2, cell 2 field; if that cell has not been initialized yet,
                // ParentElement is null, so the cell must run first.
                newControl.ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell2;
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell2SpnDescription = newControl;
                // Text gets the model node only when both the notice and its description have
                // values; for example, a notice whose RequestDescription.HasValue is false yields
                // null Text, and so does an absent notice.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell2SpnDescription.Text = Model.CurrentRoundNotice.HasValue && Model.CurrentRoundNotice.Value.RequestDescription.HasValue ? Model.CurrentRoundNotice.Value.RequestDescription : null;
                // This branch runs only when the assigned text is a format wrapper; a null or
                // plain text skips it and no data-sentencevalues attribute is written.
                if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell2SpnDescription.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var v = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell2SpnDescription.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // Each format value becomes an entry with an empty Name, and a missing value
                    // becomes an empty string. For example, values [x, missing] give [{Name:"",
                    // Value:x}, {Name:"", Value:""}].
                    foreach (var item in v.Values)
                        sentenceValues.Add(new { Name = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    // The list is serialized for an HTML attribute and stored on the span's
                    // Attributes, not its text.
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2TdCell2SpnDescription.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // This test differs from the one for Text: it needs a non-null node that is
                // enabled, not one with a value. An enabled description with no value still gets
                // an identifier, while a disabled one with a value does not.
                if (Model.CurrentRoundNotice.HasValue && ReferenceEquals(Model.CurrentRoundNotice.Value.RequestDescription, null) == false && Model.CurrentRoundNotice.Value.RequestDescription.IsEnabled)
                {
                    // The identifier wraps the model node itself, and its Name equals the span's
                    // Id, which links the model node to this element.
                    var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentRoundNotice.Value.RequestDescription);
                    nodeIdentifier.Name = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow2_tdCell2_spnDescription";
                    Model.CurrentRoundNotice.Value.RequestDescription.NodeId = nodeIdentifier;
                }
            }
        }

        // frmMainForm.tblContainer.trRow2.tdCell1.tblForm.trRow2.tdCell1.sumRequestSummaryInfo.tblDetail.trRow4
        public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow4Element()
        {
            // The same lazy guard applies, so the row and its two cells are built at most once per
            // controller instance.
            if ((object)_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4 is null)
            {
                var newControl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                newControl.Controller = this;
                newControl.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow4";
                newControl.ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetail;
                // The row is stored before its cells are built because both cell methods read this
                // field as their ParentElement.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4 = newControl;
                // A fresh collection is created here, and the order of the Add calls sets the cell
                // order: label cell first, then field cell.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow4Cell1Element();
                // The field is added after its Initialize call. If the cell already existed, that
                // call does nothing and the existing instance is added.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4TdCell1);
                InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow4Cell2Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4TdCell2);
            }
        }

        // frmMainForm.tblContainer.trRow2.tdCell1.tblForm.trRow2.tdCell1.sumRequestSummaryInfo.tblDetail.trRow4.tdCell1
        public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow4Cell1Element()
        {
            if ((object)_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4TdCell1 is null)
            {
                var newControl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                newControl.Controller = this;
                newControl.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow4_tdCell1";
                // The "Label" class marks this as the caption cell; its field counterpart gets
                // "Field".
                newControl.CssClass = "Label";
                newControl.ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4;
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4TdCell1 = newControl;
                // The child collection must exist before the Add below, since it is only created
                // inside this null-guarded block.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The label is kept in a field with a short name, not a path-based one, but its
                // parent is still this cell.
                InitializeLegalFrameworkGenElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4TdCell1.ChildElements.Add(_lblLegalFrameworkGen);
            }
        }

        // lblLegalFrameworkGen
        public virtual void InitializeLegalFrameworkGenElement()
        {
            if ((object)_lblLegalFrameworkGen is null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same "Legal Framework" wording.
                var labelText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Legal Framework");
                var newControl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.NegotiationRoundNoticeView.lblLegalFrameworkGen");
                newControl.Controller = this;
                newControl.Id = "lblLegalFrameworkGen";
                // This reads the row 4, cell 1 field, which the caller stores before calling here.
                newControl.ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4TdCell1;
                newControl.HelpText = labelText;
                newControl.Title = labelText;
                newControl.Text = labelText;
                _lblLegalFrameworkGen = newControl;
                // The same format-wrapper check as for the spans; the attribute is added only if
                // the shared label text is a StringFormatValueWrapper.
                if (_lblLegalFrameworkGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var v = _lblLegalFrameworkGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var item in v.Values)
                        sentenceValues.Add(new { Name = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    // The serialized values are written to the label's Attributes, using the same
                    // data-sentencevalues key as the spans.
                    _lblLegalFrameworkGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }

        // frmMainForm.tblContainer.trRow2.tdCell1.tblForm.trRow2.tdCell1.sumRequestSummaryInfo.tblDetail.trRow4.tdCell2
        public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow4Cell2Element()
        {
            if ((object)_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4TdCell2 is null)
            {
                var newControl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                newControl.Controller = this;
                newControl.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow4_tdCell2";
                // The "Field" class pairs this cell with the "Label" cell in the same row.
                newControl.CssClass = "Field";
                newControl.ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4;
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4TdCell2 = newControl;
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The span's Initialize reads this cell's field as its parent, so the cell must be
                // stored first, which the assignment above does.
                InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow4Cell2LegalFrameWorkNameElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4TdCell2.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4TdCell2SpnLegalFrameWorkName);
            }
        }

        // frmMainForm.tblContainer.trRow2.tdCell1.tblForm.trRow2.tdCell1.sumRequestSummaryInfo.tblDetail.trRow4.tdCell2.spnLegalFrameWorkName
        public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow4Cell2LegalFrameWorkNameElement()
        {
            if ((object)_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4TdCell2SpnLegalFrameWorkName is null)
            {
                var newControl = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
                newControl.Controller = this;
                newControl.Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow4_tdCell2_spnLegalFrameWorkName";
                // ValueNode is lazy here too; unlike the Text assignment below, it reads .Value
                // without first checking HasValue.
                newControl.ValueNode = () => Model.CurrentRoundNotice.Value.LegalFrameWorkName;
                newControl.ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4TdCell2;
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4TdCell2SpnLegalFrameWorkName = newControl;
                // The same two-level HasValue check as for the description: a missing notice or an
                // empty LegalFrameWorkName leaves Text null.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4TdCell2SpnLegalFrameWorkName.Text = Model.CurrentRoundNotice.HasValue && Model.CurrentRoundNotice.Value.LegalFrameWorkName.HasValue ? Model.CurrentRoundNotice.Value.LegalFrameWorkName : null;
                if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4TdCell2SpnLegalFrameWorkName.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var v = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4TdCell2SpnLegalFrameWorkName.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var item in v.Values)
                        sentenceValues.Add(new { Name = string.Empty, Value = item.HasValue ? item.Value : string.Empty });
                    _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4TdCell2SpnLegalFrameWorkName.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // The node identifier is attached only for an enabled, non-null LegalFrameWorkName
                // node, independent of whether it holds a value.
                if (Model.CurrentRoundNotice.HasValue && ReferenceEquals(Model.CurrentRoundNotice.Value.LegalFrameWorkName, null) == false && Model.CurrentRoundNotice.Value.LegalFrameWorkName.IsEnabled)
                {
                    var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentRoundNotice.Value.LegalFrameWorkName);
                    // The identifier's Name repeats the span Id exactly, so renaming one without
                    // the other breaks the link between the model node and this span.
                    nodeIdentifier.Name = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow4_tdCell2_spnLegalFrameWorkName";
                    Model.CurrentRoundNotice.Value.LegalFrameWorkName.NodeId = nodeIdentifier;
                }
            }
        }
    }
}
