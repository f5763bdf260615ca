/*
 * Builds the header cells of one envelope-item row in a repeater. Each cell method creates a table
 * cell whose Id carries the row index, calls its paired span method, and adds the returned span as
 * the cell's only child. Each span method builds a labelled span with a row-indexed Id; when the
 * span's text is a format wrapper, it stores the format parameters as JSON in a
 * data-sentencevalues attribute. The Document cell is hidden for Technical items, the Additional
 * Info and Submission Also In Paper cells appear only for Financial items whose model flag is
 * true, and the other three cells set no visibility condition. Every method is virtual, so a
 * subclass can replace one cell or span while the rest keep building the same tree.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
    {

        /// <summary>
        /// Builds the Document header cell for the row at rowIdxEnvelopeItemRepeater. The item is
        /// read only by the visibility delegate and is passed on to InitializeDocumentGenElement.
        /// The row index only shapes the Ids, so two calls with the same index produce cells with
        /// equal Ids.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1TableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCell2HeaderElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            // The Id template fills {0} with the row index, so row 2 gives
            // "..._trRowHeader_2_tdCell2Header". The cell is tied to its parent only through
            // ParentElement. Adding it to the parent's children is left to the caller.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdCell2HeaderElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("tblContainer_trContentRow_tdCell1_tblForm_trAttestationDocumentsRow_tdCell1_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_trRowHeader_{0}_tdCell2Header", rowIdxEnvelopeItemRepeater),
                CssClass = "Width20",
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(delegate ()
                {
                    // Casts item to a value node of ReplyEnvelopeItemModel, takes that model's
                    // Type node, casts it to a node of the nullable content type, and compares
                    // that node's Value with Technical. The cell is visible when they differ. For
                    // a Financial item the result is true, for Technical it is false, and a null
                    // type value also gives true because object.Equals(null, Technical) is false.
                    return new System.Nullable<bool>(!object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<AlneDex.Services.Community.Contracts.Tendering.ContractDetailEnvelopeContentTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ReplyEnvelopeItemModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value.Type).Value, AlneDex.Services.Community.Contracts.Tendering.ContractDetailEnvelopeContentTypeDataContract.Technical));
                }),
                ParentElement = parent
            };
            // A new collection is assigned before the Add below, so the cell holds exactly the one
            // span built here, whatever the constructor set up.
            tdCell2HeaderElement.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The span gets this cell as its parent and is then added to the cell's children, so
            // the parent and child links are set from both sides.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnDocumentGen = this.InitializeDocumentGenElement(tdCell2HeaderElement, item, rowIdxEnvelopeItemRepeater);
            tdCell2HeaderElement.ChildElements.Add(spnDocumentGen);
            return tdCell2HeaderElement;
        }

        /// <summary>
        /// Builds the span labelled "Document" for the given row. The item parameter is accepted so
        /// all span methods share one signature, but only the row index is used, to form the Id.
        /// Row 4 gives "spnDocumentGen_4".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeDocumentGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            // One wrapper instance is assigned to HelpText, Title and Text, so all three
            // properties refer to the same object.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper labelText_Document = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Document");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnDocumentGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.ContractDetailView.spnDocumentGen@")
            {
                Controller = this,
                Id = string.Format("spnDocumentGen_{0}", rowIdxEnvelopeItemRepeater),
                ParentElement = parent,
                HelpText = labelText_Document,
                Title = labelText_Document,
                Text = labelText_Document
            };
            // Reads Text back and goes further only if it is a StringFormatValueWrapper. For any
            // other wrapper type, the span is returned without the data-sentencevalues attribute.
            if ((spnDocumentGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> jsonSentencePraameters55320 = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper swSpnDocumentGen = (spnDocumentGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                // Keeps the order of the format's Values, so the JSON list has one entry per
                // parameter in the same order.
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> stringFormatParameter in swSpnDocumentGen.Values)
                {
                    // Each entry has an empty param1, and param2 holds the parameter's value or an
                    // empty string when HasValue is false. Parameters "A" and one without a value
                    // give entries with param2 "A" and param2 "" in that order.
                    jsonSentencePraameters55320.Add(new { param1 = string.Empty, param2 = stringFormatParameter.HasValue ? stringFormatParameter.Value : string.Empty });
                }
                // The list is serialized with JsonHelper.SerializeToHtmlAttribute and stored under
                // data-sentencevalues, replacing any earlier value under that key.
                spnDocumentGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonSentencePraameters55320);
            }
            return spnDocumentGen;
        }
	
        /// <summary>
        /// Builds the Additional Info header cell for the row, following the same cell-then-span
        /// pattern as the Document cell. The cell has its own Id suffix and a visibility rule that
        /// depends on a model flag as well as the item.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1TableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCellHeaderAdditionalInformationElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            // The Id differs from the Document cell only in the final segment,
            // tdCellHeaderAdditionalInformation, so cells of the same row stay distinct.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdCellHeaderAdditionalInformationElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("tblContainer_trContentRow_tdCell1_tblForm_trAttestationDocumentsRow_tdCell1_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_trRowHeader_{0}_tdCellHeaderAdditionalInformation", rowIdxEnvelopeItemRepeater),
                CssClass = "Width20",
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(delegate ()
                {
                    // The cell is visible only when ShowAdditionalInformation has a value, that
                    // value's Value is true, and the item's type equals Financial. Because &&
                    // short-circuits, the item's type is not read when the flag is missing or
                    // false. With the flag true, a Technical item gives false and a Financial item
                    // gives true. A null type gives false here, unlike in the Document cell.
                    return new System.Nullable<bool>(((this.Model.ShowAdditionalInformation.HasValue && this.Model.ShowAdditionalInformation.Value.Value) && object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<AlneDex.Services.Community.Contracts.Tendering.ContractDetailEnvelopeContentTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ReplyEnvelopeItemModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value.Type).Value, AlneDex.Services.Community.Contracts.Tendering.ContractDetailEnvelopeContentTypeDataContract.Financial)));
                }),
                ParentElement = parent
            };
            // The fresh collection makes the span added next the cell's only child.
            tdCellHeaderAdditionalInformationElement.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The cell is passed as parent, so the span's ParentElement matches the collection it
            // is added to.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnAdditionalInfoGen = this.InitializeAdditionalInfoGenElement(tdCellHeaderAdditionalInformationElement, item, rowIdxEnvelopeItemRepeater);
            tdCellHeaderAdditionalInformationElement.ChildElements.Add(spnAdditionalInfoGen);
            return tdCellHeaderAdditionalInformationElement;
        }

        /// <summary>
        /// Builds the span labelled "Additional Info". Its Id is "spnAdditionalInfoGen_" plus the
        /// row index, for example "spnAdditionalInfoGen_0" for the first row.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeAdditionalInfoGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            // The single label wrapper backs the help text, title and visible text alike.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper labelText_AdditionalInfo = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Additional Info");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnAdditionalInfoGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.ContractDetailView.spnAdditionalInfoGen@")
            {
                Controller = this,
                Id = string.Format("spnAdditionalInfoGen_{0}", rowIdxEnvelopeItemRepeater),
                ParentElement = parent,
                HelpText = labelText_AdditionalInfo,
                Title = labelText_AdditionalInfo,
                Text = labelText_AdditionalInfo
            };
            // The attribute is written only when Text is a StringFormatValueWrapper. Otherwise the
            // label stands as assigned.
            if ((spnAdditionalInfoGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> jsonSentencePraameters5932 = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper swSpnAdditionalInfoGen = (spnAdditionalInfoGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> stringFormatParameter in swSpnAdditionalInfoGen.Values)
                {
                    // Param2 takes each parameter's value, or an empty string when it has none.
                    // Param1 is always empty.
                    jsonSentencePraameters5932.Add(new { param1 = string.Empty, param2 = stringFormatParameter.HasValue ? stringFormatParameter.Value : string.Empty });
                }
                // Stores the serialized parameter list on the span under data-sentencevalues.
                spnAdditionalInfoGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonSentencePraameters5932);
            }
            return spnAdditionalInfoGen;
        }

        /// <summary>
        /// Builds the Submission Also In Paper header cell for the row. It has the same
        /// Financial-type condition as the Additional Info cell but is gated by a different model
        /// flag, so the two cells can be shown or hidden independently.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1TableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCellHeaderSubmissionAlsoElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            // The Id ends in tdCellHeaderSubmissionAlso, and the row index sits before it in the
            // template.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdCellHeaderSubmissionAlsoElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("tblContainer_trContentRow_tdCell1_tblForm_trAttestationDocumentsRow_tdCell1_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_trRowHeader_{0}_tdCellHeaderSubmissionAlso", rowIdxEnvelopeItemRepeater),
                CssClass = "Width20",
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<System.Nullable<bool>>(delegate ()
                {
                    // The cell is visible only when ShowSubmissionAlsoInPaper has a value whose
                    // Value is true and the item's type is Financial. With
                    // ShowSubmissionAlsoInPaper true and ShowAdditionalInformation false, a
                    // Financial row shows this cell but not the Additional Info cell.
                    return new System.Nullable<bool>(((this.Model.ShowSubmissionAlsoInPaper.HasValue && this.Model.ShowSubmissionAlsoInPaper.Value.Value) && object.Equals(((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<System.Nullable<AlneDex.Services.Community.Contracts.Tendering.ContractDetailEnvelopeContentTypeDataContract>, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)((Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeBase<AlneDex.Mvc.Community.Tendering.Models.ReplyEnvelopeItemModel, Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>)item).Value.Type).Value, AlneDex.Services.Community.Contracts.Tendering.ContractDetailEnvelopeContentTypeDataContract.Financial)));
                }),
                ParentElement = parent
            };
            // The collection is replaced before the Add, so this span becomes the cell's only
            // child.
            tdCellHeaderSubmissionAlsoElement.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The span receives this cell as parent and the same row index, so its Id ends with
            // the same number as the cell's.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnSubmissionAlsoInPaperGen = this.InitializeSubmissionAlsoInPaperGenElement(tdCellHeaderSubmissionAlsoElement, item, rowIdxEnvelopeItemRepeater);
            tdCellHeaderSubmissionAlsoElement.ChildElements.Add(spnSubmissionAlsoInPaperGen);
            return tdCellHeaderSubmissionAlsoElement;
        }

        /// <summary>
        /// Builds the span labelled "Submission Also In Paper?" with Id
        /// "spnSubmissionAlsoInPaperGen_" plus the row index.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeSubmissionAlsoInPaperGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            // The text includes the trailing question mark and is shared by HelpText, Title and
            // Text through one wrapper.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper labelText_SubmissionAlsoInPaper_0 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Submission Also In Paper?");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnSubmissionAlsoInPaperGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.ContractDetailView.spnSubmissionAlsoInPaperGen@")
            {
                Controller = this,
                Id = string.Format("spnSubmissionAlsoInPaperGen_{0}", rowIdxEnvelopeItemRepeater),
                ParentElement = parent,
                HelpText = labelText_SubmissionAlsoInPaper_0,
                Title = labelText_SubmissionAlsoInPaper_0,
                Text = labelText_SubmissionAlsoInPaper_0
            };
            // The attribute is built only when Text is a StringFormatValueWrapper.
            if ((spnSubmissionAlsoInPaperGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> jsonSentencePraameters43445 = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper swSpnSubmissionAlsoInPaperGen = (spnSubmissionAlsoInPaperGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                // Each format parameter in Values adds one entry to the list, in order.
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> stringFormatParameter in swSpnSubmissionAlsoInPaperGen.Values)
                {
                    jsonSentencePraameters43445.Add(new { param1 = string.Empty, param2 = stringFormatParameter.HasValue ? stringFormatParameter.Value : string.Empty });
                }
                // The list is serialized into the span's data-sentencevalues attribute.
                spnSubmissionAlsoInPaperGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonSentencePraameters43445);
            }
            return spnSubmissionAlsoInPaperGen;
        }

        /// <summary>
        /// Builds the Document Name header cell for the row. It sets no IsVisible condition, so its
        /// visibility is whatever MVCViewTableCell uses when IsVisible is not set.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1TableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCell4HeaderElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            // The Id ends in tdCell4Header after the row index, so row 1 gives
            // "..._trRowHeader_1_tdCell4Header".
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdCell4HeaderElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("tblContainer_trContentRow_tdCell1_tblForm_trAttestationDocumentsRow_tdCell1_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_trRowHeader_{0}_tdCell4Header", rowIdxEnvelopeItemRepeater),
                CssClass = "Width20",
                ParentElement = parent
            };
            // Starts the cell with an empty collection before its single span is added.
            tdCell4HeaderElement.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The span is built with this cell as its parent.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnDocumentNameGen = this.InitializeDocumentNameGenElement(tdCell4HeaderElement, item, rowIdxEnvelopeItemRepeater);
            tdCell4HeaderElement.ChildElements.Add(spnDocumentNameGen);
            return tdCell4HeaderElement;
        }

        /// <summary>
        /// Builds the span labelled "Document Name" with Id "spnDocumentNameGen_" plus the row
        /// index.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeDocumentNameGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            // One wrapper is shared by the span's help text, title and text.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper labelText_DocumentName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Document Name");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnDocumentNameGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.ContractDetailView.spnDocumentNameGen@")
            {
                Controller = this,
                Id = string.Format("spnDocumentNameGen_{0}", rowIdxEnvelopeItemRepeater),
                ParentElement = parent,
                HelpText = labelText_DocumentName,
                Title = labelText_DocumentName,
                Text = labelText_DocumentName
            };
            // Builds the attribute only when the span's text is a format wrapper.
            if ((spnDocumentNameGen.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> jsonSentencePraameters54719 = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper swSpnDocumentNameGen = (spnDocumentNameGen.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> stringFormatParameter in swSpnDocumentNameGen.Values)
                {
                    // A parameter without a value contributes an empty param2, so the entry count
                    // still matches the number of Values.
                    jsonSentencePraameters54719.Add(new { param1 = string.Empty, param2 = stringFormatParameter.HasValue ? stringFormatParameter.Value : string.Empty });
                }
                // Writes the serialized list to data-sentencevalues.
                spnDocumentNameGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonSentencePraameters54719);
            }
            return spnDocumentNameGen;
        }

        /// <summary>
        /// Builds the Confidential header cell for the row. Like the Document Name cell, it sets no
        /// visibility condition.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1TableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCell5HeaderElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            // The Id ends in tdCell5Header after the row index.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdCell5HeaderElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("tblContainer_trContentRow_tdCell1_tblForm_trAttestationDocumentsRow_tdCell1_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_trRowHeader_{0}_tdCell5Header", rowIdxEnvelopeItemRepeater),
                CssClass = "Width20",
                ParentElement = parent
            };
            // The cell gets a fresh collection, which then holds only the Confidential span.
            tdCell5HeaderElement.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The span receives this cell as parent and the row index for its Id.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnIsConfidentialCol = this.InitializeIsConfidentialColElement(tdCell5HeaderElement, item, rowIdxEnvelopeItemRepeater);
            tdCell5HeaderElement.ChildElements.Add(spnIsConfidentialCol);
            return tdCell5HeaderElement;
        }

        /// <summary>
        /// Builds the span labelled "Confidential" with Id "spnIsConfidentialCol_" plus the row
        /// index, for example "spnIsConfidentialCol_3".
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeIsConfidentialColElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            // The same wrapper instance is assigned as help text, title and text.
            Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper labelText_Confidential = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Confidential");
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnIsConfidentialCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan("Community.Tendering.ContractDetailView.spnIsConfidentialCol@")
            {
                Controller = this,
                Id = string.Format("spnIsConfidentialCol_{0}", rowIdxEnvelopeItemRepeater),
                ParentElement = parent,
                HelpText = labelText_Confidential,
                Title = labelText_Confidential,
                Text = labelText_Confidential
            };
            // Builds the attribute only when Text is a StringFormatValueWrapper.
            if ((spnIsConfidentialCol.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> jsonSentencePraameters553158 = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper swSpnIsConfidentialCol = (spnIsConfidentialCol.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> stringFormatParameter in swSpnIsConfidentialCol.Values)
                {
                    // Each entry pairs an empty param1 with the parameter's value, or an empty
                    // string when HasValue is false.
                    jsonSentencePraameters553158.Add(new { param1 = string.Empty, param2 = stringFormatParameter.HasValue ? stringFormatParameter.Value : string.Empty });
                }
                // Stores the serialized entries under data-sentencevalues.
                spnIsConfidentialCol.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonSentencePraameters553158);
            }
            return spnIsConfidentialCol;
        }

        /// <summary>
        /// Builds the Detail header cell for the row. It sets no visibility condition, and its
        /// span, unlike the others, carries an empty text.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1TableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsRowHeaderCellHeaderDetailElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            // The Id ends in tdCellHeaderDetail after the row index.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdCellHeaderDetailElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("tblContainer_trContentRow_tdCell1_tblForm_trAttestationDocumentsRow_tdCell1_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_trRowHeader_{0}_tdCellHeaderDetail", rowIdxEnvelopeItemRepeater),
                CssClass = "Width20",
                ParentElement = parent
            };
            // The collection is created before the Add, so the detail span is the cell's only
            // child.
            tdCellHeaderDetailElement.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // The span is built with this cell as parent and shares its row index.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnDetailCol = this.InitializeDetailColElement(tdCellHeaderDetailElement, item, rowIdxEnvelopeItemRepeater);
            tdCellHeaderDetailElement.ChildElements.Add(spnDetailCol);
            return tdCellHeaderDetailElement;
        }

        /// <summary>
        /// Builds the detail span with Id "spnDetailCol_" plus the row index. It sets no HelpText
        /// or Title, and its constructor receives null instead of a key string.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeDetailColElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnDetailCol = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
            {
                Controller = this,
                Id = string.Format("spnDetailCol_{0}", rowIdxEnvelopeItemRepeater),
                ParentElement = parent
            };
            // Text is assigned after construction, as an empty-string wrapper, instead of in the
            // initializer as in the other span methods.
            spnDetailCol.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
            // The same format-wrapper check as in the other spans runs on the Text assigned just
            // above.
            if ((spnDetailCol.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                System.Collections.Generic.List<object> jsonSentencePraameters54365 = new System.Collections.Generic.List<object>();
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper swSpnDetailCol = (spnDetailCol.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> stringFormatParameter in swSpnDetailCol.Values)
                {
                    // Each parameter adds one entry with an empty param1, and param2 holds the
                    // parameter's value or an empty string.
                    jsonSentencePraameters54365.Add(new { param1 = string.Empty, param2 = stringFormatParameter.HasValue ? stringFormatParameter.Value : string.Empty });
                }
                // Writes the serialized list to the span's data-sentencevalues attribute.
                spnDetailCol.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(jsonSentencePraameters54365);
            }
            return spnDetailCol;
        }
    }
}
