/*
 * Builds, one element at a time, part of the view-element tree for the
 * cancel-procedure-request-after-publish page: table rows and cells, divs, spans and a literal.
 * Each Initialize method creates its element only while its backing field is still null. It sets
 * Controller, Id and ParentElement and creates a child collection. It then calls the child's
 * Initialize method and adds the child from that child's field. Because parents call their
 * children after assigning their own field, each child's ParentElement is already set when a tree
 * is built from the top. Calling a child initializer on its own first would leave its
 * ParentElement null.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class CancelProcedureRequestAfterPublishControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.CancelProcedureRequestAfterPublishModel>
    {
        /// <summary>
        /// Builds the third-row cell of the cancel-warning inner table, holding a single advisory
        /// span. Being virtual, a derived controller can replace how this cell is built.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow1Cell1ContentPanelTableRow1Row1Cell2CancelWarningCancelWarningRow1CancelWarningRow1Cell1Table1Table1Row3Table1Row3Cell1Element()
        {
            // The null check makes repeated calls harmless: an existing cell and its children are
            // left untouched, and the span is not added a second time.
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row3TdTable1Row3Cell1 == null)
            {
                // ParentElement is read from the row field at this moment, so the enclosing row
                // should be initialized before this runs.
                this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row3TdTable1Row3Cell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow1_tdCell1_divContentPanel_tblTable_trRow1_tdRow1Cell2_tblCancelWarning_trCancelWarningRow1_tdCancelWarningRow1Cell1_tblTable1_trTable1Row3_tdTable1Row3Cell1", ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row3 };
                // The collection must exist before the Add below; a fresh collection here also
                // means no children from elsewhere are kept.
                this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row3TdTable1Row3Cell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Must run before the Add on the next line, which reads the field this call
                // assigns; reversing them would add whatever the span field held before.
                InitializeWeAdviseYouToAnalyzeBellowAllTGenElement();
                this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row3TdTable1Row3Cell1.ChildElements.Add(this._spnWeAdviseYouToAnalyzeBellowAllTGen);

            }
        }

        /// <summary>
        /// Creates the advisory span shown in the cancel-warning cell, with fixed English text and
        /// bold-italic styling.
        /// </summary>
        public virtual void InitializeWeAdviseYouToAnalyzeBellowAllTGenElement()
        {

            if (_spnWeAdviseYouToAnalyzeBellowAllTGen == null)
            {
                // One wrapper instance is reused for HelpText, Title and Text, so the tooltip,
                // title and visible text all carry the same sentence.
                IValueWrapper<System.String> helpText = new StringValueWrapper("We advise you to analyze bellow all the risks and impacts that may result of this action");
                this._spnWeAdviseYouToAnalyzeBellowAllTGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.CancelProcedureRequestAfterPublish.spnWeAdviseYouToAnalyzeBellowAllTGen") { Controller = this, Id = "spnWeAdviseYouToAnalyzeBellowAllTGen", CssClass = "CancelRequestBoldItalic", ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row3TdTable1Row3Cell1, HelpText = helpText, Title = helpText, Text = helpText };
                // The sentence-values attribute is produced only when the text is a format
                // wrapper; a plain text leaves Attributes unchanged.
                if (_spnWeAdviseYouToAnalyzeBellowAllTGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = _spnWeAdviseYouToAnalyzeBellowAllTGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    // One entry is added per format value, in the order Values yields them, so the
                    // list length always equals the number of values.
                    foreach (IValueWrapper<System.String> value in stringFormatValueWrapper.Values)
                    {
                        var tag = string.Empty;
                        // A value without content becomes an empty sentence rather than being
                        // skipped, keeping positions aligned with the format's placeholders. For
                        // example, values "A" and one with no value give two entries: tag "" with
                        // sentence "A", then tag "" with sentence "".
                        var sentence = value.HasValue ? value.Value : string.Empty;
                        sentenceValues.Add(new { tag = tag, sentence = sentence });
                    }
                    // The list is written as an HTML attribute named data-sentencevalues through
                    // the library's serializer; the tag of every entry is the empty string.
                    _spnWeAdviseYouToAnalyzeBellowAllTGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Creates the alert panel warning that draft amendments will also be canceled, with its
        /// message span as the only child.
        /// </summary>
        public virtual void InitializeDraftAmendmentsWillBeCanceledWarningPanelElement()
        {

            if (_divDraftAmendmentsWillBeCanceledWarningPanel == null)
            {
                // IsVisible wraps a lambda, so Model is read each time visibility is evaluated
                // rather than once here. The panel is visible only when DraftAmendmentsExist has a
                // value holding true; no value or false hides it.
                this._divDraftAmendmentsWillBeCanceledWarningPanel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null) { Controller = this, Id = "divDraftAmendmentsWillBeCanceledWarningPanel", CssClass = "MessagePanel mpAlert", IsVisible = new DelegateValueWrapper<System.Boolean?>(() => (Model.DraftAmendmentsExist.HasValue && Model.DraftAmendmentsExist.Value.Value == true)), ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2 };
                this._divDraftAmendmentsWillBeCanceledWarningPanel.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeDraftAmendmentsWillBeCanceledWarningMessageElement();
                // The span is added only after
                // InitializeDraftAmendmentsWillBeCanceledWarningMessageElement has assigned its
                // field on the line above.
                this._divDraftAmendmentsWillBeCanceledWarningPanel.ChildElements.Add(this._spnDraftAmendmentsWillBeCanceledWarningMessage);

            }
        }
        /// <summary>
        /// Creates the draft-amendments message span inside the alert panel; its ParentElement is
        /// the panel field, so the panel should be initialized first.
        /// </summary>
        public virtual void InitializeDraftAmendmentsWillBeCanceledWarningMessageElement()
        {

            if (_spnDraftAmendmentsWillBeCanceledWarningMessage == null)
            {
                // As with the advisory span, one fixed-text wrapper serves as help text, title and
                // displayed text.
                IValueWrapper<System.String> helpText = new StringValueWrapper("There are Amendments in edition. By proceeding with que request cancelation they will also be canceled.");
                this._spnDraftAmendmentsWillBeCanceledWarningMessage = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("BusinessLine.Tendering.CancelProcedureRequestAfterPublish.spnDraftAmendmentsWillBeCanceledWarningMessage") { Controller = this, Id = "spnDraftAmendmentsWillBeCanceledWarningMessage", ParentElement = this._divDraftAmendmentsWillBeCanceledWarningPanel, HelpText = helpText, Title = helpText, Text = helpText };
                // Same sentence-values step as for the advisory span: one tag/sentence entry per
                // format value, empty sentence where a value is absent.
                if (_spnDraftAmendmentsWillBeCanceledWarningMessage.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = _spnDraftAmendmentsWillBeCanceledWarningMessage.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (IValueWrapper<System.String> value in stringFormatValueWrapper.Values)
                    {
                        var tag = string.Empty;
                        var sentence = value.HasValue ? value.Value : string.Empty;
                        sentenceValues.Add(new { tag = tag, sentence = sentence });
                    }
                    _spnDraftAmendmentsWillBeCanceledWarningMessage.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Builds the second row of the outer table, whose single cell carries the terms-of-use
        /// warning message.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow2Element()
        {
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow2 == null)
            {
                // Rows keep their children in a Cells collection rather than ChildElements, so the
                // cell is added there.
                this._tblRenderElementTrRow1TdCell2TblTableTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow2", ParentElement = this._tblRenderElementTrRow1TdCell2TblTable };
                this._tblRenderElementTrRow1TdCell2TblTableTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // Initializing the cell here also builds the whole chain below it: cell, warning
                // div and terms-of-use literal.
                InitializeRenderElementRow1Cell2TableRow2Row2Cell1Element();
                this._tblRenderElementTrRow1TdCell2TblTableTrRow2.Cells.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell1);

            }
        }
        /// <summary>
        /// Creates the row's only cell with the CancelWarningMessage class, wrapping the warning
        /// div.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow2Row2Cell1Element()
        {
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell1 == null)
            {
                this._tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow2_tdRow2Cell1", CssClass = "CancelWarningMessage", ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow2 };
                this._tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeRenderElementRow1Cell2TableRow2Row2Cell1WarningMessageElement();
                this._tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell1.ChildElements.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell1DivWarningMessage);

            }
        }
        /// <summary>
        /// Creates a div with no class or visibility rule, whose only child is the terms-of-use
        /// literal.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow2Row2Cell1WarningMessageElement()
        {
            if (_tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell1DivWarningMessage == null)
            {
                this._tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell1DivWarningMessage = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null) { Controller = this, Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow2_tdRow2Cell1_divWarningMessage", ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell1 };
                this._tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell1DivWarningMessage.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeRenderElementRow1Cell2TableRow2Row2Cell1WarningMessageTermsOfUseElement();
                this._tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell1DivWarningMessage.ChildElements.Add(this._tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell1DivWarningMessageLitTermsOfUse);

            }
        }
        /// <summary>
        /// Creates the literal that shows the cancel terms of use taken from the model.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRow2Row2Cell1WarningMessageTermsOfUseElement()
        {

            if (_tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell1DivWarningMessageLitTermsOfUse == null)
            {
                // Unlike the lambda-based visibility elsewhere,
                // Model.ProcedureRequestCancelTermsOfUseAfterPublish is read once here. Model must
                // therefore be available when this runs, and the literal keeps the object returned
                // at that moment.
                this._tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell1DivWarningMessageLitTermsOfUse = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral(null) { Controller = this, Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRow2_tdRow2Cell1_divWarningMessage_litTermsOfUse", ParentElement = this._tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell1DivWarningMessage, Text = this.Model.ProcedureRequestCancelTermsOfUseAfterPublish };
                // If the model supplied a format wrapper, its values are serialized into
                // data-sentencevalues in the same tag/sentence form as the spans; any other text
                // adds no attribute.
                if (_tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell1DivWarningMessageLitTermsOfUse.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    System.Collections.Generic.List<object> sentenceValues = new System.Collections.Generic.List<object>();
                    Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper stringFormatValueWrapper = _tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell1DivWarningMessageLitTermsOfUse.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (IValueWrapper<System.String> value in stringFormatValueWrapper.Values)
                    {
                        var tag = string.Empty;
                        var sentence = value.HasValue ? value.Value : string.Empty;
                        sentenceValues.Add(new { tag = tag, sentence = sentence });
                    }
                    _tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell1DivWarningMessageLitTermsOfUse.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
            }
        }
        /// <summary>
        /// Creates a spacing row with the ElementGap class under the outer table.
        /// </summary>
        public virtual void InitializeRenderElementRow1Cell2TableRowSeparator1Element()
        {
            if (_tblRenderElementTrRow1TdCell2TblTableTrRowSeparator1 == null)
            {
                // No Cells collection is created and no child is added, so this row carries only
                // its class.
                this._tblRenderElementTrRow1TdCell2TblTableTrRowSeparator1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = "tblRenderElement_trRow1_tdCell2_tblTable_trRowSeparator1", CssClass = "ElementGap", ParentElement = this._tblRenderElementTrRow1TdCell2TblTable };

            }
        }
        /// <summary>
        /// Builds the PAA row under the outer table, with one bordered cell holding the PAA warning
        /// sub-header.
        /// </summary>
        public virtual void InitializeRowPAAElement()
        {

            if (_trRowPAA == null)
            {
                // Visibility is re-evaluated from the model on each check: shown only when
                // AcquisitionFromAnnualPurchasingPlan has a value holding true.
                this._trRowPAA = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null) { Controller = this, Id = "trRowPAA", CssClass = "QuickPreviewHover EmptyRow", IsVisible = new DelegateValueWrapper<System.Boolean?>(() => (Model.AcquisitionFromAnnualPurchasingPlan.HasValue && Model.AcquisitionFromAnnualPurchasingPlan.Value.Value == true)), ParentElement = this._tblRenderElementTrRow1TdCell2TblTable };
                this._trRowPAA.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeRowPAARowPAACell1Element();
                this._trRowPAA.Cells.Add(this._trRowPAATdRowPAACell1);

            }
        }
        /// <summary>
        /// Creates the PAA row's cell with fixed inline padding, alignment and a border.
        /// </summary>
        public virtual void InitializeRowPAARowPAACell1Element()
        {
            if (_trRowPAATdRowPAACell1 == null)
            {
                this._trRowPAATdRowPAACell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "trRowPAA_tdRowPAACell1", ParentElement = this._trRowPAA };
                // The style goes through AddAttributes with wrapped key and value instead of
                // CssClass, so it is emitted as an inline style attribute on this cell alone.
                this._trRowPAATdRowPAACell1.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("padding-top: 10px;padding-left: 5px;padding-bottom: 20px;padding-right: 5px;vertical-align: top;text-align: left;border: 3px solid #000;");
                this._trRowPAATdRowPAACell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Must run before the Add on the next line, which reads the sub-header span field
                // assigned by this call.
                InitializePAAWarningSubHeaderElement();
                this._trRowPAATdRowPAACell1.ChildElements.Add(this._spnPAAWarningSubHeader);

            }
        }
    }
}
