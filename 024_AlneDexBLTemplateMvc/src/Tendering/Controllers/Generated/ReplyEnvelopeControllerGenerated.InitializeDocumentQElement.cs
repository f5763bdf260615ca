/*
 * Builds the header row of each envelope item in a repeater: table cells that each hold one text
 * span. Each cell builder creates an MVCViewTableCell whose Id embeds the repeater row index, and
 * some cells get a visibility test on the item's type and model flags. The cell builder then calls
 * the matching span builder with itself as parent and adds the span as its only child. Each span
 * builder puts a fixed label in one StringValueWrapper. It sets that wrapper as help text, title
 * and text, and adds a data-sentencevalues attribute only when the text is a format wrapper.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using AlneDex.BLTemplate.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.Helpers;
	
    public abstract partial class ReplyEnvelopeControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel>
    {
        /// <summary>
        /// Builds the "Document" label span for one repeater row; the row index makes the Id unique
        /// per row, so row 3 gets "spnDocumentQ_3".
        /// </summary>
        public virtual MVCViewSpan InitializeDocumentQElement(MVCViewElement parent, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            // One wrapper instance is assigned to HelpText, Title and Text, so all three show the
            // same label.
            var helpText = new StringValueWrapper("Document");
            var view = new MVCViewSpan("BusinessLine.Tendering.ReplyEnvelope.spnDocumentQ@")
            {
                Controller = this,
                Id = string.Format("spnDocumentQ_{0}", rowIdxEnvelopeItemRepeater),
                ParentElement = parent,
                HelpText = helpText,
                Title = helpText,
                Text = helpText
            };
            // The attribute is written only when Text holds a StringFormatValueWrapper; for any
            // other wrapper the span gets no data-sentencevalues attribute.
            if (view.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var stringWrapper = view.Text as StringFormatValueWrapper;
                foreach(var value in stringWrapper.Values){
                    // Each format value becomes a pair with an empty Key; a value without HasValue
                    // is written as an empty string, so values [x, none] give two entries, the
                    // second with Value "".
                    values.Add(new
                    {
                        Key = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty
                    });
                }
                // The pair list is serialized by JsonHelper into a form meant for an HTML
                // attribute, stored under the data-sentencevalues key.
                view.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
           
            return view;
        }
        /// <summary>
        /// Builds the two-column "Document" header cell for one row and nests the DocumentGen span
        /// inside it.
        /// </summary>
        public virtual MVCViewTableCell InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCell2HeaderElement(MVCViewElement parent, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
    
    // The Id interpolates the row index, so row 0 gives "..._trRowHeader_0_tdCell2Header".
    // IsVisible wraps a lambda that captures item, so the type is read each time the wrapper is
    // evaluated. Nullable default equality treats a null type as unequal to Document, so the
    // negated test shows the cell for null-typed items as well as for every type other than
    // Document.
    var view = new MVCViewTableCell()
            {
                Controller = this,
                Id = $"sumSummaryEnvelopeDetails_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_trRowHeader_{rowIdxEnvelopeItemRepeater}_tdCell2Header",
                CssClass = "Width40 Bold",
                IsVisible = new DelegateValueWrapper<bool?>(() => !EqualityComparer<ProcedureRequestEnvelopeContentTypeDataContract?>.Default.Equals(item.Value.Type.Value, ProcedureRequestEnvelopeContentTypeDataContract.Document)),
                ParentElement = parent,
                ColumnSpan = new IntValueWrapper(2),
            };
            // A new collection replaces any children before the span is added, so the cell holds
            // exactly one child.
            view.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The cell is passed as parent and the same row index is forwarded, so the span's
            // ParentElement is this cell and its Id carries the same row number.
            var childElementDocumentGen = InitializeDocumentGenElement(view, item, rowIdxEnvelopeItemRepeater);
            {
                view.ChildElements.Add(childElementDocumentGen);
            }
            // ColumnSpan is assigned a new IntValueWrapper of 2 after the child is added, the same
            // span the initializer set.
            view.ColumnSpan = new IntValueWrapper(2);
            return view;
        }
        /// <summary>
        /// Builds the "Document" span placed in the Document header cell, with Id
        /// "spnDocumentGen_{row}".
        /// </summary>
        public virtual MVCViewSpan InitializeDocumentGenElement(MVCViewElement parent, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            var helpText = new StringValueWrapper("Document");
            var view = new MVCViewSpan("BusinessLine.Tendering.ReplyEnvelope.spnDocumentGen@")
            {
                Controller = this,
                Id = string.Format("spnDocumentGen_{0}", rowIdxEnvelopeItemRepeater),
                ParentElement = parent,
                HelpText = helpText,
                Title = helpText,
                Text = helpText
            };
            // Same format-wrapper handling as the other spans: empty keys, and missing values
            // become empty strings before JSON serialization.
            if (view.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var stringWrapper = view.Text as StringFormatValueWrapper;
                foreach(var value in stringWrapper.Values){
                    values.Add(new
                    {
                        Key = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty
                    });
                }
                view.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
           
            return view;
        }
        /// <summary>
        /// Builds the bold "Additional Information" header cell for one row, holding the
        /// AdditionalInfoGen span.
        /// </summary>
        public virtual MVCViewTableCell InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCellHeaderAdditionalInformationElement(MVCViewElement parent, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
    
    // Visibility needs all three parts: ShowAdditionalInformation must have a value, its inner
    // Value must be true, and the item type must equal AdditionalInformation. The && chain
    // short-circuits, so when the flag has no value the inner Value is never read and the cell is
    // hidden whatever the type.
    var view = new MVCViewTableCell()
            {
                Controller = this,
                Id = $"sumSummaryEnvelopeDetails_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_trRowHeader_{rowIdxEnvelopeItemRepeater}_tdCellHeaderAdditionalInformation",
                CssClass = "Bold",
                IsVisible = new DelegateValueWrapper<bool?>(() => base.Model.ShowAdditionalInformation.HasValue && base.Model.ShowAdditionalInformation.Value.Value && EqualityComparer<ProcedureRequestEnvelopeContentTypeDataContract?>.Default.Equals(item.Value.Type.Value, ProcedureRequestEnvelopeContentTypeDataContract.AdditionalInformation)),
                ParentElement = parent,
            };
            // The child collection is created fresh, and only the AdditionalInfoGen span is placed
            // in it.
            view.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var childElementAdditionalInfoGen = InitializeAdditionalInfoGenElement(view, item, rowIdxEnvelopeItemRepeater);
            {
                view.ChildElements.Add(childElementAdditionalInfoGen);
            }
            return view;
        }
        /// <summary>
        /// Builds the "Additional Info" label span with Id "spnAdditionalInfoGen_{row}" and the
        /// given cell as parent.
        /// </summary>
        public virtual MVCViewSpan InitializeAdditionalInfoGenElement(MVCViewElement parent, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            var helpText = new StringValueWrapper("Additional Info");
            var view = new MVCViewSpan("BusinessLine.Tendering.ReplyEnvelope.spnAdditionalInfoGen@")
            {
                Controller = this,
                Id = string.Format("spnAdditionalInfoGen_{0}", rowIdxEnvelopeItemRepeater),
                ParentElement = parent,
                HelpText = helpText,
                Title = helpText,
                Text = helpText
            };
            // The sentence-values attribute is added only for a format wrapper. Unset values
            // serialize as empty strings, and each Key is empty.
            if (view.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var stringWrapper = view.Text as StringFormatValueWrapper;
                foreach(var value in stringWrapper.Values){
                    values.Add(new
                    {
                        Key = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty
                    });
                }
                view.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
           
            return view;
        }
        /// <summary>
        /// Builds the bold "Submission Also In Paper" header cell for one row, holding the
        /// SubmissionAlsoInPaperGen span.
        /// </summary>
        public virtual MVCViewTableCell InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCellHeaderSubmissionAlsoElement(MVCViewElement parent, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
    
    // Visibility uses the ShowSubmissionAlsoInPaper flag, with the same has-value and inner-value
    // short-circuit as the additional-information cell. The type test compares against
    // AdditionalInformation, so the cell shows only for AdditionalInformation items when that flag
    // is set.
    var view = new MVCViewTableCell()
            {
                Controller = this,
                Id = $"sumSummaryEnvelopeDetails_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_trRowHeader_{rowIdxEnvelopeItemRepeater}_tdCellHeaderSubmissionAlso",
                CssClass = "Bold",
                IsVisible = new DelegateValueWrapper<bool?>(() => base.Model.ShowSubmissionAlsoInPaper.HasValue && base.Model.ShowSubmissionAlsoInPaper.Value.Value && EqualityComparer<ProcedureRequestEnvelopeContentTypeDataContract?>.Default.Equals(item.Value.Type.Value, ProcedureRequestEnvelopeContentTypeDataContract.AdditionalInformation)),
                ParentElement = parent,
            };
            // The new collection receives exactly one child, the span built next with this cell as
            // its parent.
            view.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var childElementSubmissionAlsoInPaperGen = InitializeSubmissionAlsoInPaperGenElement(view, item, rowIdxEnvelopeItemRepeater);
            {
                view.ChildElements.Add(childElementSubmissionAlsoInPaperGen);
            }
            return view;
        }
        /// <summary>
        /// Builds the "Submission Also In Paper?" label span, with Id
        /// "spnSubmissionAlsoInPaperGen_{row}".
        /// </summary>
        public virtual MVCViewSpan InitializeSubmissionAlsoInPaperGenElement(MVCViewElement parent, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            var helpText = new StringValueWrapper("Submission Also In Paper?");
            var view = new MVCViewSpan("BusinessLine.Tendering.ReplyEnvelope.spnSubmissionAlsoInPaperGen@")
            {
                Controller = this,
                Id = string.Format("spnSubmissionAlsoInPaperGen_{0}", rowIdxEnvelopeItemRepeater),
                ParentElement = parent,
                HelpText = helpText,
                Title = helpText,
                Text = helpText
            };
            // As in the other spans, the JSON pair list is built only from a format wrapper's
            // values, and each missing value becomes "".
            if (view.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var stringWrapper = view.Text as StringFormatValueWrapper;
                foreach(var value in stringWrapper.Values){
                    values.Add(new
                    {
                        Key = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty
                    });
                }
                view.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
           
            return view;
        }
        /// <summary>
        /// Builds the "Document Name" header cell for one row. It sets no IsVisible, so no item
        /// type or model flag is tested for this cell.
        /// </summary>
        public virtual MVCViewTableCell InitializeSummaryEnvelopeDetailsTableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCell4HeaderElement(MVCViewElement parent, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
    
    // The CssClass "Width40 Bold" matches the Document header cell, but this cell sets no
    // ColumnSpan.
    var view = new MVCViewTableCell()
            {
                Controller = this,
                Id = $"sumSummaryEnvelopeDetails_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_trRowHeader_{rowIdxEnvelopeItemRepeater}_tdCell4Header",
                CssClass = "Width40 Bold",
                ParentElement = parent,
            };
            // The DocumentNameGen span is the cell's only child. It receives this cell as parent
            // and the same row index.
            view.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var childElementDocumentNameGen = InitializeDocumentNameGenElement(view, item, rowIdxEnvelopeItemRepeater);
            {
                view.ChildElements.Add(childElementDocumentNameGen);
            }
            return view;
        }
        /// <summary>
        /// Builds the "Document Name" label span with Id "spnDocumentNameGen_{row}". The item
        /// argument is passed through but not read in this method.
        /// </summary>
        public virtual MVCViewSpan InitializeDocumentNameGenElement(MVCViewElement parent, ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            var helpText = new StringValueWrapper("Document Name");
            var view = new MVCViewSpan("BusinessLine.Tendering.ReplyEnvelope.spnDocumentNameGen@")
            {
                Controller = this,
                Id = string.Format("spnDocumentNameGen_{0}", rowIdxEnvelopeItemRepeater),
                ParentElement = parent,
                HelpText = helpText,
                Title = helpText,
                Text = helpText
            };
            // The pairs are serialized into data-sentencevalues only when Text is a
            // StringFormatValueWrapper, with empty keys and empty strings for unset values.
            if (view.Text is StringFormatValueWrapper)
            {
                var values = new List<object>();
                var stringWrapper = view.Text as StringFormatValueWrapper;
                foreach(var value in stringWrapper.Values){
                    values.Add(new
                    {
                        Key = string.Empty,
                        Value = value.HasValue ? value.Value : string.Empty
                    });
                }
                view.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
            }
           
            return view;
        }
        
    }
}
