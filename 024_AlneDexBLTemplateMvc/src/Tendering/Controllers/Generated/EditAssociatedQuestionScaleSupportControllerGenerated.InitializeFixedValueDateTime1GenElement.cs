/*
 * Builds the per-row view elements of an intervals editor: a date-time box bound to an interval's
 * right boundary fixed date-time value, and the nested cell, table, row and cell chain that holds
 * the matching-score controls. Every method takes the same parent, item and row index, and writes
 * the row index into each Id so that repeated rows stay distinct. Each method creates its own
 * element first and then passes it as the parent to the Initialize methods that build its
 * children, so the tree is built top-down in one pass.
 */
using System;

using AlneDex.Mvc.Tendering;
using System.Web.Mvc;
using System.Web.UI.WebControls;

using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.Security;

using Fenlalio.CommonLibrary.MvcLib.Contexts;

using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Translations;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.CustomElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Marketplace.TenderingSupport;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class EditAssociatedQuestionScaleSupportControllerGenerated : BusinessLineSupportControllerBase<QuestionEvaluationConfigModel>
	{

		
		public virtual MVCViewDateTimeBox InitializeFixedValueDateTime1GenElement(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
		{
			// One empty wrapper instance is shared as both HelpText and Title.
			StringValueWrapper resourceElementValue = new StringValueWrapper("");
			MVCViewDateTimeBox result;
            // The Id and Name embed the row index, so row 3 gives "dtmbFixedValueDateTime1Gen_3".
            // IsVisible is a delegate re-evaluated on use. It is true only when the right
            // boundary's DefinitionType is set to FixedValue and the scale being edited uses
            // DateTime input. Value is read once here, while ValueNode re-reads the bound node
            // through its lambda.
            var targetViewElement = new MVCViewDateTimeBox("BusinessLine.Tendering.EditAssociatedQuestionScale.dtmbFixedValueDateTime1Gen@")
			{
				Controller = this,
				
				Id = string.Format("dtmbFixedValueDateTime1Gen_{0}", rowIdxIntervals),
				Name = string.Format("dtmbFixedValueDateTime1Gen_{0}", rowIdxIntervals),
				ValueNode = () => item.Value.RightBoundary.Value.FixedValueDateTime,
				Width = new Unit("100px"),

IsVisible = new DelegateValueWrapper<bool?>(() => item.Value.RightBoundary.Value.DefinitionType.HasValue && item.Value.RightBoundary.Value.DefinitionType.Value == BoundaryDefinitionTypeDataContract.FixedValue && Model.ScaleInEdition.Value.InputType.Value == ScaleInputTypeDataContract.DateTime),
				ParentElement = parent,
				
				HelpText = resourceElementValue,
				Title = resourceElementValue,
				
				Value = item.Value.RightBoundary.Value.FixedValueDateTime,
			};

            result = targetViewElement;
            // Working-hours validation is computed once from the built box and the field path
            // string, then stored as a fixed boolean wrapper.
            result.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(result, "item_RightBoundary_FixedValueDateTime"));

		    // A change posts back by Ajax to IntervalChanged on this controller's area and
		    // controller. It submits the form and blocks it while the request runs.
		    result.OnChange.Add(new MVCViewElementPostBackTrigger()
		        {AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "IntervalChanged", UseAjax = true, BlockForm = true});
		   

			// The node identifier is attached only when the item, its right boundary and the fixed
			// date-time node all exist and the node is enabled. Otherwise NodeId is left
			// unchanged.
			if (item.HasValue && item.Value.RightBoundary.HasValue && item.Value.RightBoundary.Value.FixedValueDateTime != null && item.Value.RightBoundary.Value.FixedValueDateTime.IsEnabled)
			{
				MVCViewElementNodeIdentifier txtFixedValueDateTime1GenPopup = new MVCViewElementNodeIdentifier(item.Value.RightBoundary.Value.FixedValueDateTime);
				// The "_txt_" infix separates this identifier from the box Id, so row 2 gives
				// "dtmbFixedValueDateTime1Gen_txt_2".
				txtFixedValueDateTime1GenPopup.Name = string.Format("dtmbFixedValueDateTime1Gen_txt_{0}", rowIdxIntervals);
				item.Value.RightBoundary.Value.FixedValueDateTime.NodeId = txtFixedValueDateTime1GenPopup;
			}
			
			// The action name passed here matches the IntervalChanged postback target registered
			// above.
			GetServiceActionConfiguration(new string[]{ "EditAssociatedQuestionScaleSupport.IntervalChanged"},result);
			return result;
		}

		public virtual MVCViewTableCell InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreElement(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
		{
			MVCViewTableCell result = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdMatchingScore", rowIdxIntervals),
				CssClass = "IntervalLineCell",
				ParentElement = parent,
			};
			// The children are listed in the order table, from-score, then to-score. Each receives
			// this cell as its parent and the same row index.
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>
			{
				InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreMatchingScoreTableElement(result, item, rowIdxIntervals),
				InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreFromScoreElement(result, item, rowIdxIntervals),
				InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreToScoreElement(result, item, rowIdxIntervals),
			};

			return result;
		}

		public virtual MVCViewTable InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreMatchingScoreTableElement(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
		{
			// Its Id extends the enclosing cell's Id with "_tblMatchingScoreTable", so its
			// uniqueness still rests on the row index.
			MVCViewTable result = new MVCViewTable(null)
			{
				Controller = this,
				
				Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdMatchingScore_tblMatchingScoreTable", rowIdxIntervals),
				CssClass = "TableBoundary",
				ParentElement = parent,
			};
			// The table holds a single row.
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>
			{
				InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreMatchingScoreTableRow1Element(result, item, rowIdxIntervals),
			};

			return result;
		}

		public virtual MVCViewTableRow InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreMatchingScoreTableRow1Element(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
		{
			MVCViewTableRow result = new MVCViewTableRow(null)
			{
				Controller = this,
				Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdMatchingScore_tblMatchingScoreTable_trRow1", rowIdxIntervals),
				ParentElement = parent,
			};

			// Table rows fill Cells rather than ChildElements. This row holds one cell, named
			// Cell2 in its Id.
			result.Cells = new MVCViewTableCellCollection
			{
				InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreMatchingScoreTableRow1Cell2Element(result, item, rowIdxIntervals),
			};

			return result;
		}

		public virtual MVCViewTableCell InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreMatchingScoreTableRow1Cell2Element(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, int rowIdxIntervals)
		{
			MVCViewTableCell result = new MVCViewTableCell(null)
			{
				Controller = this,
				Id = string.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdMatchingScore_tblMatchingScoreTable_trRow1_tdCell2", rowIdxIntervals),
				ParentElement = parent,
			};
			// The innermost cell delegates its content to the matching-score type element builder,
			// passing itself as the parent.
			result.ChildElements = new MVCViewElementCollection<MVCViewElement>
			{
				InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreMatchingScoreTableRow1Cell2MatchingScoreTypeElement(result, item, rowIdxIntervals),
			};

			return result;
		}
	}
}
