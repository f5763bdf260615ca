/*
 * Builds the view elements for two kinds of rows in the amendment changes repeater, plus the
 * description span for a changed criterion weight. Each row method creates a table row, then calls
 * one method per cell to build that cell. Each cell method in turn builds its own children,
 * passing itself as the parent so the element tree links upward. The repeater's row index is
 * appended to each element Id built here, keeping Ids distinct across rows. Span texts come from
 * the constant templates, and sentence values can be written into a data-sentencevalues attribute
 * as JSON.
 */
using System.Collections.Generic;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<RequestAmendmentViewModel>
    {
        /// <summary>
        /// Format template with two placeholders: {0} takes the old weight and {1} the new one,
        /// matching the order of the Values list built below.
        /// </summary>
        private const string TEMPLATE_TEXT = "The criterion weight was changed from “{0}” to “{1}”.";
        /// <summary>
        /// Fixed sentence with no placeholders, shown when the new value of the tie-break question
        /// is false.
        /// </summary>
        private const string TEMPLATE_TEXT_2 = "The question “Define tie breaking rules?” changed from yes to no";
        /// <summary>
        /// Fixed sentence with no placeholders, shown when the new value of the tie-break question
        /// is true.
        /// </summary>
        private const string TEMPLATE_TEXT_3 = "The question “Define tie breaking rules?” changed from no to yes. Added the new tie breaking rules.";

        /// <summary>
        /// Relative path of the change icon; both image methods pass it through GenerateContentUrl
        /// rather than using it directly as the source.
        /// </summary>
        private const string CHANGE_ICON = "Images\\BusinessItemIcons\\pencil--exclamation.png";

        /// <summary>
        /// Builds the span describing a weight change for one repeater row. HelpText and Title
        /// share one format wrapper, while Text gets its own instance built from the same template
        /// and the same old and new value wrappers.
        /// </summary>
        public virtual MVCViewSpan InitializeChangedEvaluationCriterionWeightDescElement(MVCViewElement parent, 
            AmendmentNoticeDetailModelValueNode item, 
            int rowIdxRepeaterChanges)
        {
            // Pairs TEMPLATE_TEXT with the old and new values; formatted like string.Format, old
            // 20 and new 30 give the sentence The criterion weight was changed from “20” to “30”.
            var descriptionText = new StringFormatValueWrapper
            {
                FormatString = new StringValueWrapper(TEMPLATE_TEXT),
                Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue })
            };
            var result = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnChangedEvaluationCriterionWeightDesc@")
            {
                Controller = this,
                Id = string.Format("spnChangedEvaluationCriterionWeightDesc_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = descriptionText,
                Title = descriptionText,
                Text = new StringFormatValueWrapper
                {
                    FormatString = new StringValueWrapper(TEMPLATE_TEXT),
                    Values = new CustomList<IValueWrapper<string>>(new IValueWrapper<string>[] { item.Value.OldValue, item.Value.NewValue })
                }
            };
            // Text was just set to a StringFormatValueWrapper, so this branch runs; it does the
            // same work as AddSentenceValues but reads the old and new values from item directly.
            if (result.Text is StringFormatValueWrapper)
            {
                // One entry per placeholder in template order, each with an empty Key; a wrapper
                // without a value contributes an empty string instead of being dropped, so
                // positions stay aligned with {0} and {1}.
                var sentenceValues = new List<object>
                {
                    new { Key = string.Empty, Value = item.Value.OldValue.HasValue ? item.Value.OldValue.Value.ToString() : string.Empty },
                    new { Key = string.Empty, Value = item.Value.NewValue.HasValue ? item.Value.NewValue.Value.ToString() : string.Empty }
                };
                // JsonHelper serializes the list into a form suitable for an HTML attribute, and
                // it is stored under data-sentencevalues.
                result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return result;
        }

        /// <summary>
        /// Builds the table row for a changed tie-break question: cell 1 holds the change icon and
        /// cell 2 holds the two yes/no description spans. The row is created first so it can be
        /// passed as the parent of its cells, which are added in column order.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationDefineTieBreakingRuleChangedEvaluationDefineTieBreakingRuleRowElement(MVCViewElement parent, 
            AmendmentNoticeDetailModelValueNode item, 
            int rowIdxRepeaterChanges)
        {
            var result = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationDefineTieBreakingRule_trChangedEvaluationDefineTieBreakingRuleRow_{0}", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            // The cell collection is created fresh before adding, so the row holds just these two
            // cells.
            result.Cells = new MVCViewTableCellCollection();
            result.Cells.Add(InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationDefineTieBreakingRuleChangedEvaluationDefineTieBreakingRuleRowCell1Element(result, item, rowIdxRepeaterChanges));
            result.Cells.Add(InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationDefineTieBreakingRuleChangedEvaluationDefineTieBreakingRuleRowCell2Element(result, item, rowIdxRepeaterChanges));
            return result;
        }

        /// <summary>
        /// First column: a cell whose only child is the change icon.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationDefineTieBreakingRuleChangedEvaluationDefineTieBreakingRuleRowCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var result = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationDefineTieBreakingRule_trChangedEvaluationDefineTieBreakingRuleRow_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            result.ChildElements.Add(InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationDefineTieBreakingRuleChangedEvaluationDefineTieBreakingRuleRowCell1ImgChangeElement(result, item, rowIdxRepeaterChanges));
            return result;
        }

        /// <summary>
        /// Icon for the tie-break row; Source is the URL that GenerateContentUrl returns for
        /// CHANGE_ICON.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationDefineTieBreakingRuleChangedEvaluationDefineTieBreakingRuleRowCell1ImgChangeElement(MVCViewElement parent, 
            AmendmentNoticeDetailModelValueNode item, 
            int rowIdxRepeaterChanges)
        {
            var result = new MVCViewImage(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationDefineTieBreakingRule_trChangedEvaluationDefineTieBreakingRuleRow_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(GenerateContentUrl(CHANGE_ICON))
            };
            return result;
        }

        /// <summary>
        /// Second column holds both the to-NO and to-YES spans. Their IsVisible conditions compare
        /// against different strings, so at most one of them is visible for a given new value.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationDefineTieBreakingRuleChangedEvaluationDefineTieBreakingRuleRowCell2Element(MVCViewElement parent, 
            AmendmentNoticeDetailModelValueNode item, 
            int rowIdxRepeaterChanges)
        {
            var result = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationDefineTieBreakingRule_trChangedEvaluationDefineTieBreakingRuleRow_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            result.ChildElements.Add(InitializeChangedEvaluationDefineTieBreakingRuleToNODescElement(result, item, rowIdxRepeaterChanges));
            result.ChildElements.Add(InitializeChangedEvaluationDefineTieBreakingRuleToYESDescElement(result, item, rowIdxRepeaterChanges));
            return result;
        }

        /// <summary>
        /// Span for the yes-to-no change. IsVisible compares the lowercased new value with "false",
        /// so False or FALSE also match; any other value, including "true", hides it.
        /// </summary>
        public virtual MVCViewSpan InitializeChangedEvaluationDefineTieBreakingRuleToNODescElement(MVCViewElement parent, 
            AmendmentNoticeDetailModelValueNode item, 
            int rowIdxRepeaterChanges)
        {
            var descriptionText = new StringValueWrapper(TEMPLATE_TEXT_2);
            var result = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnChangedEvaluationDefineTieBreakingRuleToNODesc@")
            {
                Controller = this,
                Id = string.Format("spnChangedEvaluationDefineTieBreakingRuleToNODesc_{0}", rowIdxRepeaterChanges),
                IsVisible = new DelegateValueWrapper<bool?>(() => (bool?)Equals(item.Value.NewValue.Value.ToLower(), "false")),
                ParentElement = parent,
                HelpText = descriptionText,
                Title = descriptionText,
                Text = descriptionText
            };
            // Text here is a plain StringValueWrapper; AddSentenceValues adds the attribute only
            // when the text is a StringFormatValueWrapper.
            AddSentenceValues(result);
            return result;
        }

        /// <summary>
        /// Counterpart of the NO span: visible only when the lowercased new value equals "true",
        /// and its sentence also reports that new tie-break rules were added.
        /// </summary>
        public virtual MVCViewSpan InitializeChangedEvaluationDefineTieBreakingRuleToYESDescElement(MVCViewElement parent, 
            AmendmentNoticeDetailModelValueNode item, 
            int rowIdxRepeaterChanges)
        {
            var descriptionText = new StringValueWrapper(TEMPLATE_TEXT_3);
            var result = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnChangedEvaluationDefineTieBreakingRuleToYESDesc@")
            {
                Controller = this,
                Id = string.Format("spnChangedEvaluationDefineTieBreakingRuleToYESDesc_{0}", rowIdxRepeaterChanges),
                IsVisible = new DelegateValueWrapper<bool?>(() => (bool?)Equals(item.Value.NewValue.Value.ToLower(), "true")),
                ParentElement = parent,
                HelpText = descriptionText,
                Title = descriptionText,
                Text = descriptionText
            };
            AddSentenceValues(result);
            return result;
        }

        /// <summary>
        /// Builds the row reporting added tie-break rules, with the same two-column layout: the
        /// change icon in cell 1 and the description in cell 2.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationAddTieBreakingRulesChangedEvaluationAddTieBreakingRulesRowElement(MVCViewElement parent, 
            AmendmentNoticeDetailModelValueNode item, 
            int rowIdxRepeaterChanges)
        {
            var result = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationAddTieBreakingRules_trChangedEvaluationAddTieBreakingRulesRow_{0}", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            result.Cells = new MVCViewTableCellCollection();
            result.Cells.Add(InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationAddTieBreakingRulesChangedEvaluationAddTieBreakingRulesRowCell1Element(result, item, rowIdxRepeaterChanges));
            result.Cells.Add(InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationAddTieBreakingRulesChangedEvaluationAddTieBreakingRulesRowCell2Element(result, item, rowIdxRepeaterChanges));
            return result;
        }

        /// <summary>
        /// First column of the add-rules row; its only child is the change icon.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationAddTieBreakingRulesChangedEvaluationAddTieBreakingRulesRowCell1Element(MVCViewElement parent, 
            AmendmentNoticeDetailModelValueNode item, 
            int rowIdxRepeaterChanges)
        {
            var result = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationAddTieBreakingRules_trChangedEvaluationAddTieBreakingRulesRow_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            result.ChildElements.Add(InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationAddTieBreakingRulesChangedEvaluationAddTieBreakingRulesRowCell1ImgChangeElement(result, item, rowIdxRepeaterChanges));
            return result;
        }

        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationAddTieBreakingRulesChangedEvaluationAddTieBreakingRulesRowCell1ImgChangeElement(MVCViewElement parent, 
            AmendmentNoticeDetailModelValueNode item, 
            int rowIdxRepeaterChanges)
        {
            // Same icon source as the tie-break row, with an Id under the add-rules row path.
            var result = new MVCViewImage(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationAddTieBreakingRules_trChangedEvaluationAddTieBreakingRulesRow_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(GenerateContentUrl(CHANGE_ICON))
            };
            return result;
        }

        /// <summary>
        /// Second column holds the single description span produced by
        /// InitializeChangedEvaluationAddTieBreakingRulesDescElement, which receives this cell as
        /// its parent.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationAddTieBreakingRulesChangedEvaluationAddTieBreakingRulesRowCell2Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var result = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationAddTieBreakingRules_trChangedEvaluationAddTieBreakingRulesRow_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent
            };
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            result.ChildElements.Add(InitializeChangedEvaluationAddTieBreakingRulesDescElement(result, item, rowIdxRepeaterChanges));
            return result;
        }

        /// <summary>
        /// Writes the span's format values into its data-sentencevalues attribute as JSON. A span
        /// whose Text is not a StringFormatValueWrapper is left unchanged. Each value becomes an
        /// entry with an empty Key, and a value without HasValue becomes an empty string, so the
        /// list has one entry per format value in their original order. For the values 20 and an
        /// empty wrapper, the list is [{Key:"",Value:"20"},{Key:"",Value:""}].
        /// </summary>
        private static void AddSentenceValues(MVCViewSpan span)
        {
            var formattedText = span.Text as StringFormatValueWrapper;
            if (formattedText == null)
            {
                return;
            }
            var sentenceValues = new List<object>();
            foreach (IValueWrapper<string> value in formattedText.Values)
            {
                sentenceValues.Add(new { Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty });
            }
            span.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
        }
    }
}
