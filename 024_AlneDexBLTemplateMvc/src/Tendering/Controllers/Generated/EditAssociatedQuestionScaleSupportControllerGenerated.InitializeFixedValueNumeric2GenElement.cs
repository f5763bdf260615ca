/*
 * Builds the view elements for one row of the intervals repeater on the edit associated question
 * scale screen. InitializeFixedValueNumeric2GenElement creates a numeric box bound to the row's
 * FromValueNumeric score value. The box is shown for the FixedValue and ValueInterval definition
 * types, and on change it posts back through Ajax to IntervalChanged. The table initializer calls
 * the row initializer, which calls the Cell1 and Cell2 initializers to nest a two-cell row inside
 * a table that is shown only for ValueInterval. Every method takes the same item and
 * rowIdxIntervals and suffixes element ids with the row index, so the elements of different rows
 * stay distinct.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Web;
    using System.Web.UI.WebControls;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Classes;
    using Fenlalio.CommonLibrary.Common.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Constants;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Translations;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.Views;

    #region Controller Class

    public abstract partial class EditAssociatedQuestionScaleSupportControllerGenerated : BusinessLineSupportControllerBase<QuestionEvaluationConfigModel>
    {
        #region Properties


        #endregion Properties

        #region InitializeElements

        #region nbxFixedValueNumeric2Gen
        /// <summary>
        /// Used to initialize a new instance of the Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox class.
        /// </summary>
        public virtual MvcViewNumericBox InitializeFixedValueNumeric2GenElement(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            #region Variables Declaration
            
            MvcViewNumericBox result;
            // Assigned only when the bound numeric node is enabled; otherwise it stays unassigned
            // and unused.
            MVCViewElementNodeIdentifier nodeId;

            #endregion Variables Declaration

            #region Initialization

            // One wrapper instance serves as both HelpText and Title, so the box gets an empty
            // help text and an empty title.
            StringValueWrapper emptyStringVw = new StringValueWrapper(string.Empty);

            var element = new MvcViewNumericBox("BusinessLine.Tendering.EditAssociatedQuestionScale.nbxFixedValueNumeric2Gen@");
            element.Controller = this;
            // Id and Name share the row-suffixed form, so row 3 gives "nbxFixedValueNumeric2Gen_3"
            // for both, and node ids set later in this method use the same name.
            element.Id = string.Format("nbxFixedValueNumeric2Gen_{0}", rowIdxIntervals);
            element.Name = string.Format("nbxFixedValueNumeric2Gen_{0}", rowIdxIntervals);
            // Because this is a lambda, the node is read through item each time ValueNode is
            // invoked, not captured once here.
            element.ValueNode = () => item.Value.MatchingScore.Value.FromValueNumeric;
            element.Width = new Unit("100px");
            // Visibility is evaluated lazily: it is true only when DefinitionType has a value
            // equal to FixedValue or ValueInterval, and false when it has no value or any other
            // type.
            element.IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.MatchingScore.Value.DefinitionType.HasValue && (Equals(item.Value.MatchingScore.Value.DefinitionType.Value, ScoreDefinitionTypeDataContract.FixedValue) || Equals(item.Value.MatchingScore.Value.DefinitionType.Value, ScoreDefinitionTypeDataContract.ValueInterval)));
            element.ParentElement = parent;
            element.HelpText = emptyStringVw;
            element.Title = emptyStringVw;
            result = element;

            #endregion Initialization

            #region Additional Configuration

            result.MaskType = NumberDataMask.NA_EuPriceRestricted5;
            // Unlike ValueNode, Value is assigned once from the node's current state at
            // initialization.
            result.Value = item.Value.MatchingScore.Value.FromValueNumeric;

            // MinValue is copied only when the node exists and its MinValue is present and has a
            // value; otherwise the element's own MinValue is left untouched. MaxValue below
            // follows the same rule.
            if (item.Value.MatchingScore.Value.FromValueNumeric != null && item.Value.MatchingScore.Value.FromValueNumeric.MinValue != null && item.Value.MatchingScore.Value.FromValueNumeric.MinValue.HasValue)
            {
                result.MinValue = item.Value.MatchingScore.Value.FromValueNumeric.MinValue;
            }
            if (item.Value.MatchingScore.Value.FromValueNumeric != null && item.Value.MatchingScore.Value.FromValueNumeric.MaxValue != null && item.Value.MatchingScore.Value.FromValueNumeric.MaxValue.HasValue)
            {
                result.MaxValue = item.Value.MatchingScore.Value.FromValueNumeric.MaxValue;
            }
            // Any change posts back to this controller's IntervalChanged action via Ajax. The form
            // is submitted (BypassFormSubmit is false) and blocked while the request runs.
            result.OnChange.Add(new MVCViewElementPostBackTrigger()
			{
                AreaName = AreaName,
                ControllerName = ControllerName,
                BypassFormSubmit = false,
                ActionName = "IntervalChanged",
                UseAjax = true,
                BlockForm = true,
            });

            // A node identifier is attached only when the item and MatchingScore both have values
            // and FromValueNumeric is non-null and enabled. Disabled or missing nodes get no
            // NodeId from here.
            if (item.HasValue && item.Value.MatchingScore.HasValue && !ReferenceEquals(item.Value.MatchingScore.Value.FromValueNumeric, null) && item.Value.MatchingScore.Value.FromValueNumeric.IsEnabled)
            {
                nodeId = new MVCViewElementNodeIdentifier(item.Value.MatchingScore.Value.FromValueNumeric);
                // The identifier's name matches the element's Id and Name for this row, which ties
                // the model node to this box.
                nodeId.Name = string.Format("nbxFixedValueNumeric2Gen_{0}", rowIdxIntervals);
                item.Value.MatchingScore.Value.FromValueNumeric.NodeId = nodeId;
            }

            // Called after the trigger is added, with the key
            // "EditAssociatedQuestionScaleSupport.IntervalChanged", which names the same action
            // the trigger posts to.
            GetServiceActionConfiguration(
                new string[] {
                    "EditAssociatedQuestionScaleSupport.IntervalChanged",
                }
                , result);

            #endregion Additional Configuration

            return result;
        }

        #endregion nbxFixedValueNumeric2Gen

        #region IntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreToScore
        
        /// <summary>
        /// Used to initialize a new instance of the Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable class.
        /// </summary>
        public virtual MVCViewTable InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreToScoreElement(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            #region Variables Declaration

            MVCViewTable result;
            MVCViewTableRow child1;

            #endregion Variables Declaration

            #region Initialization
            
            // The parent is given through ParentElement rather than the constructor argument,
            // which is null.
            result = new MVCViewTable(null);
            result.Controller = this;
            // The row index sits in the middle of the id path, after the repeater segment, so each
            // row's table id is unique.
            result.Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdMatchingScore_tblToScore", rowIdxIntervals);
            result.CssClass = "TableBoundary";
            // This condition is narrower than the numeric box's: for FixedValue the box is visible
            // but this table is hidden, and both are visible only for ValueInterval.
            result.IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.MatchingScore.Value.DefinitionType.HasValue && Equals(item.Value.MatchingScore.Value.DefinitionType.Value, ScoreDefinitionTypeDataContract.ValueInterval));
            result.ParentElement = parent;
            // The collection is created before the child is built, because the child receives this
            // table as its parent.
            result.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            child1 = InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreToScoreRow2Element(result, item, rowIdxIntervals);

            result.ChildElements.Add(child1);
            
            #endregion Initialization

            #region Additional Configuration

            #endregion Additional Configuration

            return result;
        }
        #endregion IntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreToScore

        #region IntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreToScoreRow2
        
        /// <summary>
        /// Used to initialize a new instance of the Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow class.
        /// </summary>
        public virtual MVCViewTableRow InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreToScoreRow2Element(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
        {
            #region Variables Declaration

            MVCViewTableRow result;
            MVCViewTableCell child1;
            MVCViewTableCell child2;

            #endregion Variables Declaration

            #region Initialization
            
            result = new MVCViewTableRow(null);
            result.Controller = this;
            // The row's id extends the table id with "_trRow2", keeping the same row index.
            result.Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdMatchingScore_tblToScore_trRow2", rowIdxIntervals);
            result.ParentElement = parent;
            // The cell collection must exist before the cells are added; cell 1 is added before
            // cell 2, and both receive this row as parent.
            result.Cells = new MVCViewTableCellCollection();

            child1 = InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreToScoreRow2Cell1Element(result, item, rowIdxIntervals);

            result.Cells.Add(child1);

            child2 = InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreToScoreRow2Cell2Element(result, item, rowIdxIntervals);

            result.Cells.Add(child2);
            
            #endregion Initialization

            #region Additional Configuration

            #endregion Additional Configuration

            return result;
        }
        #endregion IntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreToScoreRow2
        #endregion
    }

    #endregion Controller Class
}
