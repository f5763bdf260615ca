/*
 * Builds the view elements for each row of a repeater that lists amendment changes in a table.
 * Each row factory creates a table row with two cells: the first holds a status icon image, and
 * the second holds a span with fixed English text. Every factory sets Controller to this
 * controller and links ParentElement to the element passed in. It also builds its Id from the
 * repeater row index plus a path suffix. Calls run top-down, from row to cell to leaf, and all
 * factories are virtual, so a derived controller can replace one level and keep the rest.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Authentication;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validation;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Cookies;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Wizards;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Export;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class RequestAmendmentViewControllerGenerated : CommunityControllerBase<RequestAmendmentViewModel>
    {
        #region ChangedEvaluationAddTieBreakingRulesDescElement

        /// <summary>
        /// Builds the description span for a tie-breaking-rule addition row. The parent is attached
        /// as ParentElement, and rowIdxRepeaterChanges keeps the Id unique across repeated rows:
        /// for row 3 the Id is spnChangedEvaluationAddTieBreakingRulesDesc_3. The item node is
        /// accepted but not read in this method.
        /// </summary>
        public virtual MVCViewSpan InitializeChangedEvaluationAddTieBreakingRulesDescElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // One wrapper instance is shared by HelpText, Title and Text below, so all three show
            // the same literal sentence.
            StringValueWrapper textWrapper = new StringValueWrapper(@"Added new tie breaking rule");
            // Spans get a string argument ending in "@" in their constructor, whereas rows, cells
            // and images in this class are constructed with null.
            MVCViewSpan childSpan = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnChangedEvaluationAddTieBreakingRulesDesc@")
            {
                Controller = this,
                Id = String.Format("spnChangedEvaluationAddTieBreakingRulesDesc_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = textWrapper,
                Title = textWrapper,
                Text = textWrapper,
            };
            // The branch runs only when the Text property holds a StringFormatValueWrapper at run
            // time. In that case the wrapper's placeholder values are exposed to client-side code
            // as a JSON attribute.
            if (childSpan.Text is StringFormatValueWrapper)
            {
                // Collects one anonymous object per format value, in the same order as
                // wrappedList.Values, so the client can match values to placeholders by position.
                var valuesList = new List<object>();
                var wrappedList = childSpan.Text as StringFormatValueWrapper;
                foreach (var val in wrappedList.Values)
                {
                    // Name is always empty here. A value without HasValue becomes an empty string
                    // rather than null, so every entry in the serialized array has a string Value.
                    // For example, values (present "5", missing) serialize as two entries with
                    // Value "5" and Value "".
                    valuesList.Add(new
                    {
                        Name = string.Empty,
                        Value = val.HasValue ? val.Value : string.Empty,
                    });
                }
                // Writing through the indexer replaces any earlier data-sentencevalues entry
                // rather than adding a duplicate key. The JSON is encoded by
                // JsonHelper.SerializeToHtmlAttribute for use inside an HTML attribute.
                childSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
            }
            // The span is returned unattached; the caller adds it to its own ChildElements.
            return childSpan;
        }

        #endregion ChangedEvaluationAddTieBreakingRulesDescElement

        #region ChangesP2GenTableChangesRepeaterChangesChangedEvaluationRemoveTieBreakingRulesChangedEvaluationRemoveTieBreakingRulesRowElement

        /// <summary>
        /// Creates the table row for a removed tie-breaking rule. The Id is the full repeater path
        /// plus the row index, for example ..._trChangedEvaluationRemoveTieBreakingRulesRow_2 for
        /// index 2. The cell factories append _tdCell1 and _tdCell2 to this same text, so child Ids
        /// extend the row Id.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationRemoveTieBreakingRulesChangedEvaluationRemoveTieBreakingRulesRowElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableRow generatedElement = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationRemoveTieBreakingRules_trChangedEvaluationRemoveTieBreakingRulesRow_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // A new collection is assigned before the adds, so the row holds exactly the two cells
            // built here, in display order.
            generatedElement.Cells = new MVCViewTableCellCollection();
            // Each cell receives the row itself as its parent, so the cell's ParentElement points
            // back to this row.
            MVCViewTableCell childCell1 = InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationRemoveTieBreakingRulesChangedEvaluationRemoveTieBreakingRulesRowCell1Element(generatedElement, item, rowIdxRepeaterChanges);
            generatedElement.Cells.Add(childCell1);
            // The second cell is built after the first and appended after it, which keeps the icon
            // column before the description column.
            MVCViewTableCell childCell2 = InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationRemoveTieBreakingRulesChangedEvaluationRemoveTieBreakingRulesRowCell2Element(generatedElement, item, rowIdxRepeaterChanges);
            generatedElement.Cells.Add(childCell2);
            return generatedElement;
        }

        #region ChangesP2GenTableChangesRepeaterChangesChangedEvaluationRemoveTieBreakingRulesChangedEvaluationRemoveTieBreakingRulesRowCell1Element

        /// <summary>
        /// Builds the icon cell of the removed-tie-breaking-rule row. Its only child is the change
        /// image, whose Id adds _imgImgChange to this cell's Id.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationRemoveTieBreakingRulesChangedEvaluationRemoveTieBreakingRulesRowCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell generatedElement = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationRemoveTieBreakingRules_trChangedEvaluationRemoveTieBreakingRulesRow_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // ChildElements is created fresh here because the cell holds elements, unlike the row,
            // which uses Cells.
            generatedElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage childImgChange = InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationRemoveTieBreakingRulesChangedEvaluationRemoveTieBreakingRulesRowCell1ImgChangeElement(generatedElement, item, rowIdxRepeaterChanges);
            generatedElement.ChildElements.Add(childImgChange);
            return generatedElement;
        }

        #region ChangesP2GenTableChangesRepeaterChangesChangedEvaluationRemoveTieBreakingRulesChangedEvaluationRemoveTieBreakingRulesRowCell1ImgChangeElement

        /// <summary>
        /// Creates the icon image for this row. For row index 0 the Id ends in
        /// _trChangedEvaluationRemoveTieBreakingRulesRow_0_tdCell1_imgImgChange.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationRemoveTieBreakingRulesChangedEvaluationRemoveTieBreakingRulesRowCell1ImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The image path is relative and written with backslashes; GenerateContentUrl from the
            // base controller turns it into the Source value.
            MVCViewImage generatedElement = new MVCViewImage(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationRemoveTieBreakingRules_trChangedEvaluationRemoveTieBreakingRulesRow_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png")),
            };
            return generatedElement;
        }

        #endregion ChangesP2GenTableChangesRepeaterChangesChangedEvaluationRemoveTieBreakingRulesChangedEvaluationRemoveTieBreakingRulesRowCell1ImgChangeElement

        #endregion ChangesP2GenTableChangesRepeaterChangesChangedEvaluationRemoveTieBreakingRulesChangedEvaluationRemoveTieBreakingRulesRowCell1Element

        #region ChangesP2GenTableChangesRepeaterChangesChangedEvaluationRemoveTieBreakingRulesChangedEvaluationRemoveTieBreakingRulesRowCell2Element

        /// <summary>
        /// Builds the text cell of the removed-tie-breaking-rule row by delegating its single child
        /// to the description span factory.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesChangedEvaluationRemoveTieBreakingRulesChangedEvaluationRemoveTieBreakingRulesRowCell2Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell generatedElement = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteChangedEvaluationRemoveTieBreakingRules_trChangedEvaluationRemoveTieBreakingRulesRow_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            generatedElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The span factory is reached from this cell, so overriding
            // InitializeChangedEvaluationRemoveTieBreakingRulesDescElement changes the text cell
            // without touching the row or icon code.
            MVCViewSpan childSpan = InitializeChangedEvaluationRemoveTieBreakingRulesDescElement(generatedElement, item, rowIdxRepeaterChanges);
            generatedElement.ChildElements.Add(childSpan);
            return generatedElement;
        }

        #region ChangedEvaluationRemoveTieBreakingRulesDescElement

        /// <summary>
        /// Same construction as the added-rule span but with "Removed" wording. Its Id is
        /// spnChangedEvaluationRemoveTieBreakingRulesDesc_ plus the row index, for example _4 for
        /// row 4.
        /// </summary>
        public virtual MVCViewSpan InitializeChangedEvaluationRemoveTieBreakingRulesDescElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // As in the other description spans, the single wrapper serves as help text, title and
            // visible text.
            StringValueWrapper textWrapper = new StringValueWrapper(@"Removed tie breaking rule");
            MVCViewSpan childSpan = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnChangedEvaluationRemoveTieBreakingRulesDesc@")
            {
                Controller = this,
                Id = String.Format("spnChangedEvaluationRemoveTieBreakingRulesDesc_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = textWrapper,
                Title = textWrapper,
                Text = textWrapper,
            };
            // If Text is a StringFormatValueWrapper, its values are serialized to the
            // data-sentencevalues attribute; otherwise the span is returned without that
            // attribute.
            if (childSpan.Text is StringFormatValueWrapper)
            {
                var valuesList = new List<object>();
                var wrappedList = childSpan.Text as StringFormatValueWrapper;
                foreach (var val in wrappedList.Values)
                {
                    // A missing value is sent as an empty string, so the JSON array length always
                    // equals the number of wrapper values.
                    valuesList.Add(new
                    {
                        Name = string.Empty,
                        Value = val.HasValue ? val.Value : string.Empty,
                    });
                }
                childSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
            }
            return childSpan;
        }

        #endregion ChangedEvaluationRemoveTieBreakingRulesDescElement

        #endregion ChangesP2GenTableChangesRepeaterChangesChangedEvaluationRemoveTieBreakingRulesChangedEvaluationRemoveTieBreakingRulesRowCell2Element

        #endregion ChangesP2GenTableChangesRepeaterChangesChangedEvaluationRemoveTieBreakingRulesChangedEvaluationRemoveTieBreakingRulesRowElement

        #region ChangesP2GenTableChangesRepeaterChangesRemoveEvaluationConfigCriterionRemoveEvaluationConfigCriterionElement

        /// <summary>
        /// Creates the row for a removed evaluation criterion. The layout matches the other change
        /// rows: a cross icon cell followed by a description cell, all sharing the row index in
        /// their Ids.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesRemoveEvaluationConfigCriterionRemoveEvaluationConfigCriterionElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableRow generatedElement = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemoveEvaluationConfigCriterion_trRemoveEvaluationConfigCriterion_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            // The cells are added in order, first the icon and then the text; the description
            // appears second because of this order.
            generatedElement.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell childCell1 = InitializeChangesP2GenTableChangesRepeaterChangesRemoveEvaluationConfigCriterionRemoveEvaluationConfigCriterionCell1Element(generatedElement, item, rowIdxRepeaterChanges);
            generatedElement.Cells.Add(childCell1);
            MVCViewTableCell childCell2 = InitializeChangesP2GenTableChangesRepeaterChangesRemoveEvaluationConfigCriterionRemoveEvaluationConfigCriterionCell2Element(generatedElement, item, rowIdxRepeaterChanges);
            generatedElement.Cells.Add(childCell2);
            return generatedElement;
        }

        #region ChangesP2GenTableChangesRepeaterChangesRemoveEvaluationConfigCriterionRemoveEvaluationConfigCriterionCell1Element

        /// <summary>
        /// Builds the icon cell of the removed-criterion row; its Id is the row Id plus _tdCell1.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemoveEvaluationConfigCriterionRemoveEvaluationConfigCriterionCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell generatedElement = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemoveEvaluationConfigCriterion_trRemoveEvaluationConfigCriterion_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            generatedElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The image is built with this cell as its parent and is the only child element.
            MVCViewImage childImgRemoved = InitializeChangesP2GenTableChangesRepeaterChangesRemoveEvaluationConfigCriterionRemoveEvaluationConfigCriterionCell1ImgRemovedElement(generatedElement, item, rowIdxRepeaterChanges);
            generatedElement.ChildElements.Add(childImgRemoved);
            return generatedElement;
        }

        #region ChangesP2GenTableChangesRepeaterChangesRemoveEvaluationConfigCriterionRemoveEvaluationConfigCriterionCell1ImgRemovedElement

        /// <summary>
        /// The removal icon uses cross.png; its Id extends the cell Id with _imgImgRemoved, for
        /// example ..._trRemoveEvaluationConfigCriterion_1_tdCell1_imgImgRemoved for row 1.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesRemoveEvaluationConfigCriterionRemoveEvaluationConfigCriterionCell1ImgRemovedElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewImage generatedElement = new MVCViewImage(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemoveEvaluationConfigCriterion_trRemoveEvaluationConfigCriterion_{0}_tdCell1_imgImgRemoved", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\cross.png")),
            };
            return generatedElement;
        }

        #endregion ChangesP2GenTableChangesRepeaterChangesRemoveEvaluationConfigCriterionRemoveEvaluationConfigCriterionCell1ImgRemovedElement

        #endregion ChangesP2GenTableChangesRepeaterChangesRemoveEvaluationConfigCriterionRemoveEvaluationConfigCriterionCell1Element

        #region ChangesP2GenTableChangesRepeaterChangesRemoveEvaluationConfigCriterionRemoveEvaluationConfigCriterionCell2Element

        /// <summary>
        /// Builds the description cell of the removed-criterion row; its Id is the row Id plus
        /// _tdCell2.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesRemoveEvaluationConfigCriterionRemoveEvaluationConfigCriterionCell2Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell generatedElement = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteRemoveEvaluationConfigCriterion_trRemoveEvaluationConfigCriterion_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            generatedElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The description span gets this cell as its parent and the same row index, so its Id
            // is spnRemoveEvaluationConfigCriterionDesc_ plus that index.
            MVCViewSpan childSpan = InitializeRemoveEvaluationConfigCriterionDescElement(generatedElement, item, rowIdxRepeaterChanges);
            generatedElement.ChildElements.Add(childSpan);
            return generatedElement;
        }

        #region RemoveEvaluationConfigCriterionDescElement

        /// <summary>
        /// Builds the span with the sentence for a removed criterion. Like the other description
        /// spans, it attaches data-sentencevalues only when Text holds a StringFormatValueWrapper.
        /// </summary>
        public virtual MVCViewSpan InitializeRemoveEvaluationConfigCriterionDescElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The sentence is a fixed literal with no placeholders and is shared by HelpText,
            // Title and Text.
            StringValueWrapper textWrapper = new StringValueWrapper(@"An evaluation criterion was removed.");
            MVCViewSpan childSpan = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnRemoveEvaluationConfigCriterionDesc@")
            {
                Controller = this,
                Id = String.Format("spnRemoveEvaluationConfigCriterionDesc_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = textWrapper,
                Title = textWrapper,
                Text = textWrapper,
            };
            // Type check before the cast: the as-cast below cannot yield null inside this branch,
            // so reading wrappedList.Values is safe here.
            if (childSpan.Text is StringFormatValueWrapper)
            {
                var valuesList = new List<object>();
                var wrappedList = childSpan.Text as StringFormatValueWrapper;
                foreach (var val in wrappedList.Values)
                {
                    valuesList.Add(new
                    {
                        Name = string.Empty,
                        Value = val.HasValue ? val.Value : string.Empty,
                    });
                }
                // The value list is serialized as JSON and stored on the span under
                // data-sentencevalues, with one entry per wrapper value and an empty Name in each.
                childSpan.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(valuesList);
            }
            return childSpan;
        }

        #endregion RemoveEvaluationConfigCriterionDescElement

        #endregion ChangesP2GenTableChangesRepeaterChangesRemoveEvaluationConfigCriterionRemoveEvaluationConfigCriterionCell2Element

        #endregion ChangesP2GenTableChangesRepeaterChangesRemoveEvaluationConfigCriterionRemoveEvaluationConfigCriterionElement

        #region ChangesP2GenTableChangesRepeaterChangesAddEvaluationConfigCriterionAddEvaluationConfigCriterionElement

        /// <summary>
        /// Creates the row for an added evaluation criterion. Its cell 1 holds a plus icon, and its
        /// cell 2 holds the span from InitializeAddEvaluationConfigCriterionDescElement.
        /// </summary>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesAddEvaluationConfigCriterionAddEvaluationConfigCriterionElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The row Id follows the same pattern as the other rows: repeater path plus index, for
            // example ..._trAddEvaluationConfigCriterion_0 for the first row.
            MVCViewTableRow generatedElement = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddEvaluationConfigCriterion_trAddEvaluationConfigCriterion_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            generatedElement.Cells = new MVCViewTableCellCollection();
            // Both cells receive this row as their parent and the same index, so their Ids become
            // this row Id plus _tdCell1 and _tdCell2.
            MVCViewTableCell childCell1 = InitializeChangesP2GenTableChangesRepeaterChangesAddEvaluationConfigCriterionAddEvaluationConfigCriterionCell1Element(generatedElement, item, rowIdxRepeaterChanges);
            generatedElement.Cells.Add(childCell1);
            MVCViewTableCell childCell2 = InitializeChangesP2GenTableChangesRepeaterChangesAddEvaluationConfigCriterionAddEvaluationConfigCriterionCell2Element(generatedElement, item, rowIdxRepeaterChanges);
            generatedElement.Cells.Add(childCell2);
            return generatedElement;
        }

        #region ChangesP2GenTableChangesRepeaterChangesAddEvaluationConfigCriterionAddEvaluationConfigCriterionCell1Element

        /// <summary>
        /// Builds the icon cell of the added-criterion row, with a single image child.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddEvaluationConfigCriterionAddEvaluationConfigCriterionCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell generatedElement = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddEvaluationConfigCriterion_trAddEvaluationConfigCriterion_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            generatedElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The image is created with this cell as its parent and appended as the cell's only
            // element.
            MVCViewImage childImgAdd = InitializeChangesP2GenTableChangesRepeaterChangesAddEvaluationConfigCriterionAddEvaluationConfigCriterionCell1ImgAddElement(generatedElement, item, rowIdxRepeaterChanges);
            generatedElement.ChildElements.Add(childImgAdd);
            return generatedElement;
        }

        #region ChangesP2GenTableChangesRepeaterChangesAddEvaluationConfigCriterionAddEvaluationConfigCriterionCell1ImgAddElement

        /// <summary>
        /// The add icon uses plus.png, resolved through GenerateContentUrl; its Id ends in
        /// _tdCell1_imgImgAdd after the row index.
        /// </summary>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesAddEvaluationConfigCriterionAddEvaluationConfigCriterionCell1ImgAddElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewImage generatedElement = new MVCViewImage(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddEvaluationConfigCriterion_trAddEvaluationConfigCriterion_{0}_tdCell1_imgImgAdd", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\plus.png")),
            };
            return generatedElement;
        }

        #endregion ChangesP2GenTableChangesRepeaterChangesAddEvaluationConfigCriterionAddEvaluationConfigCriterionCell1ImgAddElement

        #endregion ChangesP2GenTableChangesRepeaterChangesAddEvaluationConfigCriterionAddEvaluationConfigCriterionCell1Element

        #region ChangesP2GenTableChangesRepeaterChangesAddEvaluationConfigCriterionAddEvaluationConfigCriterionCell2Element

        /// <summary>
        /// Builds the description cell of the added-criterion row; its Id is the row Id plus
        /// _tdCell2.
        /// </summary>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAddEvaluationConfigCriterionAddEvaluationConfigCriterionCell2Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            MVCViewTableCell generatedElement = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAddEvaluationConfigCriterion_trAddEvaluationConfigCriterion_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent,
            };
            generatedElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Delegates the text to InitializeAddEvaluationConfigCriterionDescElement with this
            // cell as parent, so the span's ParentElement points to this cell.
            MVCViewSpan childSpan = InitializeAddEvaluationConfigCriterionDescElement(generatedElement, item, rowIdxRepeaterChanges);
            generatedElement.ChildElements.Add(childSpan);
            return generatedElement;
        }

        #endregion ChangesP2GenTableChangesRepeaterChangesAddEvaluationConfigCriterionAddEvaluationConfigCriterionCell2Element

        #endregion ChangesP2GenTableChangesRepeaterChangesAddEvaluationConfigCriterionAddEvaluationConfigCriterionElement
    }
}
