/*
 * Builds the view elements for one questionnaire document row of the reply envelope: a "(detail)"
 * link that opens the document in a modal dialog, and a signature cell that holds a table of the
 * document's signatures. The methods form a chain: the cell method calls the table method and a
 * missing-signature message method, the table calls the repeater method, and the repeater's
 * creator calls the row method once per signature. Each method passes the row item and the outer
 * row index down, and every element Id is built from that index so that Ids stay unique across
 * rows. Visibility rules are delegates that read item.Value each time they are evaluated, not once
 * at build time.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Common;
    using Fenlalio.CommonLibrary.MvcLib.Validations;

    using Extensions = Fenlalio.CommonLibrary.MvcBase.Extensions;
    using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Enums;

    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Exceptions;
    using Fenlalio.CommonLibrary.MvcLib.Shared;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Extensions;
    using Fenlalio.CommonLibrary.MvcLib.Controls;
    using System.ComponentModel.DataAnnotations;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Contracts;
	using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
    
    /// <summary>
    ///     <Summary>
    ///         Provides the controller base class for Controller 'ReplyEnvelope'.
    ///     </Summary>
    ///     <UniqueIdentifier>7fdfa209-d6da-4324-8529-ceb9dab42188</UniqueIdentifier>
    /// </summary>
    public abstract partial class ReplyEnvelopeControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel>
    {
        /// <summary>Initializes the view element 'LnkViewQuestionnaireAttachmentDetail'.</summary>
        /// <returns>The initalized element.</returns>
        /// <param name="parent">The parent element that contains this element.</param>
        /// <param name="item"></param><param name="rowIdxDocumentsQuestionnaireItemRepeater"></param>
        public virtual MVCViewLink InitializeViewQuestionnaireAttachmentDetailElement(MVCViewElement parent, QuestionnaireDocumentsItemModelValueNode item, int rowIdxDocumentsQuestionnaireItemRepeater)
        {
            // One wrapper instance is shared by HelpText, Title and Text, so all three always show
            // the same string.
            var text = new StringValueWrapper("(detail)");

            // The Id ends with the outer row index, so row 3 gets
            // "lnkViewQuestionnaireAttachmentDetail_3". IsVisible hides the link for rows whose
            // document has no id yet.
            var result = new MVCViewLink(@"BusinessLine.Tendering.ReplyEnvelope.lnkViewQuestionnaireAttachmentDetail@")
            {
                Controller = this,
                Id = $"lnkViewQuestionnaireAttachmentDetail_{rowIdxDocumentsQuestionnaireItemRepeater}",
                CssClass = "btn-link Underline",
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                {
                    // If item.Value is null, reading DocumentId throws a NullReferenceException. A
                    // value of any other type makes the cast throw an InvalidCastException.
                    return ((QuestionnaireDocumentsItemModelGenerated)item.Value).DocumentId.HasValue;
                }),
                ParentElement = parent,
                HelpText = text,
                Title = text,
                Text = text,
                OpenInNewWindow = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool>(() => false)
            };

            // Text was just set to a StringValueWrapper, so this test passes only if that type is
            // or derives from StringFormatValueWrapper. Otherwise no data-sentencevalues attribute
            // is written.
            if (result.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                var values = new List<Object>();
                var stringFormatText = (result.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
                foreach (var val in stringFormatText.Values)
                {
                    // Each format value becomes an anonymous object with an empty name, in the
                    // same order as Values. Missing values become empty strings, so the values
                    // ["A", none] give [{name:"",value:"A"},{name:"",value:""}].
                    values.Add(new
                    {
                        name = "",
                        value = val.HasValue ? val.Value : string.Empty
                    });
                }
                // The list is serialized by the HTML-attribute helper so it can be stored in a
                // data attribute on the rendered link.
                result.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(values);
            }

            // A click opens Documents/DocumentDisplay/Index in a 750×550 modal. The modal does not
            // close on Esc but does close on ModalClose. The arguments are the row's DocumentId
            // plus process and market values from the controller's Model. Model and Model.ModelKey
            // must therefore already be set when this method runs, because CallBackUrl reads
            // ModelKey.Value here to point at the ReplyEnvelope OnDocumentUpdated action.
            result.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementOpenPageInModalDialogBoxTrigger()
            {
                ModalDialogId = "DocumentDisplay",
                DialogHeight = 550,
                DialogWidth = 750,
                ScrollBar = false,
                EscClose = false,
                ModalClose = true,
                ShowTitle = true,
                IframeScrollBar = true,
                AreaName = "Documents",
                ControllerName = "DocumentDisplay",
                ActionName = "Index",
                Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
                new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "id", Value = ((QuestionnaireDocumentsItemModelGenerated)item.Value).DocumentId},
new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "processCodeBuyer", Value = this.Model.ProcessCodeBuyer},
new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "processCodeSupplier", Value = this.Model.ProcessCodeSupplier},
new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "checkTimestampBalance", Value = this.Model.CheckTimestampBalance},
new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "parentUniqueIdentifier", Value = this.Model.ParentUniqueIdentifier},
new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){Name = "market", Value = this.Model.Market},
                }),
                CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME, "ReplyEnvelope", "OnDocumentUpdated", false)
            });

            // The key "DocumentDisplay.Index" matches the trigger's ControllerName and ActionName
            // above, so keep the two in step if either changes. The call runs after OnClick is
            // filled, so it receives the finished link.
            GetServiceActionConfiguration((new string[] { @"DocumentDisplay.Index" }), result);

            return result;
        }

        /// <summary>
        /// Initializes the view element 'TdCellSignature'.
        /// </summary>
        /// <param name="parent">The parent element which contains this element.</param>
        /// <param name="item"></param><param name="rowIdxDocumentsQuestionnaireItemRepeater"></param>
        /// <returns>The initalized element.</returns>
        public virtual MVCViewTableCell InitializeReplyEnvelopeDocumentRowCellSignatureElement(MVCViewElement parent, QuestionnaireDocumentsItemModelValueNode item, int rowIdxDocumentsQuestionnaireItemRepeater)
        {
            // The cell Id is the prefix for every nested Id in this chain. Row 2 gives
            // "trReplyEnvelopeDocumentRow_2_tdCellSignature", and the table, repeater and rows
            // append to it.
            var result = new MVCViewTableCell()
            {
                Controller = this,
                Id = $"trReplyEnvelopeDocumentRow_{rowIdxDocumentsQuestionnaireItemRepeater}_tdCellSignature",
                CssClass = "WidgetTableBottomBorder",
                ParentElement = parent
            };

            // The collection must exist before the Add calls. Children are added in a fixed order,
            // with the signature table first and the missing-signature message second.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // Each child gets this cell as its parent along with the same item and row index, so
            // its Id extends this cell's Id.
            var child1Result = InitializeReplyEnvelopeDocumentRowCellSignatureTableQuestionnaireSignaturesElement(result, item, rowIdxDocumentsQuestionnaireItemRepeater);
            result.ChildElements.Add(child1Result);

            var child2Result = InitializeQuestionnaireMissingSignatureMsg2GenElement(result, item, rowIdxDocumentsQuestionnaireItemRepeater);
            result.ChildElements.Add(child2Result);

            return result;
        }

        /// <summary>
        /// Initializes the view element 'TblTableQuestionnaireSignatures'.
        /// </summary>
        /// <param name="parent">The parent element which contains this element.</param>
        /// <param name="item"></param><param name="rowIdxDocumentsQuestionnaireItemRepeater"></param>
        /// <returns>The initalized element.</returns>
        public virtual MVCViewTable InitializeReplyEnvelopeDocumentRowCellSignatureTableQuestionnaireSignaturesElement(MVCViewElement parent, QuestionnaireDocumentsItemModelValueNode item, int rowIdxDocumentsQuestionnaireItemRepeater)
        {
            var result = new MVCViewTable()
            {
                Controller = this,
                Id = $"trReplyEnvelopeDocumentRow_{rowIdxDocumentsQuestionnaireItemRepeater}_tdCellSignature_tblTableQuestionnaireSignatures",
                Width = new System.Web.UI.WebControls.Unit("100%"),
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                {
                    // The table shows only when all of these hold: the document has an id,
                    // IsSigned is set and true, and Signatures is set with at least one child
                    // node. A signed document with zero signatures, or unsigned with signatures,
                    // stays hidden. The && chain short-circuits, so no .Value is read after a
                    // HasValue that is false.
                    return ((QuestionnaireDocumentsItemModelGenerated)item.Value).DocumentId.HasValue && ((QuestionnaireDocumentsItemModelGenerated)item.Value).IsSigned.HasValue && object.Equals(((QuestionnaireDocumentsItemModelGenerated)item.Value).IsSigned.Value,true) && ((QuestionnaireDocumentsItemModelGenerated)item.Value).Signatures.HasValue && ((QuestionnaireDocumentsItemModelGenerated)item.Value).Signatures.Value.ChildNodesCount > 0;
                }),
                ParentElement = parent
            };

            // The table always holds exactly one child, the signatures repeater.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            var child1Result = InitializeReplyEnvelopeDocumentRowCellSignatureTableQuestionnaireSignaturesSignaturesElement(result, item, rowIdxDocumentsQuestionnaireItemRepeater);
            result.ChildElements.Add(child1Result);

            return result;
        }

        /// <summary>
        /// Initializes the view element 'RptSignatures'.
        /// </summary>
        /// <param name="parent">The parent element which contains this element.</param>
        /// <param name="item"></param><param name="rowIdxDocumentsQuestionnaireItemRepeater"></param>
        /// <returns>The initalized element.</returns>
        public virtual MVCViewRepeater InitializeReplyEnvelopeDocumentRowCellSignatureTableQuestionnaireSignaturesSignaturesElement(MVCViewElement parent, QuestionnaireDocumentsItemModelValueNode item, int rowIdxDocumentsQuestionnaireItemRepeater)
        {
            // ValueNode is a lambda, so the repeater reads the current Signatures node whenever it
            // asks for it.
            var trReplyEnvelopeDocumentRowTdCellSignatureTblTableQuestionnaireSignaturesRptSignatures = new MVCViewRepeater()
            {
                Controller = this,
                Id = $"trReplyEnvelopeDocumentRow_{rowIdxDocumentsQuestionnaireItemRepeater}_tdCellSignature_tblTableQuestionnaireSignatures_rptSignatures",
                ValueNode = () => ((QuestionnaireDocumentsItemModelGenerated)item.Value).Signatures,
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() =>
                {
                    // The repeater checks only DocumentId. The stricter signed-and-non-empty rules
                    // come from the enclosing table's visibility.
                    return ((QuestionnaireDocumentsItemModelGenerated)item.Value).DocumentId.HasValue;
                }),
                ParentElement = parent
            };

            // The creator is called with each signature's index and node. It builds a repeater
            // element, one item inside it, and one table row inside that item. The closure also
            // captures the outer item and row index, so each row Id carries both indices.
            var trReplyEnvelopeDocumentRowTdCellSignatureTblTableQuestionnaireSignaturesRptSignaturesItemCreator = new MVCViewRepeaterElementCreator<SignatureModelValueNode>(
                (int rowIdxSignatures, SignatureModelValueNode signaturesItem) =>
                {
                    // The repeater element is tied to the repeater instance above and to this
                    // signature's index.
                    var child1Result = new MVCViewRepeaterElement(trReplyEnvelopeDocumentRowTdCellSignatureTblTableQuestionnaireSignaturesRptSignatures, rowIdxSignatures)
                    {
                        Controller = this
                    };

                    // The item's ParentElement is set explicitly, and the item is added to Items
                    // before its row is built beneath it.
                    var child1ItemResult = new MVCViewRepeaterElementItem(child1Result);
                    child1ItemResult.ParentElement = child1Result;
                    child1Result.Items.Add(child1ItemResult);

                    // The row method gets the signature node and its index first, then the outer
                    // document item and row index.
                    var grandchild1Result = InitializeReplyEnvelopeDocumentRowCellSignatureTableQuestionnaireSignaturesSignaturesQuestionnaireSignatureElementsRow1Element(child1ItemResult, signaturesItem, rowIdxSignatures, item, rowIdxDocumentsQuestionnaireItemRepeater);
                    child1ItemResult.Elements.Add(grandchild1Result);
                    return child1Result;
                }
            );

            // Unlike ValueNode, this reads Signatures once, now. The node captured here is paired
            // with the per-signature creator.
            trReplyEnvelopeDocumentRowTdCellSignatureTblTableQuestionnaireSignaturesRptSignatures.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<SignatureModelValueNode, SignatureModel>(((QuestionnaireDocumentsItemModelGenerated)item.Value).Signatures, trReplyEnvelopeDocumentRowTdCellSignatureTblTableQuestionnaireSignaturesRptSignaturesItemCreator);

            // A node identifier is attached only when the item has a value and Signatures exists
            // and is enabled. Its Name is the same string as the repeater's Id, so change both
            // together.
            if (item.HasValue && !object.ReferenceEquals(((QuestionnaireDocumentsItemModelGenerated)item.Value).Signatures, null) && ((QuestionnaireDocumentsItemModelGenerated)item.Value).Signatures.IsEnabled)
            {
                var identifier = new MVCViewElementNodeIdentifier(((QuestionnaireDocumentsItemModelGenerated)item.Value).Signatures);
                identifier.Name = $"trReplyEnvelopeDocumentRow_{rowIdxDocumentsQuestionnaireItemRepeater}_tdCellSignature_tblTableQuestionnaireSignatures_rptSignatures";
                ((QuestionnaireDocumentsItemModelGenerated)item.Value).Signatures.NodeId = identifier;
            }

            return trReplyEnvelopeDocumentRowTdCellSignatureTblTableQuestionnaireSignaturesRptSignatures;
        }

        /// <summary>
        /// Initializes the repetition element 'QuestionnaireSignatureElements'.
        /// </summary>
        /// <param name="parent">The parent element which contains this element.</param>
        /// <param name="signaturesItem"></param><param name="rowIdxSignatures"></param><param name="item"></param><param name="rowIdxDocumentsQuestionnaireItemRepeater"></param>
        /// <returns>The initalized element.</returns>
        public virtual MVCViewTableRow InitializeReplyEnvelopeDocumentRowCellSignatureTableQuestionnaireSignaturesSignaturesQuestionnaireSignatureElementsRow1Element(MVCViewElement parent, SignatureModelValueNode signaturesItem, int rowIdxSignatures, QuestionnaireDocumentsItemModelValueNode item, int rowIdxDocumentsQuestionnaireItemRepeater)
        {
            // The row Id joins both indices. Outer row 1 and signature 0 give
            // "…_rpteQuestionnaireSignatureElements_trRow1_0", where "trRow1" is a fixed name and
            // the trailing 0 is the signature index.
            var result = new MVCViewTableRow()
            {
                Controller = this,
                Id = $"trReplyEnvelopeDocumentRow_{rowIdxDocumentsQuestionnaireItemRepeater}_tdCellSignature_tblTableQuestionnaireSignatures_rptSignatures_rpteQuestionnaireSignatureElements_trRow1_{rowIdxSignatures}",
                ParentElement = parent
            };

            // The cell collection is created empty and receives a single cell built with the same
            // signature and outer-row arguments.
            result.Cells = new MVCViewTableCellCollection();

            var child1Result = InitializeReplyEnvelopeDocumentRowCellSignatureTableQuestionnaireSignaturesSignaturesQuestionnaireSignatureElementsRow1Cell1Element(result, signaturesItem, rowIdxSignatures, item, rowIdxDocumentsQuestionnaireItemRepeater);
            result.Cells.Add(child1Result);

            return result;
        }
    }
}
