/*
 * Builds the per-row view elements of the comparative analysis resume grid from one resume item
 * node. For the supplier evaluation it builds a "-" placeholder span and a read-only currency
 * numeric box, whose visibility delegates test opposite results of
 * SupplierEvaluation.Value.HasValue. Cell methods create a table cell first and hand it to the
 * matching field initializer as parent before adding the returned child. Every element id ends in
 * the repeater row index, so rows stay distinct. Where the bound model node exists and is enabled,
 * a node identifier carrying the element's name is attached to that model node.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System.Collections.Generic;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    
    public abstract partial class ComparativeAnalysisEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ComparativeAnalysisEditModel> {
        
        /// <summary>
        /// Returns the placeholder span for a row whose supplier evaluation has no value; it is
        /// always built, and only its visibility depends on the data.
        /// </summary>
        public virtual MVCViewSpan InitializeSupplierEvaluationFieldNoEvaluationElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.ComparativeAnalysisResumeItemModelValueNode item, int rowIdxComparativeAnalysisResumeItemsRepeater) {
            // One wrapper instance backs help text, title and text, so all three show the same
            // "-".
            StringValueWrapper stringNoEvaluation = new StringValueWrapper("-");
            MVCViewSpan vSpnSupplierEvaluationFieldNoEvaluationElement = new MVCViewSpan("BusinessLine.Tendering.ComparativeAnalysisEdit.spnSupplierEvaluationFieldNoEvaluation@") {
                    Controller = this,
                    Id = string.Format("spnSupplierEvaluationFieldNoEvaluation_{0}", rowIdxComparativeAnalysisResumeItemsRepeater),
                    CssClass = "ComparativeAnalysisResumeGridField",
                    IsVisible = new DelegateValueWrapper<bool?>(() => {
                            // Runs when visibility is checked, not when the span is built, so it
                            // reflects the evaluation value at that time; it reads item.Value
                            // directly without checking item.HasValue.
                            return !item.Value.SupplierEvaluation.Value.HasValue;
                    }),
                    ParentElement = parent,
                    HelpText = stringNoEvaluation,
                    Title = stringNoEvaluation,
                    Text = stringNoEvaluation
            };
            // Only a format wrapper has sentence values to expose; a plain string text leaves the
            // data-sentencevalues attribute unset.
            if ((vSpnSupplierEvaluationFieldNoEvaluationElement.Text is StringFormatValueWrapper)) {
                List<object> sentenceValuesSpnSupplierEvaluationFieldNoEvaluation = new List<object>();
                StringFormatValueWrapper spnSupplierEvaluationFieldNoEvaluationTextFormat = (vSpnSupplierEvaluationFieldNoEvaluationElement.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> spnSupplierEvaluationFieldNoEvaluationSentenceValue in spnSupplierEvaluationFieldNoEvaluationTextFormat.Values) {
                    // Each entry gets an empty Key, and a value without content becomes an empty
                    // string; e.g. values "a" and one without a value serialize as
                    // [{Key:"",Value:"a"},{Key:"",Value:""}].
                    sentenceValuesSpnSupplierEvaluationFieldNoEvaluation.Add(new {
                                Key = string.Empty, 
                                Value = (spnSupplierEvaluationFieldNoEvaluationSentenceValue.HasValue ? spnSupplierEvaluationFieldNoEvaluationSentenceValue.Value : string.Empty)});
                }
                // The list is serialized through the HTML-attribute helper rather than as plain
                // JSON, because it is written into an element attribute.
                vSpnSupplierEvaluationFieldNoEvaluationElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValuesSpnSupplierEvaluationFieldNoEvaluation);
            }
            return vSpnSupplierEvaluationFieldNoEvaluationElement;
        }
        
        /// <summary>
        /// Returns the numeric box that shows the supplier evaluation when it has a value;
        /// IsEnabled is false, so the box is display-only.
        /// </summary>
        public virtual MvcViewNumericBox InitializeSupplierEvaluationFieldElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.ComparativeAnalysisResumeItemModelValueNode item, int rowIdxComparativeAnalysisResumeItemsRepeater) {
            // Help text and title share one empty-string wrapper, unlike the "-" used by the
            // placeholder span.
            StringValueWrapper stringNoEvaluation = new StringValueWrapper("");
            MvcViewNumericBox vNbxSupplierEvaluationField = new MvcViewNumericBox("BusinessLine.Tendering.ComparativeAnalysisEdit.nbxSupplierEvaluationField@") {
                    Controller = this,
                    Id = string.Format("nbxSupplierEvaluationField_{0}", rowIdxComparativeAnalysisResumeItemsRepeater),
                    Name = string.Format("nbxSupplierEvaluationField_{0}", rowIdxComparativeAnalysisResumeItemsRepeater),
                    ValueNode = () => {
                        // The model value is cast to the generated item type to reach
                        // SupplierEvaluation; the lambda defers that lookup until the element
                        // reads its node.
                        return ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ComparativeAnalysisResumeItemModelGenerated)(item.Value)).SupplierEvaluation;
                    },
                    CssClass = "ComparativeAnalysisResumeGridField",
                    IsVisible = new DelegateValueWrapper<bool?>(() => {
                            // The opposite test to the placeholder span's visibility delegate.
                            return ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ComparativeAnalysisResumeItemModelGenerated)(item.Value)).SupplierEvaluation.Value.HasValue;
                    }),
                    IsEnabled = false,
                    ParentElement = parent,
                    HelpText = stringNoEvaluation,
                    Title = stringNoEvaluation,
                    MaskType = NumberDataMask.Currency,
                    Value = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ComparativeAnalysisResumeItemModelGenerated)(item.Value)).SupplierEvaluation};
            // The lower bound is copied only when the node, its MinValue wrapper and that
            // wrapper's value are all present; otherwise the box keeps its default minimum.
            if (((((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ComparativeAnalysisResumeItemModelGenerated)(item.Value)).SupplierEvaluation != null) 
                        && (((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ComparativeAnalysisResumeItemModelGenerated)(item.Value)).SupplierEvaluation.MinValue != null)
                        && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ComparativeAnalysisResumeItemModelGenerated)(item.Value)).SupplierEvaluation.MinValue.HasValue)) {
                vNbxSupplierEvaluationField.MinValue = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ComparativeAnalysisResumeItemModelGenerated)(item.Value)).SupplierEvaluation.MinValue;
            }
            // Same three-step guard for the upper bound, so a missing MaxValue leaves the box
            // unbounded by the model.
            if (((((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ComparativeAnalysisResumeItemModelGenerated)(item.Value)).SupplierEvaluation != null) 
                        && (((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ComparativeAnalysisResumeItemModelGenerated)(item.Value)).SupplierEvaluation.MaxValue != null)
                        && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ComparativeAnalysisResumeItemModelGenerated)(item.Value)).SupplierEvaluation.MaxValue.HasValue)) {
                vNbxSupplierEvaluationField.MaxValue = ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ComparativeAnalysisResumeItemModelGenerated)(item.Value)).SupplierEvaluation.MaxValue;
            }
            // Decimal places come from the document model's totals setting, so every row's box
            // uses the same precision alongside the currency mask.
            vNbxSupplierEvaluationField.DecimalDigits = base.Model.TotalsDecimalPlaces;
            // A node identifier is attached only when the item has a value and its
            // SupplierEvaluation node is non-null and enabled; disabled or missing nodes keep
            // whatever NodeId they had.
            if ((item.HasValue 
                        && (!object.ReferenceEquals(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ComparativeAnalysisResumeItemModelGenerated)(item.Value)).SupplierEvaluation, null) 
                            && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ComparativeAnalysisResumeItemModelGenerated)(item.Value)).SupplierEvaluation.IsEnabled))) {
                MVCViewElementNodeIdentifier vNbxSupplierEvaluationFieldId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ComparativeAnalysisResumeItemModelGenerated)(item.Value)).SupplierEvaluation);
                // The identifier name equals the box's Name, e.g. "nbxSupplierEvaluationField_3"
                // for row 3, which ties the model node to the rendered input.
                vNbxSupplierEvaluationFieldId.Name = string.Format("nbxSupplierEvaluationField_{0}", rowIdxComparativeAnalysisResumeItemsRepeater);
                ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ComparativeAnalysisResumeItemModelGenerated)(item.Value)).SupplierEvaluation.NodeId = vNbxSupplierEvaluationFieldId;
            }
            return vNbxSupplierEvaluationField;
        }
        
        /// <summary>
        /// Wraps the reply reference span in a grid cell for the given row.
        /// </summary>
        public virtual MVCViewTableCell InitializeReplyReferenceFieldCellElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.ComparativeAnalysisResumeItemModelValueNode item, int rowIdxComparativeAnalysisResumeItemsRepeater) {
            MVCViewTableCell vTdReplyReferenceFieldCellElement = new MVCViewTableCell() {
                    Controller = this, 
                    Id = string.Format("tdReplyReferenceFieldCell_{0}", rowIdxComparativeAnalysisResumeItemsRepeater), 
                    CssClass = "ComparativeAnalysisResumeGridFieldCell", 
                    ParentElement = parent};
            // The child collection must exist before the child is added below.
            vTdReplyReferenceFieldCellElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The cell itself is passed as parent, so the span's ParentElement points at this cell
            // rather than at the row.
            MVCViewSpan vSpnReplyReferenceFieldElement = this.InitializeReplyReferenceFieldElement(vTdReplyReferenceFieldCellElement, item, rowIdxComparativeAnalysisResumeItemsRepeater);
            vTdReplyReferenceFieldCellElement.ChildElements.Add(vSpnReplyReferenceFieldElement);
            return vTdReplyReferenceFieldCellElement;
        }
        
        /// <summary>
        /// Returns the span that shows the reply reference of one resume item.
        /// </summary>
        public virtual MVCViewSpan InitializeReplyReferenceFieldElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.ComparativeAnalysisResumeItemModelValueNode item, int rowIdxComparativeAnalysisResumeItemsRepeater) {
            MVCViewSpan vSpnReplyReferenceFieldElement = new MVCViewSpan() {
                    Controller = this, 
                    Id = string.Format("spnReplyReferenceField_{0}", rowIdxComparativeAnalysisResumeItemsRepeater), 
                    ValueNode = () => {
                        // The ValueNode lambda reads ReplyReference lazily, while Text below is
                        // fixed when the span is built.
                        return ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ComparativeAnalysisResumeItemModelGenerated)(item.Value)).ReplyReference;
                    }, 
                    CssClass = "ComparativeAnalysisResumeGridField", 
                    ParentElement = parent};
            MVCViewSpan vSpnReplyReferenceField = vSpnReplyReferenceFieldElement;
            // Text is the ReplyReference wrapper only when the item has a value and the reference
            // has a value; otherwise it is null, so an empty reference produces no text.
            vSpnReplyReferenceField.Text = ((item.HasValue && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ComparativeAnalysisResumeItemModelGenerated)(item.Value)).ReplyReference.HasValue) ? ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ComparativeAnalysisResumeItemModelGenerated)(item.Value)).ReplyReference : null);
            // Only a format wrapper has sentence values to expose; any other text leaves the
            // data-sentencevalues attribute unset.
            if ((vSpnReplyReferenceField.Text is StringFormatValueWrapper)) {
                List<object> sentenceValuesSpnReplyReferenceField = new List<object>();
                StringFormatValueWrapper spnReplyReferenceFieldTextFormat = (vSpnReplyReferenceField.Text as StringFormatValueWrapper);
                foreach (IValueWrapper<string> spnReplyReferenceFieldSentenceValue in spnReplyReferenceFieldTextFormat.Values) {
                    // As with the placeholder span, each value becomes an entry with an empty key,
                    // and values without content become empty strings.
                    sentenceValuesSpnReplyReferenceField.Add(new {
                                Key = string.Empty, 
                                Value = (spnReplyReferenceFieldSentenceValue.HasValue ? spnReplyReferenceFieldSentenceValue.Value : string.Empty)});
                }
                vSpnReplyReferenceField.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValuesSpnReplyReferenceField);
            }
            // The identifier is attached under the same conditions as for the evaluation box: item
            // present, node non-null and enabled.
            if ((item.HasValue 
                        && (!object.ReferenceEquals(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ComparativeAnalysisResumeItemModelGenerated)(item.Value)).ReplyReference, null) 
                            && ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ComparativeAnalysisResumeItemModelGenerated)(item.Value)).ReplyReference.IsEnabled))) {
                MVCViewElementNodeIdentifier vSpnReplyReferenceFieldId = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ComparativeAnalysisResumeItemModelGenerated)(item.Value)).ReplyReference);
                // Named like the span's id, e.g. "spnReplyReferenceField_0" for the first row;
                // unlike the numeric box, this span sets no Name of its own.
                vSpnReplyReferenceFieldId.Name = string.Format("spnReplyReferenceField_{0}", rowIdxComparativeAnalysisResumeItemsRepeater);
                ((AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated.ComparativeAnalysisResumeItemModelGenerated)(item.Value)).ReplyReference.NodeId = vSpnReplyReferenceFieldId;
            }
            return vSpnReplyReferenceField;
        }
        
        /// <summary>
        /// Builds the award total items cell with its own CSS class, separate from the one used by
        /// the reply reference cell.
        /// </summary>
        public virtual MVCViewTableCell InitializeAwardTotalItemsFieldCellElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.TenderingSupport.Models.ComparativeAnalysisResumeItemModelValueNode item, int rowIdxComparativeAnalysisResumeItemsRepeater) {
            MVCViewTableCell vTdAwardTotalItemsFieldCellElement = new MVCViewTableCell() {
                    Controller = this, 
                    Id = string.Format("tdAwardTotalItemsFieldCell_{0}", rowIdxComparativeAnalysisResumeItemsRepeater), 
                    CssClass = "ComparativeAnalysisResumeGridFieldCellRight", 
                    ParentElement = parent};
            // The child collection must exist before the field span is added below.
            vTdAwardTotalItemsFieldCellElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The field span is built with this cell as its parent and then added as the cell's
            // only child.
            MVCViewSpan vSpnAwardTotalItemsFieldElement = this.InitializeAwardTotalItemsFieldElement(vTdAwardTotalItemsFieldCellElement, item, rowIdxComparativeAnalysisResumeItemsRepeater);
            vTdAwardTotalItemsFieldCellElement.ChildElements.Add(vSpnAwardTotalItemsFieldElement);
            return vTdAwardTotalItemsFieldCellElement;
        }
    }
}
