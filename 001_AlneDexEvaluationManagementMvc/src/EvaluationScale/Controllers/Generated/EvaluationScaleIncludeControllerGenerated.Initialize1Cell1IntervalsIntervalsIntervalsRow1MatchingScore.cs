/*
 * Builds the view-element subtree for the matching-score cell of one interval row in a repeated
 * list. The cell holds a nested one-row, one-cell table with a radio button group bound to the
 * interval's matching-score definition type, followed by from-score and to-score tables. Each
 * Initialize method creates one element, sets the passed element as its parent, puts the row index
 * into its Id so ids differ between rows, builds its children through the next Initialize method
 * and returns the element for the caller to add. Clicking the radio group posts back to the
 * IntervalChanged action over Ajax, and its options come from the model's filtered score
 * definition types.
 */
namespace AlneDex.EvaluationManagement.Mvc.EvaluationScale.Controllers.Generated
{
	using System;
	using Fenlalio.CommonLibrary.Collections;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.Serialization;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.RendererModel;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
	
	using Models = AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models;
	
	/// <summary>
	/// 	Generated Controller Base: EvaluationScaleIncludeController for Model: AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleIncludeModel
	/// </summary>
	public abstract partial class EvaluationScaleIncludeControllerGenerated : EvaluationManagementControllerBase<AlneDex.EvaluationManagement.Mvc.EvaluationScale.Models.EvaluationScaleIncludeModel>
	{
		/// <summary>
		/// Creates the outer cell and adds its three child tables in a fixed order: matching-score
		/// table, from-score table, then to-score table. Each child is created with this cell as
		/// its parent before it is added. For rowIdxIntervals 3, the Id becomes
		/// "tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_3_tdMatchingScore".
		/// </summary>
		public virtual MVCViewTableCell InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreElement(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, Int32 rowIdxIntervals)
		{
			MVCViewTableCell intervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreElement =  new MVCViewTableCell()
			{
				Controller = this,
				Id = String.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdMatchingScore", rowIdxIntervals),
				CssClass = "IntervalLineCell",
				ParentElement = parent,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			
			MVCViewTable matchingScoreTableElement = InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreMatchingScoreTableElement(intervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreElement, item, rowIdxIntervals);
			intervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreElement.ChildElements.Add(matchingScoreTableElement);
			
			MVCViewTable fromScoreElement = InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreFromScoreElement(intervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreElement, item, rowIdxIntervals);
			intervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreElement.ChildElements.Add(fromScoreElement);
			
			MVCViewTable toScoreElement = InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreToScoreElement(intervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreElement, item, rowIdxIntervals);
			intervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreElement.ChildElements.Add(toScoreElement);
			return intervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreElement;
		}
		
		/// <summary>
		/// The matching-score table gets exactly one row. Its Id extends the cell's Id with
		/// "_tblMatchingScoreTable", so the row index stays part of every nested id.
		/// </summary>
		public virtual MVCViewTable InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreMatchingScoreTableElement(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, Int32 rowIdxIntervals)
		{
			MVCViewTable intervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreMatchingScoreTableElement =  new MVCViewTable()
			{
				Controller = this,
				Id = String.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdMatchingScore_tblMatchingScoreTable", rowIdxIntervals),
				CssClass = "TableBoundary",
				ParentElement = parent,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			
			MVCViewTableRow trRow1Element = InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreMatchingScoreTableRow1Element(intervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreMatchingScoreTableElement, item, rowIdxIntervals);
			intervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreMatchingScoreTableElement.ChildElements.Add(trRow1Element);
			return intervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreMatchingScoreTableElement;
		}
		
		/// <summary>
		/// A row keeps its children in Cells rather than ChildElements, so the single cell is added
		/// there.
		/// </summary>
		public virtual MVCViewTableRow InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreMatchingScoreTableRow1Element(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, Int32 rowIdxIntervals)
		{
			MVCViewTableRow trRow1Element =  new MVCViewTableRow()
			{
				Controller = this,
				Id = String.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdMatchingScore_tblMatchingScoreTable_trRow1", rowIdxIntervals),
				ParentElement = parent,
				Cells = new MVCViewTableCellCollection()
			};
			
			MVCViewTableCell tdCell2Element = InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreMatchingScoreTableRow1Cell2Element(trRow1Element, item, rowIdxIntervals);
			trRow1Element.Cells.Add(tdCell2Element);
			return trRow1Element;
		}
		
		/// <summary>
		/// This cell's only child is the radio button group for the definition type.
		/// </summary>
		public virtual MVCViewTableCell InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreMatchingScoreTableRow1Cell2Element(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, Int32 rowIdxIntervals)
		{
			MVCViewTableCell tdCell2Element =  new MVCViewTableCell()
			{
				Controller = this,
				Id = String.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdMatchingScore_tblMatchingScoreTable_trRow1_tdCell2", rowIdxIntervals),
				ParentElement = parent,
				ChildElements = new MVCViewElementCollection<MVCViewElement>()
			};
			
			MVCViewRadioButtonGroup matchingScoreTypeElement = InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreMatchingScoreTableRow1Cell2MatchingScoreTypeElement(tdCell2Element, item, rowIdxIntervals);
			tdCell2Element.ChildElements.Add(matchingScoreTypeElement);
			return tdCell2Element;
		}
		
		/// <summary>
		/// Id and Name use the same row-specific string, so each interval row posts its own field
		/// rather than sharing one radio group across rows.
		/// </summary>
		public virtual MVCViewRadioButtonGroup InitializeIntervalsRow1Cell1IntervalsIntervalsIntervalsRow1MatchingScoreMatchingScoreTableRow1Cell2MatchingScoreTypeElement(MVCViewElement parent, EvaluationScaleIntervalModelValueNode item, Int32 rowIdxIntervals)
		{
			MVCViewRadioButtonGroup matchingScoreTypeElement =  new MVCViewRadioButtonGroup()
			{
				Controller = this,
				Id = String.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdMatchingScore_tblMatchingScoreTable_trRow1_tdCell2_rdbgMatchingScoreType", rowIdxIntervals),
				Name = String.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdMatchingScore_tblMatchingScoreTable_trRow1_tdCell2_rdbgMatchingScoreType", rowIdxIntervals),
				ValueNode = () => item.Value.MatchingScore.Value.DefinitionType,
				ParentElement = parent
			};
			// Any click on the group sends an Ajax postback to IntervalChanged in this
			// controller's area. BypassFormSubmit is false and BlockForm is true.
			matchingScoreTypeElement.OnClick.Add(
				new MVCViewElementPostBackTrigger
				{
					AreaName = AreaName,
					ControllerName = ControllerName,
					BypassFormSubmit = false,
					ActionName = "IntervalChanged",
					UseAjax = true,
				 	BlockForm = true
				}
			);
			// Options are laid out vertically.
			matchingScoreTypeElement.DisplayVertical = true;
			// Creates one radio button per entry in Model.FilteredScoreDefinitionTypes. Each
			// button's screen code is "Marketplace.TenderingSupport.ScoreDefinitionType." followed
			// by the option's text, and its posted value is the enum's integer as a string; an
			// option whose integer is 2 posts "2". A button is checked only when the interval's
			// DefinitionType has a value equal to that option. If DefinitionType is empty, no
			// button is checked. The screen code prefix is then recorded in IncludedScreenCodes
			// through AddIfNew on every call.
			matchingScoreTypeElement.ItemCreator = new MVCViewRadioButtonPrimitiveValueNodeCollectionCreator<ScoreDefinitionTypeValueNode, Nullable<AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScoreDefinitionTypeDataContract>>(
				Model.FilteredScoreDefinitionTypes,
				new MVCViewRadioButtonCreator<ScoreDefinitionTypeValueNode>(
					(itemMatchingScoreType) =>
					new MVCViewRadioButton("Marketplace.TenderingSupport.ScoreDefinitionType." + @itemMatchingScoreType.Value.ToString())
					{
						Text = new StringValueWrapper(itemMatchingScoreType.Value.ToString()),
						Value = new StringValueWrapper(((Int32)@itemMatchingScoreType.Value.Value).ToString()),
						Checked = item.Value.MatchingScore.Value.DefinitionType.HasValue && item.Value.MatchingScore.Value.DefinitionType.Value.Equals(itemMatchingScoreType.Value)
					}
				)
			);IncludedScreenCodes.AddIfNew("Marketplace.TenderingSupport.ScoreDefinitionType");
			// Each condition guards the dereference in the next one, so the identifier is attached
			// only to a definition-type node that exists and is enabled.
			if(item.HasValue
				&& item.Value.MatchingScore.HasValue
				&& item.Value.MatchingScore.Value.DefinitionType != null
				&& item.Value.MatchingScore.Value.DefinitionType.IsEnabled)
			{
				// The identifier wraps the definition-type node itself and takes the radio group's
				// Name. This ties the model node to this row's posted field.
				MVCViewElementNodeIdentifier matchingScoreTypeTempIdentifier = new MVCViewElementNodeIdentifier (item.Value.MatchingScore.Value.DefinitionType );
				matchingScoreTypeTempIdentifier.Name = String.Format("tblIntervals_trRow1_tdCell1_tblIntervals_rptIntervals_rpteIntervals_trRow1_{0}_tdMatchingScore_tblMatchingScoreTable_trRow1_tdCell2_rdbgMatchingScoreType", rowIdxIntervals);
				// Stores the identifier on the shared model node, so this method changes the item
				// passed in, not just the returned view element.
				item.Value.MatchingScore.Value.DefinitionType.NodeId = matchingScoreTypeTempIdentifier;
			}
			// Passes the "EvaluationScaleInclude.IntervalChanged" key, which matches the action of
			// the click trigger above, together with the radio group.
			GetServiceActionConfiguration(new string[] {"EvaluationScaleInclude.IntervalChanged"}, matchingScoreTypeElement);
			return matchingScoreTypeElement;
		}
		
	}
}
