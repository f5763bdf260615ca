using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Common.Interfaces;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated 
{
    /// <summary>
    /// This class is the generated ReadView base controller for <see cref="RequestAmendmentViewController"/>.
    /// </summary>
    public abstract partial class RequestAmendmentViewControllerGenerated
        : CommunityControllerBase<RequestAmendmentViewModel>
    {

        #region Element: spnAddEvaluationConfigCriterionDesc

        /// <summary>
        /// Initializes the <see cref="MVCViewSpan"/>: spnAddEvaluationConfigCriterionDesc for rptRepeaterChanges/rpteAddEvaluationConfigCriterion/tableAddEvaluationConfigCriterion/trAddEvaluationConfigCriterionRow/tdCell0
        /// </summary>
        /// <param name="parent">the element in which to insert the new element as child.</param>
        /// <param name="item">The NodeViewModel for current Repeater row</param>
        /// <param name="rowIdxRepeaterChanges">The current row index in rptRepeaterChanges. Can be used to uniquely identify the element</param>
        public virtual MVCViewSpan InitializeAddEvaluationConfigCriterionDescElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var hlpSpnAddEvaluationConfigCriterionDesc = new StringValueWrapper("An evaluation criterion was added.");
            // The same wrapper instance is used for HelpText, Title and Text, so all three always
            // show the same sentence.
            var spnAddEvaluationConfigCriterionDesc = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnAddEvaluationConfigCriterionDesc@") {
                Controller = this,
                Id = String.Format("spnAddEvaluationConfigCriterionDesc_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = hlpSpnAddEvaluationConfigCriterionDesc,
                Title = hlpSpnAddEvaluationConfigCriterionDesc,
                Text = hlpSpnAddEvaluationConfigCriterionDesc
            }; // Span

            // Handle sentence values
            if (spnAddEvaluationConfigCriterionDesc.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
                var formatWrapper = spnAddEvaluationConfigCriterionDesc.Text as StringFormatValueWrapper;
                foreach (var item1 in formatWrapper.Values)
                {
                    // Key is always empty, so entries are matched to placeholders by position
                    // only. A wrapper value with no value becomes an empty string. The list
                    // therefore keeps one entry per placeholder even when data is absent.
                    sentenceValues.Add(new { Key = string.Empty, Value = item1.HasValue ? item1.Value : string.Empty });
                }
                spnAddEvaluationConfigCriterionDesc.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return spnAddEvaluationConfigCriterionDesc;
        }
        #endregion Element: spnAddEvaluationConfigCriterionDesc
        #region Element: trAmortizationPlanAddedRow

        /// <summary>
        /// Initializes the <see cref="MVCViewTableRow"/>: trAmortizationPlanAddedRow for rptRepeaterChanges/rpteAmortizationPlanAdded/tblTableChanges/trAmortizationPlanAddedRow
        /// </summary>
        /// <param name="parent">the element in which to insert the new element as child.</param>
        /// <param name="item">The NodeViewModel for current Repeater row</param>
        /// <param name="rowIdxRepeaterChanges">The current row index in rptRepeaterChanges. Can be used to uniquely identify the element</param>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanAddedAmortizationPlanAddedRowElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // The row is built without a resource key. Only its cells and their children carry
            // visible content.
            var trAmortizationPlanAddedRow = new MVCViewTableRow(null) {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationPlanAdded_trAmortizationPlanAddedRow_{0}", rowIdxRepeaterChanges),
                ParentElement = parent
            }; // Row
            // Cells must be created before the Add calls below, or they would run on an unset
            // collection. Cells are added in order: icon cell first, description cell second.
            trAmortizationPlanAddedRow.Cells = new MVCViewTableCellCollection();
            var tdCell1 = InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanAddedAmortizationPlanAddedRowCell1Element(trAmortizationPlanAddedRow, item, rowIdxRepeaterChanges);
            trAmortizationPlanAddedRow.Cells.Add(tdCell1);
            var tdCell2 = InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanAddedAmortizationPlanAddedRowCell2Element(trAmortizationPlanAddedRow, item, rowIdxRepeaterChanges);
            trAmortizationPlanAddedRow.Cells.Add(tdCell2);
            return trAmortizationPlanAddedRow;
        }

        /// <summary>
        /// Initializes the <see cref="MVCViewTableCell"/>: tdCell1 for tblTableChanges/trAmortizationPlanAddedRow/tdCell1
        /// </summary>
        /// <param name="parent">the element in which to insert the new element as child.</param>
        /// <param name="item">The NodeViewModel for current Repeater row</param>
        /// <param name="rowIdxRepeaterChanges">The current row index in rptRepeaterChanges. Can be used to uniquely identify the element</param>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanAddedAmortizationPlanAddedRowCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var tdCell1 = new MVCViewTableCell(null) {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationPlanAdded_trAmortizationPlanAddedRow_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent
            }; // Cell
            // The collection is set before the image is added, so the cell always holds exactly
            // one child, the change icon.
            tdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var imgChange = InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanAddedAmortizationPlanAddedRowCell1ImgChangeElement(tdCell1, item, rowIdxRepeaterChanges);
            tdCell1.ChildElements.Add(imgChange);
            return tdCell1;
        }

        /// <summary>
        /// Initializes the <see cref="MVCViewImage"/>: imgImgChange for tblTableChanges/trAmortizationPlanAddedRow/tdCell1/imgImgChange
        /// </summary>
        /// <param name="parent">the element in which to insert the new element as child.</param>
        /// <param name="item">The NodeViewModel for current Repeater row</param>
        /// <param name="rowIdxRepeaterChanges">The current row index in rptRepeaterChanges. Can be used to uniquely identify the element</param>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanAddedAmortizationPlanAddedRowCell1ImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var imgImgChange = new MVCViewImage(null) {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationPlanAdded_trAmortizationPlanAddedRow_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\plus.png"))
            }; // Image
            return imgImgChange;
        }

        /// <summary>
        /// Initializes the <see cref="MVCViewTableCell"/>: tdCell2 for tblTableChanges/trAmortizationPlanAddedRow/tdCell2
        /// </summary>
        /// <param name="parent">the element in which to insert the new element as child.</param>
        /// <param name="item">The NodeViewModel for current Repeater row</param>
        /// <param name="rowIdxRepeaterChanges">The current row index in rptRepeaterChanges. Can be used to uniquely identify the element</param>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanAddedAmortizationPlanAddedRowCell2Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var tdCell2 = new MVCViewTableCell(null) {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationPlanAdded_trAmortizationPlanAddedRow_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent
            }; // Cell
            // Holds exactly one child, the description span for the added plan.
            tdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var spnAmortizationPlanAddedDesc = InitializeAmortizationPlanAddedDescElement(tdCell2, item, rowIdxRepeaterChanges);
            tdCell2.ChildElements.Add(spnAmortizationPlanAddedDesc);
            return tdCell2;
        }

        /// <summary>
        /// Initializes the <see cref="MVCViewSpan"/>: spnAmortizationPlanAddedDesc for tblTableChanges/trAmortizationPlanAddedRow/tdCell2/spnAmortizationPlanAddedDesc
        /// </summary>
        /// <param name="parent">the element in which to insert the new element as child.</param>
        /// <param name="item">The NodeViewModel for current Repeater row</param>
        /// <param name="rowIdxRepeaterChanges">The current row index in rptRepeaterChanges. Can be used to uniquely identify the element</param>
        public virtual MVCViewSpan InitializeAmortizationPlanAddedDescElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // HelpText and Title share this wrapper, and Text gets its own equal instance. The
            // format string and values must be kept the same in both, or the tooltip and the shown
            // sentence will differ. Example: with ExtraInfo "P1" both read "Payment plan P1 was
            // added".
            var hlpSpnAmortizationPlanAddedDesc = new StringFormatValueWrapper {
                FormatString = new StringValueWrapper(@"Payment plan {0} was added"),
                Values = new CustomList<IValueWrapper<string>> { item.Value.ExtraInfo }
            };
            // The resource key ends with "@" and is fixed for every row. Per-row uniqueness comes
            // only from the Id suffix.
            var spnAmortizationPlanAddedDesc = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnAmortizationPlanAddedDesc@") {
                Controller = this,
                Id = String.Format("spnAmortizationPlanAddedDesc_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = hlpSpnAmortizationPlanAddedDesc,
                Title = hlpSpnAmortizationPlanAddedDesc,
                Text = new StringFormatValueWrapper {
                    FormatString = new StringValueWrapper(@"Payment plan {0} was added"),
                    Values = new CustomList<IValueWrapper<string>> { item.Value.ExtraInfo }
                }
            }; // Span

            // Handle sentence values
            if (spnAmortizationPlanAddedDesc.Text is StringFormatValueWrapper)
            {
                // Only the first ExtraInfo is stored, so this list holds exactly one entry. It
                // lines up with the single {0} placeholder. If ExtraInfo has no value, the entry's
                // Value is an empty string, not null. That keeps the attribute well-formed for the
                // client-side translation of the sentence.
                var sentenceValues = new List<object> { new { Key = string.Empty, Value = item.Value.ExtraInfo.HasValue ? item.Value.ExtraInfo.Value.ToString() : string.Empty } };
                spnAmortizationPlanAddedDesc.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return spnAmortizationPlanAddedDesc;
        }
        #endregion Element: spnAmortizationPlanAddedDesc
        #region Element: trAmortizationPlanChangedRow

        /// <summary>
        /// Initializes the <see cref="MVCViewTableRow"/>: trAmortizationPlanChangedRow for rptRepeaterChanges/rpteAmortizationPlanChanged/tblTableChanges/trAmortizationPlanChangedRow
        /// </summary>
        /// <param name="parent">the element in which to insert the new element as child.</param>
        /// <param name="item">The NodeViewModel for current Repeater row</param>
        /// <param name="rowIdxRepeaterChanges">The current row index in rptRepeaterChanges. Can be used to uniquely identify the element</param>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanChangedAmortizationPlanChangedRowElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var trAmortizationPlanChangedRow = new MVCViewTableRow(null) {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationPlanChanged_trAmortizationPlanChangedRow_{0}", rowIdxRepeaterChanges),
                ParentElement = parent
            }; // Row
            // Cells are created before adding. The order matches the added row, icon then
            // description, so the columns line up across change kinds.
            trAmortizationPlanChangedRow.Cells = new MVCViewTableCellCollection();
            var tdCell1 = InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanChangedAmortizationPlanChangedRowCell1Element(trAmortizationPlanChangedRow, item, rowIdxRepeaterChanges);
            trAmortizationPlanChangedRow.Cells.Add(tdCell1);
            var tdCell2 = InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanChangedAmortizationPlanChangedRowCell2Element(trAmortizationPlanChangedRow, item, rowIdxRepeaterChanges);
            trAmortizationPlanChangedRow.Cells.Add(tdCell2);
            return trAmortizationPlanChangedRow;
        }

        /// <summary>
        /// Initializes the <see cref="MVCViewTableCell"/>: tdCell1 for tblTableChanges/trAmortizationPlanChangedRow/tdCell1
        /// </summary>
        /// <param name="parent">the element in which to insert the new element as child.</param>
        /// <param name="item">The NodeViewModel for current Repeater row</param>
        /// <param name="rowIdxRepeaterChanges">The current row index in rptRepeaterChanges. Can be used to uniquely identify the element</param>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanChangedAmortizationPlanChangedRowCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var tdCell1 = new MVCViewTableCell(null) {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationPlanChanged_trAmortizationPlanChangedRow_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent
            }; // Cell
            tdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var imgChange = InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanChangedAmortizationPlanChangedRowCell1ImgChangeElement(tdCell1, item, rowIdxRepeaterChanges);
            tdCell1.ChildElements.Add(imgChange);
            return tdCell1;
        }

        /// <summary>
        /// Initializes the <see cref="MVCViewImage"/>: imgImgChange for tblTableChanges/trAmortizationPlanChangedRow/tdCell1/imgImgChange
        /// </summary>
        /// <param name="parent">the element in which to insert the new element as child.</param>
        /// <param name="item">The NodeViewModel for current Repeater row</param>
        /// <param name="rowIdxRepeaterChanges">The current row index in rptRepeaterChanges. Can be used to uniquely identify the element</param>
        public virtual MVCViewImage InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanChangedAmortizationPlanChangedRowCell1ImgChangeElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var imgImgChange = new MVCViewImage(null) {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationPlanChanged_trAmortizationPlanChangedRow_{0}_tdCell1_imgImgChange", rowIdxRepeaterChanges),
                ParentElement = parent,
                Source = new StringValueWrapper(GenerateContentUrl(@"Images\BusinessItemIcons\pencil--exclamation.png"))
            }; // Image
            return imgImgChange;
        }

        /// <summary>
        /// Initializes the <see cref="MVCViewTableCell"/>: tdCell2 for tblTableChanges/trAmortizationPlanChangedRow/tdCell2
        /// </summary>
        /// <param name="parent">the element in which to insert the new element as child.</param>
        /// <param name="item">The NodeViewModel for current Repeater row</param>
        /// <param name="rowIdxRepeaterChanges">The current row index in rptRepeaterChanges. Can be used to uniquely identify the element</param>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanChangedAmortizationPlanChangedRowCell2Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var tdCell2 = new MVCViewTableCell(null) {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationPlanChanged_trAmortizationPlanChangedRow_{0}_tdCell2", rowIdxRepeaterChanges),
                ParentElement = parent
            }; // Cell
            // Holds exactly one child, the description span for the changed plan.
            tdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var spnAmortizationPlanChangedDesc = InitializeAmortizationPlanChangedDescElement(tdCell2, item, rowIdxRepeaterChanges);
            tdCell2.ChildElements.Add(spnAmortizationPlanChangedDesc);
            return tdCell2;
        }

        /// <summary>
        /// Initializes the <see cref="MVCViewSpan"/>: spnAmortizationPlanChangedDesc for tblTableChanges/trAmortizationPlanChangedRow/tdCell2/spnAmortizationPlanChangedDesc
        /// </summary>
        /// <param name="parent">the element in which to insert the new element as child.</param>
        /// <param name="item">The NodeViewModel for current Repeater row</param>
        /// <param name="rowIdxRepeaterChanges">The current row index in rptRepeaterChanges. Can be used to uniquely identify the element</param>
        public virtual MVCViewSpan InitializeAmortizationPlanChangedDescElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            // HelpText and Title share this wrapper, and Text gets its own equal instance. Edit
            // the format string and values in both places together, or tooltip and text drift
            // apart.
            var hlpSpnAmortizationPlanChangedDesc = new StringFormatValueWrapper {
                FormatString = new StringValueWrapper(@"Payment plan {0} was changed"),
                Values = new CustomList<IValueWrapper<string>> { item.Value.ExtraInfo }
            };
            var spnAmortizationPlanChangedDesc = new MVCViewSpan("Community.Tendering.RequestAmendmentView.spnAmortizationPlanChangedDesc@") {
                Controller = this,
                Id = String.Format("spnAmortizationPlanChangedDesc_{0}", rowIdxRepeaterChanges),
                ParentElement = parent,
                HelpText = hlpSpnAmortizationPlanChangedDesc,
                Title = hlpSpnAmortizationPlanChangedDesc,
                Text = new StringFormatValueWrapper {
                    FormatString = new StringValueWrapper(@"Payment plan {0} was changed"),
                    Values = new CustomList<IValueWrapper<string>> { item.Value.ExtraInfo }
                }
            }; // Span

            // Handle sentence values
            if (spnAmortizationPlanChangedDesc.Text is StringFormatValueWrapper)
            {
                // Same rule as for the added-plan sentence. There is one entry for the {0} in
                // "Payment plan {0} was changed", and an empty string when ExtraInfo has no value.
                var sentenceValues = new List<object> { new { Key = string.Empty, Value = item.Value.ExtraInfo.HasValue ? item.Value.ExtraInfo.Value.ToString() : string.Empty } };
                spnAmortizationPlanChangedDesc.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return spnAmortizationPlanChangedDesc;
        }
        #endregion Element: spnAmortizationPlanChangedDesc
        #region Element: trAmortizationPlanRemovedRow

        /// <summary>
        /// Initializes the <see cref="MVCViewTableRow"/>: trAmortizationPlanRemovedRow for rptRepeaterChanges/rpteAmortizationPlanRemoved/tblTableChanges/trAmortizationPlanRemovedRow
        /// </summary>
        /// <param name="parent">the element in which to insert the new element as child.</param>
        /// <param name="item">The NodeViewModel for current Repeater row</param>
        /// <param name="rowIdxRepeaterChanges">The current row index in rptRepeaterChanges. Can be used to uniquely identify the element</param>
        public virtual MVCViewTableRow InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanRemovedAmortizationPlanRemovedRowElement(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var trAmortizationPlanRemovedRow = new MVCViewTableRow(null) {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationPlanRemoved_trAmortizationPlanRemovedRow_{0}", rowIdxRepeaterChanges),
                ParentElement = parent
            }; // Row
            // Cells are created before adding, in icon-then-description order like the other
            // change rows.
            trAmortizationPlanRemovedRow.Cells = new MVCViewTableCellCollection();
            var tdCell1 = InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanRemovedAmortizationPlanRemovedRowCell1Element(trAmortizationPlanRemovedRow, item, rowIdxRepeaterChanges);
            trAmortizationPlanRemovedRow.Cells.Add(tdCell1);
            var tdCell2 = InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanRemovedAmortizationPlanRemovedRowCell2Element(trAmortizationPlanRemovedRow, item, rowIdxRepeaterChanges);
            trAmortizationPlanRemovedRow.Cells.Add(tdCell2);
            return trAmortizationPlanRemovedRow;
        }

        /// <summary>
        /// Initializes the <see cref="MVCViewTableCell"/>: tdCell1 for tblTableChanges/trAmortizationPlanRemovedRow/tdCell1
        /// </summary>
        /// <param name="parent">the element in which to insert the new element as child.</param>
        /// <param name="item">The NodeViewModel for current Repeater row</param>
        /// <param name="rowIdxRepeaterChanges">The current row index in rptRepeaterChanges. Can be used to uniquely identify the element</param>
        public virtual MVCViewTableCell InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanRemovedAmortizationPlanRemovedRowCell1Element(MVCViewElement parent, AmendmentNoticeDetailModelValueNode item, int rowIdxRepeaterChanges)
        {
            var tdCell1 = new MVCViewTableCell(null) {
                Controller = this,
                Id = String.Format("fdsChangesP2Gen_tblTableChanges_rptRepeaterChanges_rpteAmortizationPlanRemoved_trAmortizationPlanRemovedRow_{0}_tdCell1", rowIdxRepeaterChanges),
                ParentElement = parent
            }; // Cell
            // Holds exactly one child, the change icon for the removed plan.
            tdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var imgChange = InitializeChangesP2GenTableChangesRepeaterChangesAmortizationPlanRemovedAmortizationPlanRemovedRowCell1ImgChangeElement(tdCell1, item, rowIdxRepeaterChanges);
            tdCell1.ChildElements.Add(imgChange);
            return tdCell1;
        }
        #endregion Element: trAmortizationPlanRemovedRow
    }
}
