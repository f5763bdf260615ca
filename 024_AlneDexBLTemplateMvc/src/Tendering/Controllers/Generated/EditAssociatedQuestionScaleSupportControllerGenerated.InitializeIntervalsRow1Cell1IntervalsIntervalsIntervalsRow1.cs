/*
 * Builds the view-element tree for one row of the intervals repeater on the question-scale editing
 * screen, for a single interval item and its repeater index. The row method creates a table row
 * and fills it with a selection cell, a left boundary cell, a right boundary cell, a matching
 * score cell and an assign labels cell, in that order. Each cell comes from a virtual initializer
 * that receives the row as parent along with the same item and index. Every element id and name
 * carries the row index as a suffix, so repeated rows get distinct ids. The selection checkbox
 * posts the form back through Ajax, and the left boundary cell nests a two-row table whose first
 * row holds a radio button group.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Services.Contracts;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.Data;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class EditAssociatedQuestionScaleSupportControllerGenerated : BusinessLineSupportControllerBase<Models.QuestionEvaluationConfigModel>
    {
        /// <summary>
        /// Cells are rendered in the order they are added below. For index 2 the row id ends
        /// "_trRow1_2" and its select cell id ends "_trRow1_2_tdSelect". Because every initializer
        /// is virtual, a derived controller can replace one cell without rebuilding the whole row.
        /// </summary>
        public virtual MVCViewTableRow InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1Element(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            MVCViewTableRow retVal = new MVCViewTableRow()
            {
                Controller = this,
                Id = String.Format(@"tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}", rowIdxIntervals),
                CssClass = "IntervalLine",
                ParentElement = parent
            };
            
            // The collection must exist before the Add calls below, otherwise the first Add would
            // throw a NullReferenceException.
            retVal.Cells = new MVCViewTableCellCollection();

            // Each cell initializer gets retVal as its parent, so the ParentElement links of the
            // cells point back to this row.
            MVCViewTableCell Cell1 = InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1SelectElement(retVal, item, rowIdxIntervals);
            retVal.Cells.Add(Cell1);

            MVCViewTableCell LeftBoundaryElement = InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryElement(retVal, item, rowIdxIntervals);
            retVal.Cells.Add(LeftBoundaryElement);

            MVCViewTableCell RightBoundaryElement = InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1RightBoundaryElement(retVal, item, rowIdxIntervals);
            retVal.Cells.Add(RightBoundaryElement);

            MVCViewTableCell Cell2 = InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreElement(retVal, item, rowIdxIntervals);
            retVal.Cells.Add(Cell2);

            MVCViewTableCell Cell3 = InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1AssignLabelsElement(retVal, item, rowIdxIntervals);
            retVal.Cells.Add(Cell3);
            return retVal;
        }
        /// <summary>
        /// The select cell holds exactly one child, the row's selection checkbox.
        /// </summary>
        public virtual MVCViewTableCell InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1SelectElement(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            MVCViewTableCell cell = new MVCViewTableCell()
            {
                Controller = this,
                Id = String.Format(@"tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdSelect", rowIdxIntervals),
                CssClass = "IntervalLineCell",
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };

            MVCViewCheckBox chkSelectItemP3Gen = InitializeSelectItemP3GenElement(cell, item, rowIdxIntervals);

            cell.ChildElements.Add(chkSelectItemP3Gen);
            return cell;
        }

        /// <summary>
        /// The same empty StringValueWrapper instance backs both HelpText and Title, so they always
        /// show the same value. Id and Name are identical, for example "chkSelectItemP3Gen_0" for
        /// the first row.
        /// </summary>
        public virtual MVCViewCheckBox InitializeSelectItemP3GenElement(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            var helpTextValueWrapper = new StringValueWrapper("");
            MVCViewCheckBox retVal = new MVCViewCheckBox("BusinessLine.Tendering.EditAssociatedQuestionScale.chkSelectItemP3Gen@")
            {
                Controller = this,
                Id = String.Format(@"chkSelectItemP3Gen_{0}", rowIdxIntervals),
                Name = String.Format(@"chkSelectItemP3Gen_{0}", rowIdxIntervals),

                ValueNode = () =>
                {
                    // The delegate runs whenever the element asks for its value, not while the row
                    // is built. It reads item.Value without checking HasValue, so item must hold a
                    // value by the time it runs.
                    return item.Value.IsSelected;
                },
                ParentElement = parent,
                HelpText = helpTextValueWrapper,
                Title = helpTextValueWrapper
            };

            // A click submits the form (BypassFormSubmit is false) over Ajax to an action whose
            // name is TriggerActionMethod followed by
            // "EditAssociatedQuestionScaleSupport.PostForm". BlockForm is set, so the form is
            // blocked during the request.
            retVal.OnClick.Add(new MVCViewElementPostBackTrigger()
            {
                AreaName = AreaName,
                ControllerName = ControllerName,
                BypassFormSubmit = false,
                ActionName = MVCControllerBase.TriggerActionMethod + String.Format("{0}.{1}", "EditAssociatedQuestionScaleSupport", "PostForm"),
                UseAjax = true,
                BlockForm = true
            });

            // The short-circuit order matters here: HasValue is checked before Value is read, and
            // IsSelected is checked for null before IsEnabled is read. A node that is missing or
            // disabled gets no new NodeId and keeps whatever it had before.
            if (item.HasValue
                 && item.Value.IsSelected != null
                 && item.Value.IsSelected.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeIdentif = new MVCViewElementNodeIdentifier(item.Value.IsSelected);
                // The node identifier uses the same name string as the checkbox's Name, which ties
                // the model node to the posted field.
                nodeIdentif.Name = String.Format(@"chkSelectItemP3Gen_{0}", rowIdxIntervals);
                item.Value.IsSelected.NodeId = nodeIdentif;
            }
            // Passes the same action key that the click trigger targets, together with the
            // checkbox, to GetServiceActionConfiguration.
            GetServiceActionConfiguration(new string[] { "EditAssociatedQuestionScaleSupport.PostForm" }, retVal);
            return retVal;
        }
        public virtual MVCViewTableCell InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryElement(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            // IsVisible is re-evaluated from base.Model on demand. The cell shows only when the
            // scale's InputType has a value that differs from the enum default; a null or default
            // InputType hides it. The delegate assumes ScaleInEdition.Value is non-null.
            MVCViewTableCell cell = new MVCViewTableCell()
            {
                Controller = this,
                Id = String.Format(@"tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdLeftBoundary", rowIdxIntervals),
                CssClass = "IntervalLineCell",
                IsVisible = new DelegateValueWrapper<bool?>(() => { return base.Model.ScaleInEdition.Value.InputType.HasValue && base.Model.ScaleInEdition.Value.InputType.Value != default(ScaleInputTypeDataContract); }),
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };

            // The boundary table becomes the cell's only child.
            MVCViewTable boundaryLeft = InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftElement(cell, item, rowIdxIntervals);
            cell.ChildElements.Add(boundaryLeft);
            return cell;
        }
        public virtual MVCViewTable InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftElement(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            // The nested table gets two rows, added in order: Row1, then Row2.
            MVCViewTable retVal = new MVCViewTable()
            {
                Controller = this,
                Id = String.Format(@"tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdLeftBoundary_tblBoundaryLeft", rowIdxIntervals),
                CssClass = "TableBoundary",
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };

            MVCViewTableRow tableRowBoundaryLeftRow1 = InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow1Element(retVal, item, rowIdxIntervals);
            retVal.ChildElements.Add(tableRowBoundaryLeftRow1);

            MVCViewTableRow tableRowBoundaryLeftRow2 = InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow2Element(retVal, item, rowIdxIntervals);
            retVal.ChildElements.Add(tableRowBoundaryLeftRow2);
            return retVal;
        }
        public virtual MVCViewTableRow InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow1Element(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            // This row holds a single cell, whose id ends "_tdCell2" although it is the first and
            // only cell.
            MVCViewTableRow retVal = new MVCViewTableRow()
            {
                Controller = this,
                Id = String.Format(@"tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdLeftBoundary_tblBoundaryLeft_trRow1", rowIdxIntervals),
                ParentElement = parent
            };
            
            // As in the outer row, Cells must be created before the Add call below.
            retVal.Cells = new MVCViewTableCellCollection();

            MVCViewTableCell tableCellBoundaryLeftRow1Cell2 = InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow1Cell2Element(retVal, item, rowIdxIntervals);
            retVal.Cells.Add(tableCellBoundaryLeftRow1Cell2);
            return retVal;
        }
        public virtual MVCViewTableCell InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow1Cell2Element(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            MVCViewTableCell cell = new MVCViewTableCell()
            {
                Controller = this,
                Id = String.Format(@"tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdLeftBoundary_tblBoundaryLeft_trRow1_tdCell2", rowIdxIntervals),
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };

            // The radio button group is built with this cell as its parent and is the cell's only
            // child.
            MVCViewRadioButtonGroup rbLeftBoundaryGen = InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1LeftBoundaryBoundaryLeftRow1Cell2LeftBoundaryElement(cell, item, rowIdxIntervals);

            cell.ChildElements.Add(rbLeftBoundaryGen);
            return cell;
        }
    }
}
