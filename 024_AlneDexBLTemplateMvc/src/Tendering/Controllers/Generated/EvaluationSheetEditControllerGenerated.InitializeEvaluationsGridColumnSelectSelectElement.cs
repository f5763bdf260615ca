/*
 * Builds the view elements for three cells of one evaluation row in the evaluations grid: an
 * award-selection radio button, a name span and a state span. The grid is nested under a phase,
 * which is nested under a tab item. Each method receives the column element, the row's value node
 * and the row indexes of the tab item, phase and evaluation row, and folds all three indexes into
 * the element id. Each method creates the element bound to one field of the row and copies any
 * format-string values into a data-sentencevalues attribute. If that field exists and is enabled,
 * the method stamps it with a node identifier carrying the same id. Only the radio button also
 * gets an AJAX click trigger.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ReferenceData.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Newtonsoft.Json;
using System.Web.Mvc;
//MyBeginOfCustomUsings
using System.Web;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.ReferenceData.Mvc.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models.Search;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
//MyEndOfCustomUsings

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Generated Controller for EvaluationSheet
    /// </summary>
	public abstract partial class EvaluationSheetEditControllerGenerated:ProcedureDocumentControllerBase<EvaluationSheetEditModel>
	{
        //MyBeginOfCustomMethods
        //MyEndOfCustomMethods

        public virtual MVCViewRadioButton InitializeEvaluationsGridColumnSelectSelectElement(MVCViewElement columnSelectColumn, ComparativeEvaluationSimpleDataModelValueNode evaluationsGridItem, int rowIdxEvaluationsGrid, EvaluationSheetPhaseModelValueNode phasesItem, int rowIdxPhases, EvaluationSheetItemModelValueNode item, int rowIdxTabItems)
		{
			// Builds the award-selection radio button for one evaluation row. Rows of the same item
			// and phase share one "EvaluationSelection" name, so at most one evaluation per group can be checked. It
			// is enabled only while the sheet is not Closed, the evaluation is Active and the
			// screen is not in the ViewEvaluationSheet perspective.
			var rdbSelect = new MVCViewRadioButton
			{
				Controller = this,
				Id = $"grdEvaluationsGrid_{rowIdxTabItems}_{rowIdxPhases}_tdColumnSelect_rdbSelect_{rowIdxEvaluationsGrid}",
				Name = $"EvaluationSelection_{rowIdxTabItems}_{rowIdxPhases}",
				ValueNode = () => evaluationsGridItem.Value.SelectedToAward,
				IsEnabled = ! Equals(Model.CurrentSheet.Value.BaseState.Value, EvaluationSheetBaseStateDataContract.Closed)&& Equals(evaluationsGridItem.Value.BaseState.Value, ComparativeEvaluationBaseStateDataContract.Active) && ! Equals(Model.CurrentPerspective, EvaluationSheetEditPerspectiveEnum.ViewEvaluationSheet),
				ParentElement = columnSelectColumn,
				Value = new BooleanValueWrapper(true)
			};

            
			// The initializer does not set Text, so this branch runs only if the element itself
			// supplies a format wrapper.
			if (rdbSelect.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				var sentenceValue = rdbSelect.Text as StringFormatValueWrapper;
				
				foreach(var datakey in sentenceValue.Values)
				{
					// Each format value becomes a pair with an empty Key; a value without content
					// is written as an empty string, so the list keeps one entry per placeholder.
					sentenceValues.Add(new { Key= string.Empty, Value = datakey.HasValue? datakey.Value :string.Empty });
				}
				
				// The list is serialized with the helper for HTML attributes, so the JSON can sit
				// inside the attribute markup.
				rdbSelect.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// Clicking sends a GET over AJAX to OnComparativeEvaluationSelected with BlockForm
			// set. The request passes the three identifiers that locate the choice.
			rdbSelect.OnClick.Add(new MVCViewElementCallActionTrigger
			{
				AreaName = AREA_NAME,
				ControllerName = "EvaluationSheetEdit",
				ActionName = "OnComparativeEvaluationSelected",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Get,
				Arguments = new MVCViewArgumentCollection
				{
					new MVCViewArgument
					{
						// The evaluation is sent by its UniqueIdentifier, while the item and phase
						// are sent by their Id values.
						Name = "comparativeEvaluationIdentifier",
						Value = evaluationsGridItem.Value.UniqueIdentifier
					},
					new MVCViewArgument
					{
						Name = "evaluationConfigItemId",
						Value = item.Value.Id
					},
					new MVCViewArgument
					{
						Name = "evaluationConfigPhaseId",
						Value = phasesItem.Value.Id
					}
				}	
            });

			// All three checks must pass before NodeId is assigned: the row has a value,
			// SelectedToAward is not null, and it is enabled. Otherwise NodeId stays unchanged.
			if (evaluationsGridItem.HasValue)
			{
				if (! ReferenceEquals(evaluationsGridItem.Value.SelectedToAward, null))
				{
					if (evaluationsGridItem.Value.SelectedToAward.IsEnabled == true)
					{
						// The identifier's Name repeats the element Id built above. For tab item
						// 1, phase 0 and row 3, both are
						// grdEvaluationsGrid_1_0_tdColumnSelect_rdbSelect_3.
						var selectionIdentifier = new MVCViewElementNodeIdentifier(evaluationsGridItem.Value.SelectedToAward)
						{
							Name = $"grdEvaluationsGrid_{rowIdxTabItems}_{rowIdxPhases}_tdColumnSelect_rdbSelect_{rowIdxEvaluationsGrid}"
						};
						
						evaluationsGridItem.Value.SelectedToAward.NodeId = selectionIdentifier;
					}
				}
			}
			// The action key is written as controller.action and matches the trigger registered
			// above. The button is passed along with it.
			GetServiceActionConfiguration(new string[] { "EvaluationSheetEdit.OnComparativeEvaluationSelected" }, rdbSelect);
			 
			return rdbSelect;
		}
		
		/// <summary>
		/// Builds the read-only span that shows the evaluation's name in the name column.
		/// </summary>
		public virtual MVCViewSpan InitializeColumnNameP2GenTitleElement(MVCViewElement columnNameColumn, ComparativeEvaluationSimpleDataModelValueNode evaluationsGridItem, int rowIdxEvaluationsGrid, EvaluationSheetPhaseModelValueNode phasesItem, int rowIdxPhases, EvaluationSheetItemModelValueNode item, int rowIdxTabItems)
		{
			// Text is set only when the row and its Name both have values. Otherwise it is null
			// and the format branch below is skipped. ValueNode is a lambda, so Value is read only
			// when the binding is evaluated.
			var spnTitle = new MVCViewSpan
			{
				Controller = this,
				Id = $"tdColumnNameP2Gen_{rowIdxTabItems}_{rowIdxPhases}_spnTitle_{rowIdxEvaluationsGrid}",
				ValueNode = () => evaluationsGridItem.Value.Name,
				Text = evaluationsGridItem.HasValue && evaluationsGridItem.Value.Name.HasValue?evaluationsGridItem.Value.Name:null,
				ParentElement = columnNameColumn
			};

            
			if (spnTitle.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				var sentenceValue = spnTitle.Text as StringFormatValueWrapper;
				
				foreach(var datakey in sentenceValue.Values)
				{
					sentenceValues.Add(new { Key= string.Empty, Value = datakey.HasValue? datakey.Value :string.Empty });
				}
				
				spnTitle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// Uses the same three-step guard as the radio button, this time on Name. The
			// identifier name equals the span Id, for example tdColumnNameP2Gen_1_0_spnTitle_3.
			if (evaluationsGridItem.HasValue)
			{
				if (! ReferenceEquals(evaluationsGridItem.Value.Name, null))
				{
					if (evaluationsGridItem.Value.Name.IsEnabled == true)
					{
						var nameIdentifier = new MVCViewElementNodeIdentifier(evaluationsGridItem.Value.Name)
						{
							Name = $"tdColumnNameP2Gen_{rowIdxTabItems}_{rowIdxPhases}_spnTitle_{rowIdxEvaluationsGrid}"
						};
						
						evaluationsGridItem.Value.Name.NodeId = nameIdentifier;
					}
				}
			}
			return spnTitle;
		}
		
		/// <summary>
		/// Builds the span that shows the evaluation's state label in the state column.
		/// </summary>
		public virtual MVCViewSpan InitializeStateLabelP2GenStateElement(MVCViewElement stateLabelColumn, ComparativeEvaluationSimpleDataModelValueNode evaluationsGridItem, int rowIdxEvaluationsGrid, EvaluationSheetPhaseModelValueNode phasesItem, int rowIdxPhases, EvaluationSheetItemModelValueNode item, int rowIdxTabItems)
		{
			// StateLabel follows the same rule: it becomes the Text only when both the row and the
			// label have values.
			var spnState = new MVCViewSpan
			{
				Controller = this,
				Id = $"tdStateLabelP2Gen_{rowIdxTabItems}_{rowIdxPhases}_spnState_{rowIdxEvaluationsGrid}",
				ValueNode = () => evaluationsGridItem.Value.StateLabel,
				Text = evaluationsGridItem.HasValue && evaluationsGridItem.Value.StateLabel.HasValue?evaluationsGridItem.Value.StateLabel:null,
				ParentElement = stateLabelColumn
			};

            
			// If the label is a format wrapper, its placeholder values are exposed through
			// data-sentencevalues in the same way as the other elements.
			if (spnState.Text is StringFormatValueWrapper)
			{
				List<object> sentenceValues = new List<object>();
				var sentenceValue = spnState.Text as StringFormatValueWrapper;
				
				foreach(var datakey in sentenceValue.Values)
				{
					sentenceValues.Add(new { Key= string.Empty, Value = datakey.HasValue? datakey.Value :string.Empty });
				}
				
				spnState.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
			}
			// The label field is linked to this span only when it exists and is enabled.
			if (evaluationsGridItem.HasValue)
			{
				if (! ReferenceEquals(evaluationsGridItem.Value.StateLabel, null))
				{
					if (evaluationsGridItem.Value.StateLabel.IsEnabled == true)
					{
						var stateLabelIdentifier = new MVCViewElementNodeIdentifier(evaluationsGridItem.Value.StateLabel)
						{
							Name = $"tdStateLabelP2Gen_{rowIdxTabItems}_{rowIdxPhases}_spnState_{rowIdxEvaluationsGrid}"
						};
						
						evaluationsGridItem.Value.StateLabel.NodeId = stateLabelIdentifier;
					}
				}
			}
			// The caller attaches the returned span to the state column.
			return spnState;
		}
	}
}
