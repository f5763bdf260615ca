/*
 * Builds the view-element tree for the documents listed under each reply envelope item on a
 * contract detail page. One repeater is created per envelope row. Its element creator turns each
 * document node into a repeater element and, when the document passes the display rules, adds a
 * table row whose cells each come from their own initializer. Element ids are formatted from the
 * envelope row index and the document row index, so each pair gets distinct ids. Visibility of
 * rows and cells is attached as lambdas over the captured envelope item, the document item and the
 * controller's Model.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Core;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using System.Collections.Generic;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated 
{
 	public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
    {
        #region elements
        
        /// <summary>
        /// Called with one envelope item node and its row index. The repeater is bound to that
        /// item's Documents through the ValueNode lambda, and the creator lambda below is given
        /// each document's own row index and node.
        /// </summary>
        public virtual MVCViewRepeater InitializeContainerContentRowCell1FormAttestationDocumentsRowCell1TableDocumentsHeaderRow1Cell1TableContainerEnvelopeItemRepeaterEnvelopeItemsDocumentsElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            // The envelope row index is the only variable part of the Id, e.g. index 3 gives an id
            // ending in _rptDocuments_3. The same format string is reused for the node identifier
            // name further down, so the two must change together.
            MVCViewRepeater element = new MVCViewRepeater(null) 
            { 
                Controller = this, 
                Id = string.Format("tblContainer_trContentRow_tdCell1_tblForm_trAttestationDocumentsRow_tdCell1_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_rptDocuments_{0}", rowIdxEnvelopeItemRepeater), 
                ValueNode = () => item.Value.Documents, 
                CssClass = "WidgetTable", 
                ParentElement = parent 
            };
            
            MVCViewRepeaterElementCreator<AlneDex.Mvc.Community.Tendering.Models.ReplyEnvelopeItemDocModelValueNode> elementCreator = new MVCViewRepeaterElementCreator<AlneDex.Mvc.Community.Tendering.Models.ReplyEnvelopeItemDocModelValueNode>((rowIdxDocuments, documentsItem) => 
            { 
                // Created for every document and returned at the end whether or not an item is
                // added. A document that fails the test below therefore still yields a repeater
                // element at its row index, just with no items.
                MVCViewRepeaterElement repeaterElement = new MVCViewRepeaterElement(element, rowIdxDocuments, null) 
                { 
                    Controller = this
                };
                
                // Documents get content only when the owning envelope item itself is visible.
                if ( item.Value.IsVisible )
                {
                    // A document is shown in one of two cases. Either it is not flagged as a
                    // questionnaire and not hidden on screen, or it is not hidden, the Model
                    // reports the questionnaire as locked, the envelope item type is Questionnaire
                    // and the document is flagged as the questionnaire PDF. A flag with no value
                    // counts as not set, because each test requires HasValue before comparing to
                    // true. So an unflagged document appears under any envelope type, while a
                    // document flagged as a questionnaire can pass only through the second case.
                    if ((!(documentsItem.Value.IsQuestionnaire.HasValue && object.Equals(documentsItem.Value.IsQuestionnaire.Value, true))
                            && !(documentsItem.Value.HideOnScreen.HasValue && object.Equals(documentsItem.Value.HideOnScreen.Value.Value, true)))
                        || (!(documentsItem.Value.HideOnScreen.HasValue && object.Equals(documentsItem.Value.HideOnScreen.Value.Value, true))
                            && Model.QuestionnaireLocked.HasValue && object.Equals(Model.QuestionnaireLocked.Value.Value, true)
                            && object.Equals(item.Value.Type.Value, AlneDex.Services.Community.Contracts.Tendering.ContractDetailEnvelopeContentTypeDataContract.Questionnaire)
                            && documentsItem.Value.IsQuestionnairePDF.HasValue && object.Equals(documentsItem.Value.IsQuestionnairePDF.Value.Value, true)))
                    {
                        // The item is parented to the repeater element and registered in its Items
                        // before the row is built with the item as the row's parent.
                        MVCViewRepeaterElementItem repeaterItemElement = new MVCViewRepeaterElementItem(repeaterElement, null) 
                        { 
                            ParentElement = repeaterElement 
                        };
                        
                        repeaterElement.Items.Add(repeaterItemElement);
                        
                        MVCViewTableRow replyEnvelopeDocumentRowElement = InitializeReplyEnvelopeDocumentRowElement(repeaterItemElement, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
                        repeaterItemElement.Elements.Add(replyEnvelopeDocumentRowElement);
                    }
                }

                return repeaterElement; 
            } );
            
            // The creator pairs the Documents collection with the per-document lambda and is set
            // whether or not Documents is enabled.
            element.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Community.Tendering.Models.ReplyEnvelopeItemDocModelValueNode, AlneDex.Mvc.Community.Tendering.Models.ReplyEnvelopeItemDocModel>(item.Value.Documents, elementCreator);

            // The node identifier is attached only when the item holds a value and its Documents
            // collection exists and is enabled; otherwise Documents keeps whatever NodeId it
            // already had.
            if (item.HasValue && item.Value.Documents != null && item.Value.Documents.IsEnabled )
            {
                MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(item.Value.Documents);
                // Uses the same format string as the repeater Id, so the model node and the view
                // element carry one name.
                nodeIdentifier.Name = string.Format("tblContainer_trContentRow_tdCell1_tblForm_trAttestationDocumentsRow_tdCell1_tblTableDocumentsHeader_trRow1_tdCell1_tblTableContainer_rptEnvelopeItemRepeater_rpteEnvelopeItems_rptDocuments_{0}", rowIdxEnvelopeItemRepeater);
                item.Value.Documents.NodeId = nodeIdentifier;
            }
            return element;
        }
        
        /// <summary>
        /// Builds one document's table row. It receives both row indexes and both nodes and passes
        /// them unchanged to every cell initializer.
        /// </summary>
        public virtual MVCViewTableRow InitializeReplyEnvelopeDocumentRowElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Community.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            // The row is visible when the document is visible, and for envelope items of type
            // Questionnaire only when QuestionnaireLocked has a value that is not false; other
            // envelope types need only the document's own visibility. The test is held as a lambda
            // over the captured nodes and Model rather than computed here. The Id puts the
            // envelope index first, e.g. envelope row 2 and document row 0 give
            // trReplyEnvelopeDocumentRow_2_0.
            MVCViewTableRow element = new MVCViewTableRow(null) 
            { 
                Controller = this, 
                Id = string.Format("trReplyEnvelopeDocumentRow_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments), 
                CssClass = "WidgetTableBorderSolidStyle", 
                IsVisible = new DelegateValueWrapper<bool?>(() => ( documentsItem.Value.IsVisible && (item.Value.Type.Value != AlneDex.Services.Community.Contracts.Tendering.ContractDetailEnvelopeContentTypeDataContract.Questionnaire
                            || (Model.QuestionnaireLocked.HasValue && (!Model.QuestionnaireLocked.HasValue || Model.QuestionnaireLocked.Value.Value  != false) ))
                             )
                ), 
                ParentElement = parent 
            };
            
            // A new cell collection is created before any cell is added. The eight cells below are
            // appended in a fixed order, which becomes their order in Cells.
            element.Cells = new MVCViewTableCellCollection();

            MVCViewTableCell replyEnvelopeDocumentRowCell2HeaderQElement = InitializeReplyEnvelopeDocumentRowCell2HeaderQElement(element, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            element.Cells.Add(replyEnvelopeDocumentRowCell2HeaderQElement);
            MVCViewTableCell replyEnvelopeDocumentRowCell2HeaderDElement = InitializeReplyEnvelopeDocumentRowCell2HeaderDElement(element, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            element.Cells.Add(replyEnvelopeDocumentRowCell2HeaderDElement);
            MVCViewTableCell replyEnvelopeDocumentRowCell2Element = InitializeReplyEnvelopeDocumentRowCell2Element(element, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            element.Cells.Add(replyEnvelopeDocumentRowCell2Element);
            MVCViewTableCell replyEnvelopeDocumentRowCellViewAdditionalInformationElement = InitializeReplyEnvelopeDocumentRowCellViewAdditionalInformationElement(element, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            element.Cells.Add(replyEnvelopeDocumentRowCellViewAdditionalInformationElement);
            MVCViewTableCell replyEnvelopeDocumentRowCellSubmissionAlsoInPaperColumnElement = InitializeReplyEnvelopeDocumentRowCellSubmissionAlsoInPaperColumnElement(element, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            element.Cells.Add(replyEnvelopeDocumentRowCellSubmissionAlsoInPaperColumnElement);
            MVCViewTableCell replyEnvelopeDocumentRowCell4Element = InitializeReplyEnvelopeDocumentRowCell4Element(element, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            element.Cells.Add(replyEnvelopeDocumentRowCell4Element);
            MVCViewTableCell replyEnvelopeDocumentRowCell5Element = InitializeReplyEnvelopeDocumentRowCell5Element(element, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            element.Cells.Add(replyEnvelopeDocumentRowCell5Element);
            MVCViewTableCell replyEnvelopeDocumentRowCell4DetailElement = InitializeReplyEnvelopeDocumentRowCell4DetailElement(element, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            element.Cells.Add(replyEnvelopeDocumentRowCell4DetailElement);
            
            return element;
        }
        
        /// <summary>
        /// Cell holding the question text. It is shown only for envelope items of type
        /// SolutionQuestionnaire, the same rule used by the HeaderD cell.
        /// </summary>
        public virtual MVCViewTableCell InitializeReplyEnvelopeDocumentRowCell2HeaderQElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Community.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            // The Id appends a cell suffix to the row id, e.g.
            // trReplyEnvelopeDocumentRow_2_0_tdCell2HeaderQ.
            MVCViewTableCell element = new MVCViewTableCell(null) 
            { 
                Controller = this, 
                Id = string.Format("trReplyEnvelopeDocumentRow_{0}_{1}_tdCell2HeaderQ", rowIdxEnvelopeItemRepeater, rowIdxDocuments), 
                CssClass = "WidgetTableBottomBorder", 
                IsVisible = new DelegateValueWrapper<bool?>(() => (object.Equals(item.Value.Type.Value, AlneDex.Services.Community.Contracts.Tendering.ContractDetailEnvelopeContentTypeDataContract.SolutionQuestionnaire))), 
                ParentElement = parent 
            };
            
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            MVCViewSpan questionElement = InitializeQuestionElement(element, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            element.ChildElements.Add(questionElement);
            
            return element;
        }
        
        /// <summary>
        /// Span whose text is the document's translated description, with the same index pair in
        /// its Id.
        /// </summary>
        public virtual MVCViewSpan InitializeQuestionElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Community.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            MVCViewSpan element = new MVCViewSpan(null) 
            { 
                Controller = this, 
                Id = string.Format("spnQuestion_{0}_{1}", rowIdxEnvelopeItemRepeater, rowIdxDocuments), 
                ParentElement = parent 
            };
            // Falls back to null when the document node or its translated description has no
            // value, which also makes the type check below false.
            element.Text = ( documentsItem.HasValue && documentsItem.Value.TranslatedDescription.HasValue ? documentsItem.Value.TranslatedDescription : null );
            // Only formatted text gets the extra attribute. Each of its format values becomes an
            // object with an empty isReferenceDataItem and the value text, or an empty string when
            // the value is unset, and the list is serialized into data-sentencevalues. For a
            // format with two values, one set and one not, the attribute holds two entries, the
            // second with an empty valueText.
            if (element.Text is StringFormatValueWrapper)
            {
                List<object> textSentencesValues = new List<object>();
                
                StringFormatValueWrapper expression = element.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in expression.Values)
                {
                    textSentencesValues.Add(new { isReferenceDataItem = string.Empty, valueText = (value.HasValue ? value.Value : string.Empty) });
                }
                
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(textSentencesValues);
            }

            return element;
        }
        
        /// <summary>
        /// Companion cell for the same SolutionQuestionnaire case. It holds the span built by
        /// InitializeDocumentQElement, called with the same arguments this cell received.
        /// </summary>
        public virtual MVCViewTableCell InitializeReplyEnvelopeDocumentRowCell2HeaderDElement(MVCViewElement parent, AlneDex.Mvc.Community.Tendering.Models.ReplyEnvelopeItemDocModelValueNode documentsItem, int rowIdxDocuments, AlneDex.Mvc.Community.Tendering.Models.ReplyEnvelopeItemModelValueNode item, int rowIdxEnvelopeItemRepeater)
        {
            MVCViewTableCell element = new MVCViewTableCell(null) 
            { 
                Controller = this, 
                Id = string.Format("trReplyEnvelopeDocumentRow_{0}_{1}_tdCell2HeaderD", rowIdxEnvelopeItemRepeater, rowIdxDocuments), 
                CssClass = "WidgetTableBottomBorder", 
                IsVisible = new DelegateValueWrapper<bool?>(() => (object.Equals(item.Value.Type.Value, AlneDex.Services.Community.Contracts.Tendering.ContractDetailEnvelopeContentTypeDataContract.SolutionQuestionnaire))), 
                ParentElement = parent 
            };
            
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            MVCViewSpan documentQElement = InitializeDocumentQElement(element, documentsItem, rowIdxDocuments, item, rowIdxEnvelopeItemRepeater);
            element.ChildElements.Add(documentQElement);
            
            return element;
        }
        #endregion
    }
    #region Argument classes
    #endregion
}
