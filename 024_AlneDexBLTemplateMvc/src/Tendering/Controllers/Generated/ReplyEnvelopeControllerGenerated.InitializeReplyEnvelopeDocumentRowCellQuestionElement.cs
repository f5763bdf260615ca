/*
 * Builds the view elements for three cells of one reply envelope document row: a question cell, a
 * reference cell and a document name cell. Each cell method creates a table cell whose Id is built
 * from the row index, gives it an empty child collection, and then calls one factory per child,
 * passing the cell as parent along with the same item and row index. The span methods bind their
 * text to a node of the item and copy the node's format values into an HTML data attribute. When
 * that node is enabled, they also stamp it with an identifier named like the span. Every method is
 * public and virtual, so a subclass can replace any single element without rebuilding the rest of
 * the row.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Attributes;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Selectors;
using Fenlalio.CommonLibrary.ServiceContracts;
using AlneDex.Archive.Client.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.Services.Administration.Contracts.Requests;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    public abstract partial class ReplyEnvelopeControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ReplyEnvelopeModel> {
        /// <summary>
        /// The row index keeps Ids unique across repeated rows: index 2 gives
        /// "trReplyEnvelopeDocumentRow_2_tdCellQuestion", and the child span's Id extends that same
        /// prefix.
        /// </summary>
        public virtual MVCViewTableCell InitializeReplyEnvelopeDocumentRowCellQuestionElement(MVCViewElement parent, QuestionnaireDocumentsItemModelValueNode item, int rowIdxDocumentsQuestionnaireItemRepeater) {
            MVCViewTableCell tdCellQuestion = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = string.Format("trReplyEnvelopeDocumentRow_{0}_tdCellQuestion", rowIdxDocumentsQuestionnaireItemRepeater),
                    CssClass = "WidgetTableBottomBorder",
                    ParentElement = parent,
                };
            // The collection is assigned here so that the following Add has a target, and the cell
            // ends up holding exactly one child, the question span.
            tdCellQuestion.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan spnSpnQuestion = this.InitializeReplyEnvelopeDocumentRowCellQuestionSpnQuestionElement(tdCellQuestion, item, rowIdxDocumentsQuestionnaireItemRepeater);
            tdCellQuestion.ChildElements.Add(spnSpnQuestion);
            return tdCellQuestion;
        }
        
        public virtual MVCViewSpan InitializeReplyEnvelopeDocumentRowCellQuestionSpnQuestionElement(MVCViewElement parent, QuestionnaireDocumentsItemModelValueNode item, int rowIdxDocumentsQuestionnaireItemRepeater) {
            // ValueNode is a lambda, so item.Value.Question is read when the element is evaluated,
            // not now, and the lambda itself does not check item.HasValue.
            MVCViewSpan spnSpnQuestion = new MVCViewSpan(null) {
                    Controller = this,
                    Id = string.Format("trReplyEnvelopeDocumentRow_{0}_tdCellQuestion_spnSpnQuestion", rowIdxDocumentsQuestionnaireItemRepeater),
                    ValueNode = () => item.Value.Question,
                    ParentElement = parent,
                };
            // Text gets the question node only when both the item and its question carry a value;
            // otherwise it is null, the pattern match below fails and no data attribute is
            // written.
            spnSpnQuestion.Text = item.HasValue && item.Value.Question.HasValue ? item.Value.Question : null;
            // For a format wrapper, each of its values becomes one entry with an empty _order and
            // the value, or an empty string if that value has none, kept in the wrapper's order.
            // For example, values "A" and an empty wrapper serialize as two entries with values
            // "A" and "".
            if (spnSpnQuestion.Text is StringFormatValueWrapper spnSpnQuestionValue) {
                List<object> spnSpnQuestionValues = new List<object>();
                foreach (IValueWrapper<string> sentenceValue in spnSpnQuestionValue.Values) {
                    spnSpnQuestionValues.Add(new {
                            _order = string.Empty,
                            value = (sentenceValue.HasValue? sentenceValue.Value : string.Empty),
                        });
                }
                spnSpnQuestion.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnSpnQuestionValues);
            }
            // This check uses a null test plus IsEnabled rather than HasValue as above, so a
            // question without a value can still be stamped. A disabled question gets no new
            // NodeId here.
            if (item.HasValue && item.Value.Question != null && item.Value.Question.IsEnabled) {
                // The identifier name is the same string as the span's Id, which ties the model
                // node to the element rendered for this row.
                MVCViewElementNodeIdentifier spnSpnQuestion_identifier = new MVCViewElementNodeIdentifier(item.Value.Question);
                spnSpnQuestion_identifier.Name = string.Format("trReplyEnvelopeDocumentRow_{0}_tdCellQuestion_spnSpnQuestion", rowIdxDocumentsQuestionnaireItemRepeater);
                item.Value.Question.NodeId = spnSpnQuestion_identifier;
            }
            return spnSpnQuestion;
        }
        
        /// <summary>
        /// Mirrors the question cell, producing
        /// "trReplyEnvelopeDocumentRow_{index}_tdCellReference" with a single reference span as its
        /// only child.
        /// </summary>
        public virtual MVCViewTableCell InitializeReplyEnvelopeDocumentRowCellReferenceElement(MVCViewElement parent, QuestionnaireDocumentsItemModelValueNode item, int rowIdxDocumentsQuestionnaireItemRepeater) {
            MVCViewTableCell tdCellReference = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = string.Format("trReplyEnvelopeDocumentRow_{0}_tdCellReference", rowIdxDocumentsQuestionnaireItemRepeater),
                    CssClass = "WidgetTableBottomBorder",
                    ParentElement = parent,
                };
            tdCellReference.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSpan spnSpnReference = this.InitializeReplyEnvelopeDocumentRowCellReferenceSpnReferenceElement(tdCellReference, item, rowIdxDocumentsQuestionnaireItemRepeater);
            tdCellReference.ChildElements.Add(spnSpnReference);
            return tdCellReference;
        }
        
        public virtual MVCViewSpan InitializeReplyEnvelopeDocumentRowCellReferenceSpnReferenceElement(MVCViewElement parent, QuestionnaireDocumentsItemModelValueNode item, int rowIdxDocumentsQuestionnaireItemRepeater) {
            // As with the question span, the ValueNode lambda reads item.Value.Reference lazily
            // and does not guard against an item without a value.
            MVCViewSpan spnSpnReference = new MVCViewSpan(null) {
                    Controller = this,
                    Id = string.Format("trReplyEnvelopeDocumentRow_{0}_tdCellReference_spnSpnReference", rowIdxDocumentsQuestionnaireItemRepeater),
                    ValueNode = () => item.Value.Reference,
                    ParentElement = parent,
                };
            // A reference is shown only when the item and its reference both have values;
            // otherwise Text is null and the attribute step is skipped.
            spnSpnReference.Text = item.HasValue && item.Value.Reference.HasValue ? item.Value.Reference : null;
            // The same sentence value serialization as the question span, writing one entry per
            // wrapper value into data-sentencevalues.
            if (spnSpnReference.Text is StringFormatValueWrapper spnSpnReferenceValue) {
                List<object> spnSpnReferenceValues = new List<object>();
                foreach (IValueWrapper<string> sentenceValue in spnSpnReferenceValue.Values) {
                    spnSpnReferenceValues.Add(new {
                            _order = string.Empty,
                            value = (sentenceValue.HasValue? sentenceValue.Value : string.Empty),
                        });
                }
                spnSpnReference.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(spnSpnReferenceValues);
            }
            // Enabled references receive an identifier named after this span's Id; disabled ones
            // are left untouched.
            if (item.HasValue && item.Value.Reference != null && item.Value.Reference.IsEnabled) {
                MVCViewElementNodeIdentifier spnSpnReference_identifier = new MVCViewElementNodeIdentifier(item.Value.Reference);
                spnSpnReference_identifier.Name = string.Format("trReplyEnvelopeDocumentRow_{0}_tdCellReference_spnSpnReference", rowIdxDocumentsQuestionnaireItemRepeater);
                item.Value.Reference.NodeId = spnSpnReference_identifier;
            }
            return spnSpnReference;
        }
        
        /// <summary>
        /// The document name cell holds four children, and the order of the Add calls fixes their
        /// order: download link, file name label, line break, then the copy link.
        /// </summary>
        public virtual MVCViewTableCell InitializeReplyEnvelopeDocumentRowCellDocumentNameElement(MVCViewElement parent, QuestionnaireDocumentsItemModelValueNode item, int rowIdxDocumentsQuestionnaireItemRepeater) {
            MVCViewTableCell tdCellDocumentName = new MVCViewTableCell(null) {
                    Controller = this,
                    Id = string.Format("trReplyEnvelopeDocumentRow_{0}_tdCellDocumentName", rowIdxDocumentsQuestionnaireItemRepeater),
                    CssClass = "WidgetTableBottomBorder",
                    ParentElement = parent,
                };
            tdCellDocumentName.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Each child factory receives this cell as parent along with the same item and row
            // index, so child Ids and bindings stay aligned with the row.
            MVCViewLink lnkDownloadDocument = this.InitializeLnkDownloadDocumentElement(tdCellDocumentName, item, rowIdxDocumentsQuestionnaireItemRepeater);
            tdCellDocumentName.ChildElements.Add(lnkDownloadDocument);
            MVCViewSpan spnLabelFileName = this.InitializeReplyEnvelopeDocumentRowCellDocumentNameLabelFileNameElement(tdCellDocumentName, item, rowIdxDocumentsQuestionnaireItemRepeater);
            tdCellDocumentName.ChildElements.Add(spnLabelFileName);
            // The line break separates the link and file name label from the copy link that
            // follows it in the cell.
            MVCViewBreakline breakLine = this.InitializeReplyEnvelopeDocumentRowCellDocumentNameLineBreakElement(tdCellDocumentName, item, rowIdxDocumentsQuestionnaireItemRepeater);
            tdCellDocumentName.ChildElements.Add(breakLine);
            MVCViewLink viewCopyDocsQuest = this.InitializeViewCopyDocsQuestElement(tdCellDocumentName, item, rowIdxDocumentsQuestionnaireItemRepeater);
            tdCellDocumentName.ChildElements.Add(viewCopyDocsQuest);
            // The cell is returned with all four children attached, and the caller is responsible
            // for adding it to the row.
            return tdCellDocumentName;
        }
    }
}
