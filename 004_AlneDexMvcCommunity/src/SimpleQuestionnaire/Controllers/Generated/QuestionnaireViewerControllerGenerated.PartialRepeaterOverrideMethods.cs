/*
 * Builds the view-element trees for matrix questions in the questionnaire viewer: one repeater
 * yields a header cell holding a span for each question option, and another yields a table row for
 * each question line, with a label cell and an answers element. Every initializer takes the parent
 * element plus the group, question and inner row indices, and joins those indices into element
 * Ids, so each element is named by its position, for example group 1, question 2, option 3.
 * Repeaters build their children through creator delegates that call the next initializer down the
 * chain. When a model node is present and enabled, it is also given a node identifier whose name
 * matches the element Id.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models;
using AlneDex.Mvc.Community;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Binders;
using System.Web.Mvc;
using System.Web.Routing;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Controllers;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Views;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models;


//-----------------------------------------------------------------
//This code was generated.
//Any changes made to this file will be lost when the code is regenerated.
//-----------------------------------------------------------------

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Controllers.Generated
{
    /// <summary>
    /// Controller QuestionnaireViewer.
    /// </summary>
    public abstract partial class QuestionnaireViewerControllerGenerated : CommunityControllerBase<QuestionnaireViewerModel>
    {
        #region PartialRepeaterOverrideMethods

        /// <summary>
        /// Builds the header repeater for one question's options, with group and question indices
        /// in that order in the Id, for example "rptMatrixQuestionChoicesHeader_1_2" for group 1,
        /// question 2.
        /// </summary>
        public virtual MVCViewRepeater InitializeMatrixQuestionChoicesHeaderElement (MVCViewElement parent, QuestionModelValueNode questionsItem, int rowIdxQuestions, QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
        {
            var rptMatrixQuestionChoicesHeader = new MVCViewRepeater(null)
            {
                Controller = this,
                Id = "rptMatrixQuestionChoicesHeader_" + rowIdxQuestionGroups + "_" + rowIdxQuestions,
                ValueNode = new System.Func<INode>(() =>
                {
                    // The lambda reads questionsItem.Value.Options each time ValueNode is invoked,
                    // not once at construction, so it returns whatever Options node the question
                    // holds at that moment.
                    return questionsItem.Value.Options;
                }),
                ParentElement = parent
            };
            // The delegate is given the option's index and node, and wraps the option's header
            // cell in a repeater element holding a single item; all four indices are passed down
            // so inner Ids stay unique.
            var matrixQuestionChoicesHeaderElementsCreator = new MVCViewRepeaterElementCreator<QuestionOptionModelValueNode>(delegate (int rowIdxMatrixQuestionChoicesHeader, QuestionOptionModelValueNode matrixQuestionChoicesHeaderItem)
            {
                var element = new MVCViewRepeaterElement(rptMatrixQuestionChoicesHeader, rowIdxMatrixQuestionChoicesHeader, null)
                {
                    Controller = this,
                };
                // The item's ParentElement is set explicitly as well as being passed to the
                // constructor, and the item is added to element.Items before the cell is built.
                var elementItem = new MVCViewRepeaterElementItem(element, null);
                elementItem.ParentElement = element;
                element.Items.Add(elementItem);
                var elements = InitializeMatrixQuestionChoiceLabelCDMatrixQuestionChoiceLabelCellElement(elementItem, matrixQuestionChoicesHeaderItem, rowIdxMatrixQuestionChoicesHeader, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
                elementItem.Elements.Add(elements);
                return element;
            });
            // Unlike the ValueNode lambda, Options is read here, when the repeater is built, and
            // handed to the value-node creator together with the delegate.
            rptMatrixQuestionChoicesHeader.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<QuestionOptionModelValueNode, QuestionOptionModel>(questionsItem.Value.Options, matrixQuestionChoicesHeaderElementsCreator);
            // The node identifier is set only if the question has a value, Options is not null and
            // Options is enabled; otherwise Options keeps whatever NodeId it already had.
            if (questionsItem.HasValue && !object.ReferenceEquals(questionsItem.Value.Options, null) && questionsItem.Value.Options.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(questionsItem.Value.Options);
                // The name repeats the repeater Id exactly, which ties the model node to this
                // element; changing one without the other breaks that match.
                nodeId.Name = "rptMatrixQuestionChoicesHeader_" + rowIdxQuestionGroups + "_" + rowIdxQuestions;
                questionsItem.Value.Options.NodeId = nodeId;
            }
            return rptMatrixQuestionChoicesHeader;
        }

        /// <summary>
        /// Builds the header cell for one option, with CSS class "TitleRowCells"; for group 1,
        /// question 2, option 3 the Id is
        /// "rpteMatrixQuestionChoiceLabelCD_1_2_tdMatrixQuestionChoiceLabelCell_3".
        /// </summary>
        public virtual MVCViewTableCell InitializeMatrixQuestionChoiceLabelCDMatrixQuestionChoiceLabelCellElement(MVCViewElement parent, QuestionOptionModelValueNode matrixQuestionChoicesHeaderItem, int rowIdxMatrixQuestionChoicesHeader, QuestionModelValueNode questionsItem, int rowIdxQuestions, QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
        {
            var rpteMatrixQuestionChoiceLabelCDMatrixQuestionChoiceLabelCell = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = "rpteMatrixQuestionChoiceLabelCD_" + rowIdxQuestionGroups + "_" + rowIdxQuestions + "_tdMatrixQuestionChoiceLabelCell_" + rowIdxMatrixQuestionChoicesHeader,
                CssClass = "TitleRowCells",
                ParentElement = parent
            };
            // A new child collection is assigned before the span is added, so the cell ends up
            // holding exactly one child, the label span.
            rpteMatrixQuestionChoiceLabelCDMatrixQuestionChoiceLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var mVCViewSpanMatrixQuestionChoiceLabelElement = InitializeMatrixQuestionChoiceLabelElement(rpteMatrixQuestionChoiceLabelCDMatrixQuestionChoiceLabelCell, matrixQuestionChoicesHeaderItem, rowIdxMatrixQuestionChoicesHeader, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
            rpteMatrixQuestionChoiceLabelCDMatrixQuestionChoiceLabelCell.ChildElements.Add(mVCViewSpanMatrixQuestionChoiceLabelElement);
            return rpteMatrixQuestionChoiceLabelCDMatrixQuestionChoiceLabelCell;
        }

        /// <summary>
        /// Builds the option label span, with Id "spnMatrixQuestionChoiceLabel_1_2_3" for group 1,
        /// question 2, option 3.
        /// </summary>
        public virtual MVCViewSpan InitializeMatrixQuestionChoiceLabelElement(MVCViewElement parent, QuestionOptionModelValueNode matrixQuestionChoicesHeaderItem, int rowIdxMatrixQuestionChoicesHeader, QuestionModelValueNode questionsItem, int rowIdxQuestions, QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
        {
            var spnMatrixQuestionChoiceLabel = new MVCViewSpan(null)
            {
                Controller = this,
                Id = "spnMatrixQuestionChoiceLabel_" + rowIdxQuestionGroups + "_" + rowIdxQuestions + "_" + rowIdxMatrixQuestionChoicesHeader,
                ParentElement = parent
            };
            // Text becomes the option's Value wrapper only when both the option node and its Value
            // have a value; in every other case Text is null and the format check below is
            // skipped.
            spnMatrixQuestionChoiceLabel.Text = matrixQuestionChoicesHeaderItem.HasValue && matrixQuestionChoicesHeaderItem.Value.Value.HasValue ? matrixQuestionChoicesHeaderItem.Value.Value : null;
            // The data-sentencevalues attribute is added only when the text is a
            // StringFormatValueWrapper; plain text gets no attribute.
            var srcStringFormat = spnMatrixQuestionChoiceLabel.Text as StringFormatValueWrapper;
            if (srcStringFormat != null)
            {
                var entries = new List<object>();
                var t = srcStringFormat as StringFormatValueWrapper;
                // Each format value becomes an entry with an empty key, and a value with nothing
                // set becomes an empty string; for example, values "a" and an unset value give two
                // entries, "a" and "".
                foreach (IValueWrapper<string> value in t.Values)
                {
                    entries.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                }
                // The entries go into the attribute through JsonHelper.SerializeToHtmlAttribute,
                // in the same order as the wrapper's Values.
                spnMatrixQuestionChoiceLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(entries);
            }
            return spnMatrixQuestionChoiceLabel;
        }

        /// <summary>
        /// Builds the repeater over one question's lines; the Id has the same shape as the header
        /// repeater's, for example "rptMatrixQuestionLines_1_2".
        /// </summary>
        public virtual MVCViewRepeater InitializeMatrixQuestionLinesElement (MVCViewElement parent, QuestionModelValueNode questionsItem, int rowIdxQuestions, QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
        {
            var rptMatrixQuestionLines = new MVCViewRepeater(null)
            {
                Controller = this,
                Id = "rptMatrixQuestionLines_" + rowIdxQuestionGroups + "_" + rowIdxQuestions,
                ValueNode = new System.Func<INode>(() =>
                {
                    // As with Options, the lambda reads Lines at the time ValueNode is called, not
                    // when the repeater is built.
                    return questionsItem.Value.Lines;
                }),
                ParentElement = parent
            };
            // The delegate is given the line's index and node, and wraps the line's table row in a
            // repeater element holding a single item.
            var matrixQuestionLinesElementsCreator = new MVCViewRepeaterElementCreator<QuestionLineModelValueNode>(delegate (int rowIdxMatrixQuestionLines, QuestionLineModelValueNode matrixQuestionLinesItem)
            {
                var element = new MVCViewRepeaterElement(rptMatrixQuestionLines, rowIdxMatrixQuestionLines, null)
                {
                    Controller = this,
                };
                var elementItem = new MVCViewRepeaterElementItem(element, null);
                elementItem.ParentElement = element;
                element.Items.Add(elementItem);
                var elements = InitializeMatrixQuestionLineRowElement(elementItem, matrixQuestionLinesItem, rowIdxMatrixQuestionLines, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
                elementItem.Elements.Add(elements);
                return element;
            });
            // Lines is read here, when the repeater is built, and passed to the value-node creator
            // together with the delegate.
            rptMatrixQuestionLines.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<QuestionLineModelValueNode, QuestionLineModel>(questionsItem.Value.Lines, matrixQuestionLinesElementsCreator);
            // The NodeId is assigned only for a question that has a value and whose Lines node is
            // non-null and enabled.
            if (questionsItem.HasValue && !object.ReferenceEquals(questionsItem.Value.Lines, null) && questionsItem.Value.Lines.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(questionsItem.Value.Lines);
                nodeId.Name = "rptMatrixQuestionLines_" + rowIdxQuestionGroups + "_" + rowIdxQuestions;
                questionsItem.Value.Lines.NodeId = nodeId;
            }
            return rptMatrixQuestionLines;
        }

        public virtual MVCViewTableRow InitializeMatrixQuestionLineRowElement(MVCViewElement parent, QuestionLineModelValueNode matrixQuestionLinesItem, int rowIdxMatrixQuestionLines, QuestionModelValueNode questionsItem, int rowIdxQuestions, QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
        {
            var trMatrixQuestionLineRow = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = "trMatrixQuestionLineRow_" + rowIdxQuestionGroups + "_" + rowIdxQuestions + "_" + rowIdxMatrixQuestionLines,
                ParentElement = parent
            };
            // The label cell goes into the row's new Cells collection, and the answers element
            // goes into ChildElements.
            trMatrixQuestionLineRow.Cells = new MVCViewTableCellCollection();
            var tdMatrixQuestionLineLabelCell = InitializeMatrixQuestionLineLabelCellElement(trMatrixQuestionLineRow, matrixQuestionLinesItem, rowIdxMatrixQuestionLines, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
            trMatrixQuestionLineRow.Cells.Add(tdMatrixQuestionLineLabelCell);
            // The answers element gets the same indices and line node as the label cell, so its
            // Ids can use the same positions.
            var matrixQuestionAnswersElement = InitializeMatrixQuestionAnswersElement(trMatrixQuestionLineRow, matrixQuestionLinesItem, rowIdxMatrixQuestionLines, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
            trMatrixQuestionLineRow.ChildElements.Add(matrixQuestionAnswersElement);
            return trMatrixQuestionLineRow;
        }

        /// <summary>
        /// Builds the line's label cell, whose Id has the same pattern as the row's, for example
        /// "tdMatrixQuestionLineLabelCell_1_2_4", with a fresh child collection holding only the
        /// label.
        /// </summary>
        public virtual MVCViewTableCell InitializeMatrixQuestionLineLabelCellElement(MVCViewElement parent, QuestionLineModelValueNode matrixQuestionLinesItem, int rowIdxMatrixQuestionLines, QuestionModelValueNode questionsItem, int rowIdxQuestions, QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
        {
            var tdMatrixQuestionLineLabelCell = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = "tdMatrixQuestionLineLabelCell_" + rowIdxQuestionGroups + "_" + rowIdxQuestions + "_" + rowIdxMatrixQuestionLines,
                ParentElement = parent
            };
            tdMatrixQuestionLineLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var mVCViewLabelMatrixQuestionLineLabelElement = InitializeMatrixQuestionLineLabelCellMatrixQuestionLineLabelElement(tdMatrixQuestionLineLabelCell, matrixQuestionLinesItem, rowIdxMatrixQuestionLines, questionsItem, rowIdxQuestions, item, rowIdxQuestionGroups);
            tdMatrixQuestionLineLabelCell.ChildElements.Add(mVCViewLabelMatrixQuestionLineLabelElement);
            return tdMatrixQuestionLineLabelCell;
        }

        public virtual MVCViewLabel InitializeMatrixQuestionLineLabelCellMatrixQuestionLineLabelElement(MVCViewElement parent, QuestionLineModelValueNode matrixQuestionLinesItem, int rowIdxMatrixQuestionLines, QuestionModelValueNode questionsItem, int rowIdxQuestions, QuestionGroupModelValueNode item, int rowIdxQuestionGroups)
        {
            var lblMatrixQuestionLineLabel = new MVCViewLabel(null)
            {
                Controller = this,
                Id = "tdMatrixQuestionLineLabelCell_" + rowIdxQuestionGroups + "_" + rowIdxQuestions + "_" + rowIdxMatrixQuestionLines + "_lblMatrixQuestionLineLabel",
                ValueNode = new System.Func<INode>(() =>
                {
                    // Unlike the option span, this label is bound to a value node, the line's
                    // Text, which is read each time ValueNode is invoked.
                    return matrixQuestionLinesItem.Value.Text;
                }),
                ParentElement = parent
            };
            // Text is set only when the line node and its Text both have a value; otherwise it is
            // null and no data-sentencevalues attribute is written.
            lblMatrixQuestionLineLabel.Text = matrixQuestionLinesItem.HasValue && matrixQuestionLinesItem.Value.Text.HasValue ? matrixQuestionLinesItem.Value.Text : null;
            var srcStringFormat = lblMatrixQuestionLineLabel.Text as StringFormatValueWrapper;
            if (srcStringFormat != null)
            {
                var entries = new List<object>();
                var t = srcStringFormat as StringFormatValueWrapper;
                // Each format value becomes an entry with an empty key, and a value with nothing
                // set becomes an empty string, just as in the option span.
                foreach (IValueWrapper<string> value in t.Values)
                {
                    entries.Add(new { key = string.Empty, value = value.HasValue ? value.Value : string.Empty });
                }
                lblMatrixQuestionLineLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(entries);
            }
            // Only this label, among the label elements, gives its text node an identifier, and
            // only when the line has a value and its Text is non-null and enabled.
            if (matrixQuestionLinesItem.HasValue && !object.ReferenceEquals(matrixQuestionLinesItem.Value.Text, null) && matrixQuestionLinesItem.Value.Text.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(matrixQuestionLinesItem.Value.Text);
                // The name must match the label Id built above, so that the Text node and the
                // label element refer to the same position.
                nodeId.Name = "tdMatrixQuestionLineLabelCell_" + rowIdxQuestionGroups + "_" + rowIdxQuestions + "_" + rowIdxMatrixQuestionLines + "_lblMatrixQuestionLineLabel";
                matrixQuestionLinesItem.Value.Text.NodeId = nodeId;
            }
            return lblMatrixQuestionLineLabel;
        }
        #endregion
    }
}
