/*
 * Builds the view elements for one document row inside an envelope item repeater: a span holding
 * the document's order number, two header cells that each wrap one text span, and a two-column
 * cell that gathers four child elements. Each builder takes the parent element, the document node
 * with its row index and the envelope item node with its row index, and returns a new element
 * whose Id is made from the two indexes, outer item index first. Cell builders create their child
 * collections and call the span builders, passing themselves as parent. Cell visibility depends on
 * whether the envelope item's type is TableMatrix, and the header pair and the wide cell are shown
 * under opposite results of that test.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Managers;
using Fenlalio.CommonLibrary.MvcLib.RequestData;
using Fenlalio.CommonLibrary.MvcLib.Resolvers;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ActionResult;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ReplyEnvelopeControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel>
    {
        /// <summary>
        /// creates new instance of the element 'OrderNumberDOC'
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeReplyEnvelopeDocumentRowCellOrderNumberDOCspnOrderNumberDOCElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            // The Id puts the envelope item index before the document index, so
            // rowIdxEnvelopeItemRepeater 3 and rowIdxDocuments 1 give
            // trReplyEnvelopeDocumentRow_3_1_tdCellOrderNumberDOC_spnspnOrderNumberDOC. Text is
            // the order number node only when both the document node and its order number have a
            // value, otherwise null, while ValueNode is a lambda that reads the order number only
            // when it is called.
            var ele_spnOrderNumberDOCElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
            {
                Controller = this,
                Id = String.Format("trReplyEnvelopeDocumentRow_{0}_{1}_tdCellOrderNumberDOC_spnspnOrderNumberDOC", rowIdxEnvelopeItemRepeater, rowIdxDocuments),
                ValueNode = () => documentsItem.Value.OrderNumber,
                ParentElement = parent,
                Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)((documentsItem.HasValue && documentsItem.Value.OrderNumber.HasValue) ? documentsItem.Value.OrderNumber : null))
            };
            // Only a Text that is a StringFormatValueWrapper at run time gets the extra attribute;
            // a null Text, which happens when the order number has no value, fails the type test
            // and skips this block.
            if((ele_spnOrderNumberDOCElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                List<object> literals = new List<object>();
                var sentenceFormat = ele_spnOrderNumberDOCElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                // Each value of the format wrapper becomes one entry, in the same order, with an
                // empty type and the value's string, or an empty string when that value is absent.
                foreach (IValueWrapper<string> val in sentenceFormat.Values)
                {
                        literals.Add((new { type = string.Empty, value = (val.HasValue ? val.Value : string.Empty) }));
                }
                // The collected entries are serialized into the span's data-sentencevalues HTML
                // attribute.
                ele_spnOrderNumberDOCElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(literals);
            }

            // This test differs from the one used for Text: it needs the order number node to
            // exist and be enabled, not to hold a value, so an enabled but empty order number
            // still gets a node identifier.
            if((((documentsItem.HasValue && !Object.ReferenceEquals(documentsItem.Value.OrderNumber, null)) && documentsItem.Value.OrderNumber.IsEnabled)))
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeId_spnOrderNumberDOCElement = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(documentsItem.Value.OrderNumber);
                // The identifier's name uses the same format and indexes as the span's Id, so the
                // model node and the span share one name; changing one format without the other
                // would separate them.
                nodeId_spnOrderNumberDOCElement.Name = String.Format("trReplyEnvelopeDocumentRow_{0}_{1}_tdCellOrderNumberDOC_spnspnOrderNumberDOC", rowIdxEnvelopeItemRepeater, rowIdxDocuments);
                // Assigning NodeId changes the model node itself, so any later reader of the order
                // number's NodeId sees this span's identifier.
                documentsItem.Value.OrderNumber.NodeId = nodeId_spnOrderNumberDOCElement;
            }

            return ele_spnOrderNumberDOCElement;
        }

        /// <summary>
        /// creates new instance of the element 'Cell2HeaderQ'
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeReplyEnvelopeDocumentRowCell2HeaderQElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            // The cell carries the WidgetTableBottomBorder class and is visible only when the
            // envelope item's type is TableMatrix.
            var tdCell2HeaderQElementElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this,
                Id = String.Format("trReplyEnvelopeDocumentRow_{0}_{1}_tdCell2HeaderQ", rowIdxEnvelopeItemRepeater, rowIdxDocuments),
                CssClass = "WidgetTableBottomBorder",
                IsVisible = (new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
                        // The comparison sits in a delegate given to DelegateValueWrapper instead
                        // of being computed here, and it reads item.Value.Type.Value with no
                        // HasValue test, so it needs the envelope item node to hold a value.
                        return object.Equals(item.Value.Type.Value, AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestEnvelopeContentTypeDataContract.TableMatrix);
                    })),
                ParentElement = parent
            };
            // The child collection has to exist before the question span can be added to it.
            tdCell2HeaderQElementElement.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            var ele_spnQuestionElement = InitializeQuestionElement(tdCell2HeaderQElementElement, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            // The span returned by InitializeQuestionElement becomes this cell's only child.
            tdCell2HeaderQElementElement.ChildElements.Add(ele_spnQuestionElement);
            return tdCell2HeaderQElementElement;
        }

        /// <summary>
        /// creates new instance of the element 'Question'
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeQuestionElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            // Unlike the row elements, this Id has no row prefix, so indexes 3 and 1 give
            // spnQuestion_3_1. The text is the document's TranslatedDescription, or null when the
            // document or that description has no value.
            var ele_spnQuestionElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
            {
                Controller = this,
                Id = String.Format("spnQuestion_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments),
                ParentElement = parent,
                Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)((documentsItem.HasValue && documentsItem.Value.TranslatedDescription.HasValue) ? documentsItem.Value.TranslatedDescription : null))
            };
            // Same sentence-values step as for the order number span, applied here to the
            // translated description.
            if((ele_spnQuestionElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                List<object> literals = new List<object>();
                var sentenceFormat = ele_spnQuestionElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (IValueWrapper<string> val in sentenceFormat.Values)
                {
                        literals.Add((new { type = string.Empty, value = (val.HasValue ? val.Value : string.Empty) }));
                }
                ele_spnQuestionElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(literals);
            }

            return ele_spnQuestionElement;
        }

        /// <summary>
        /// creates new instance of the element 'Cell2HeaderD'
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeReplyEnvelopeDocumentRowCell2HeaderDElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            // Built like the question header cell with the same TableMatrix visibility test, but
            // its Id ends in tdCell2HeaderD and its single child is the DocumentQ span.
            var tdCell2HeaderDElementElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this,
                Id = String.Format("trReplyEnvelopeDocumentRow_{0}_{1}_tdCell2HeaderD", rowIdxEnvelopeItemRepeater, rowIdxDocuments),
                CssClass = "WidgetTableBottomBorder",
                IsVisible = (new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
                        // Same test as the question header cell, run against the envelope item
                        // node captured from this method's parameters.
                        return object.Equals(item.Value.Type.Value, AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestEnvelopeContentTypeDataContract.TableMatrix);
                    })),
                ParentElement = parent
            };
            tdCell2HeaderDElementElement.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            var ele_spnDocumentQElement = InitializeDocumentQElement(tdCell2HeaderDElementElement, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            tdCell2HeaderDElementElement.ChildElements.Add(ele_spnDocumentQElement);
            return tdCell2HeaderDElementElement;
        }

        /// <summary>
        /// creates new instance of the element 'DocumentQ'
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeDocumentQElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            // Shows the document's ProcessedDescription under the Id spnDocumentQ_ followed by the
            // two indexes; a missing document or description leaves Text null and skips the
            // attribute step.
            var ele_spnDocumentQElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan()
            {
                Controller = this,
                Id = String.Format("spnDocumentQ_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments),
                ParentElement = parent,
                Text = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)((documentsItem.HasValue && documentsItem.Value.ProcessedDescription.HasValue) ? documentsItem.Value.ProcessedDescription : null))
            };
            // A StringFormatValueWrapper description has its values copied into
            // data-sentencevalues in the same way as the other spans.
            if((ele_spnDocumentQElement.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
            {
                List<object> literals = new List<object>();
                var sentenceFormat = ele_spnDocumentQElement.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                foreach (IValueWrapper<string> val in sentenceFormat.Values)
                {
                        literals.Add((new { type = string.Empty, value = (val.HasValue ? val.Value : string.Empty) }));
                }
                ele_spnDocumentQElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(literals);
            }

            return ele_spnDocumentQElement;
        }

        /// <summary>
        /// creates new instance of the element 'Cell2'
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeReplyEnvelopeDocumentRowCell2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Marketplace.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            // This cell's visibility test is the negation of the header cells' test, so a
            // TableMatrix item shows the header pair and hides this cell, and any other type does
            // the reverse; it spans two columns, the number of header cells it alternates with.
            var ele_tdCell2Element = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell()
            {
                Controller = this,
                Id = String.Format("trReplyEnvelopeDocumentRow_{0}_{1}_tdCell2", rowIdxEnvelopeItemRepeater, rowIdxDocuments),
                CssClass = "WidgetTableBottomBorder",
                IsVisible = (new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => {
                        return !object.Equals(item.Value.Type.Value, AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureRequestEnvelopeContentTypeDataContract.TableMatrix);
                    })),
                ParentElement = parent,
                ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2)
            };
            // The four children are added in this order, translated description, description,
            // missing-description message, image, and they are stored in the cell's collection in
            // that order.
            ele_tdCell2Element.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            // Each child builder gets this cell as parent together with the same document and item
            // nodes and both row indexes.
            var ele_spnTranslatedDocumentDescriptionElement = InitializeTranslatedDocumentDescriptionElement(ele_tdCell2Element, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            ele_tdCell2Element.ChildElements.Add(ele_spnTranslatedDocumentDescriptionElement);
            var ele_spnDocumentDescriptionElement = InitializeDocumentDescriptionElement(ele_tdCell2Element, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            ele_tdCell2Element.ChildElements.Add(ele_spnDocumentDescriptionElement);
            var ele_spnMissingDocumentDescriptionMsg2GenElement = InitializeMissingDocumentDescriptionMsg2GenElement(ele_tdCell2Element, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            ele_tdCell2Element.ChildElements.Add(ele_spnMissingDocumentDescriptionMsg2GenElement);
            var ele_imgCell2ImageElement = InitializeReplyEnvelopeDocumentRowCell2ImageElement(ele_tdCell2Element, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            ele_tdCell2Element.ChildElements.Add(ele_imgCell2ImageElement);
            ele_tdCell2Element.ColumnSpan = new Fenlalio.CommonLibrary.MvcLib.Expressions.IntValueWrapper(2);
            return ele_tdCell2Element;
        }
    }
}
