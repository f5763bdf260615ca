/*
 * Builds the scale column of the flat tree on evaluation configuration screens: a header cell with
 * the column title and, for each criterion row, a view of the criterion's relative evaluation
 * scale. When every interval of the scale has a score definition type, the row gets a graph of the
 * scale. Otherwise it gets the label of the scale's first formula score. Both cases are followed
 * by a hidden details panel that lists the intervals. The scale and the variables come from the
 * edit controller's model when the cell's controller is an EvaluationConfigEditController, and
 * from the CurrentEvalItem property when it is an EvaluationConfigViewController.
 * AddIntervalsDetails builds the toggle link, the container and the interval grid, and calls
 * AddContentToBoundaryCell for each boundary cell. Every element id is derived from the
 * criterion's unique identifier, so the client scripts can find the container of each row.
 */
using System;
using System.Linq;
using static AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Services.Contracts.Core;

namespace AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.RequestEvaluation
{
	/// <summary>
	/// Cell creator for one column of the flat tree. Besides the column title, its only state is
	/// the evaluation item used on view screens, so the same instance serves every row.
	/// </summary>
	[Serializable]
	public class EvaluationCriteriaScaleCellCreator : IMVCViewFlatTreeContextCellCreator
	{
		/// <summary>
		/// Shown as the only content of the header cell.
		/// </summary>
		public TranslatorValueWrapper ColumnTitle { get; set; }
		/// <summary>
		/// Used as the source of scales and variables only for EvaluationConfigViewController. For
		/// EvaluationConfigEditController it is ignored in favour of the controller model's current
		/// item.
		/// </summary>
		public EvaluationConfigItemModelValueNode CurrentEvalItem { get; set; }
		/// <summary>
		/// Any existing child elements of the header cell are replaced by a single span, so calling
		/// this twice does not duplicate the title.
		/// </summary>
		public void AddHeaderContent(MVCViewTableHeaderCell cell)
		{
			cell.CssClass = "NoBreakLine LeftSeparator";
			cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			MVCViewSpan span = new MVCViewSpan();
			span.Text = ColumnTitle;
			cell.ChildElements.Add(span);
		}
		/// <summary>
		/// Returns the variables that AddContentToBoundaryCell uses to resolve boundaries taken
		/// from previous answers. For any other controller type it returns null.
		/// </summary>
		private NodeBase<MathFunctionVariableModelValueNode> GetVariables (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller)
		{
			// On edit screens the item being edited lives in the controller's model, so the
			// model's current item is read instead of the property.
			if (controller is EvaluationConfigEditController)
			{
				return ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigEditModel>)(EvaluationConfigEditController)controller).Model.CurrentEvalItem.Value.Variables.Value;
			}
			if (controller is EvaluationConfigViewController)
			{
				return CurrentEvalItem.Value.Variables.Value;
			}
			return null;
		}
		
		/// <summary>
		/// Uses the same controller dispatch as GetVariables. A null result leaves the criterion
		/// without a scale, so the row cell stays empty.
		/// </summary>
		private AlneDex.Mvc.Marketplace.TenderingSupport.Models.RelativeEvaluationScaleModelValueNodeCollectionValueNode GetScales (Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase controller)
		{
			if (controller is EvaluationConfigEditController)
			{
				return ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationConfigEditModel>)(EvaluationConfigEditController)controller).Model.CurrentEvalItem.Value.Scales;
			}
			if (controller is EvaluationConfigViewController)
			{
				return CurrentEvalItem.Value.Scales;
			}
			return null;
		}
		public void AddRowContent(MVCViewTableCell cell, MVCViewFlatTreeRowData rowData)
		{
			// The class is appended rather than assigned, so classes already set by the tree are
			// kept; the leading space separates them.
			cell.CssClass += " LeftSeparator";
			// Only criterion rows get content. Other rows keep just the separator class.
			if (rowData.RowCreator is EvaluationCriteriaModelRowCreator)
			{
				EvaluationCriteriaModelRowCreator creator = (EvaluationCriteriaModelRowCreator) rowData.RowCreator;
				cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				EvaluationConfigCriterionModel criteria = creator.Tag;
				// Dots become underscores so that the id can be used in HTML ids and in jQuery
				// selectors, where a dot would be read as a class selector. Example: "1.2.3" gives
				// "graph_1_2_3" and "1_2_3_container".
				string idHtml = criteria.UniqueIdentifier.Value.Replace(".", "_");
				NodeBase<MathFunctionVariableModelValueNode> variables = GetVariables (cell.Controller);
				var scales = GetScales (cell.Controller);
				RelativeEvaluationScaleModelValueNode scale = null;
				if (scales != null)
				{
					// Both the wrapper and the nullable inside it must hold a value before ids are
					// compared. If no scale has a matching Id, scale stays null.
					if (criteria.ScaleId.HasValue)
					{
						if (criteria.ScaleId.Value.HasValue)
						{
							scale = scales.Value.ChildNodes.FirstOrDefault((RelativeEvaluationScaleModelValueNode o)=>o.Value.Id.Value.Value == criteria.ScaleId.Value.Value);
						}
					}
					
				}
				// A found scale starts as acceptable. The loop below clears the flag at the first
				// interval without a score definition type. A scale with no intervals value keeps
				// the flag and is graphed.
				bool isScaleOk = scale != null;
				if (scale != null && scale.HasValue && scale.Value.Intervals.HasValue)
				{
					//it has scale
					foreach (var interval in scale.Value.Intervals.Value.ChildNodes)
					{
						if (!(interval.HasValue && interval.Value.MatchingScore.HasValue && interval.Value.MatchingScore.Value.DefinitionType.HasValue))
						{
							isScaleOk = false;
							break;
						}
					}
					
				}
				if (isScaleOk)
				{
					// The graph is 400 by 200 pixels and gets a per-criterion id, so that several
					// criterion rows can be shown in the same table.
					Fenlalio.BI.MvcLib.Graphs.MVCViewGraphElement graph = AlneDex.BLTemplate.Mvc.Tendering.Controllers.EvaluationScaleGraphHelper.CreateGraph (scale.Value, variables, System.Web.UI.WebControls.Unit.Pixel (400), System.Web.UI.WebControls.Unit.Pixel (200), 0);
					graph.Id = string.Format ("graph_{0}", idHtml);	 
					graph.Controller = cell.Controller;
					graph.DisplayHeader = BooleanValueWrapper.FALSE;	
					graph.ForceInitialize = true;
					// Only view screens force the detail view mode. Edit screens keep the graph's
					// default mode.
					if (graph.Controller is EvaluationConfigViewController)
					{
						graph.ForceViewMode = MVCViewElementViewMode.DetailView;
					}
					cell.ChildElements.Add(graph);
					// The interval details are placed after the graph inside the same cell.
					AddIntervalsDetails(cell, idHtml, variables, scale);
				}
				else
				{
					// A null scale leaves the freshly created child collection empty. A non-null
					// scale reaches this branch only when the check loop above ran and found an
					// incomplete interval, which means Intervals has a value here.
					if (scale != null)
					{
						MVCViewSpan formulaText = new MVCViewSpan();
						formulaText.CssClass = "Bold";
						formulaText.Controller = cell.Controller;
						formulaText.Text = TenderingMessages.Formula;
						cell.ChildElements.Add(formulaText);
						
						EvaluationScaleIntervalModelValueNode intervalWithFormula = null;
						// Picks the first interval whose score type is Formula and skips
						// incomplete intervals. Example: intervals with types DirectValue,
						// missing, Formula, Formula select the third one.
						foreach (var interval in scale.Value.Intervals.Value.ChildNodes)
						{
							if (interval.HasValue && interval.Value.MatchingScore.HasValue && interval.Value.MatchingScore.Value.DefinitionType.HasValue)
							{
								if (interval.Value.MatchingScore.Value.DefinitionType.Value.Value == AlneDex.Services.Marketplace.Contracts.TenderingSupport.ScoreDefinitionTypeDataContract.Formula)
								{
									intervalWithFormula = interval;
									break;
								}
							}
						}
						// The span is added even without text when no formula interval exists, so
						// the cell always shows the bold label followed by this span.
						MVCViewSpan breakLine = new MVCViewSpan();
						breakLine.Controller = cell.Controller;
						if (intervalWithFormula != null && intervalWithFormula.HasValue && intervalWithFormula.Value.MatchingScore.HasValue)
						{
							breakLine.Text = intervalWithFormula.Value.MatchingScore.Value.MathFunctionLabel;
						}
						cell.ChildElements.Add(breakLine);
						AddIntervalsDetails(cell, idHtml, variables, scale);
					}
				}
			}
		}
		
		/// <summary>
		/// Does nothing when the scale has no intervals value or an empty interval list. Otherwise
		/// it appends a separator, a Detail link and a hidden container holding a Close link and
		/// the interval grid. Being static, it uses only its arguments.
		/// </summary>
		public static void AddIntervalsDetails(MVCViewCompositeElement<MVCViewElement> cell, string idHtml, NodeBase<MathFunctionVariableModelValueNode> variables, AlneDex.Mvc.Marketplace.TenderingSupport.Models.RelativeEvaluationScaleModelValueNode scale)
		{
			if (scale.Value.Intervals.HasValue && scale.Value.Intervals.Value.ChildNodesCount > 0)
			{
				//hr
				MVCViewBreakline breakLine = new MVCViewBreakline();
				cell.ChildElements.Add(breakLine);
				//link show/hide
				MVCViewLink link = new MVCViewLink();
				// Ids follow the pattern "<idHtml>_details", "<idHtml>_container" and
				// "<idHtml>_close", one set per criterion row.
				link.Id = string.Format("{0}_details", idHtml);
				link.CssClass = "EvaluationScaleDetailsLink";
				link.Controller = cell.Controller;
				link.Text = new TranslatorValueWrapper()
				{
					ScreenCode = "Global.Actions.Detail",
					ScopeCode = SentenceTypeDataContract.Unknown,
					DefaultValue = new StringValueWrapper("Detail")
				};
				cell.ChildElements.Add(link);
				
				//div container
				MVCViewDiv divContainer = new MVCViewDiv();
				divContainer.Id = string.Format("{0}_container", idHtml);
				// The container starts with the Hidden class. The Detail link's first trigger and
				// the Close link's trigger both call toggleElementVisibility with this container's
				// client id, so the two links act on the same element.
				divContainer.CssClass = "EvaluationScaleDetails Hidden";
				divContainer.Controller = cell.Controller;
				divContainer.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				cell.ChildElements.Add(divContainer);
				link.OnClick.Add(
					new MVCViewElementJavascriptMethodCallTrigger()
					{ 
						MethodName = "toggleElementVisibility",
						Arguments = new MVCViewArgumentCollection(
							new MVCViewArgument[]{ new MVCViewArgument
								{ Value = new MVCViewLiteralArgumentValue(divContainer.ClientId) }
							}
						)
	        		}
				);
				// The second trigger passes JavaScript expressions to positionDivBellowObj: the
				// clicked link, the container element looked up by its client id, the negated
				// jQuery width of the container, and -300.
				link.OnClick.Add(
					new MVCViewElementJavascriptMethodCallTrigger()
					{ 
						MethodName = "positionDivBellowObj",
						Arguments = new MVCViewArgumentCollection(
							new MVCViewArgument[]{ 
								new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("this"){AvoidCommas = true } },
								new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("document.getElementById('" + divContainer.ClientId + "')"){AvoidCommas = true} },
								new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("-$('#" + divContainer.ClientId + "').width()"){AvoidCommas = true} },
								new MVCViewArgument { Value = new MVCViewLiteralArgumentValue("-300"){AvoidCommas = true} }
							}
						)
	        		}
				);
				// A one-row, one-cell layout table whose cell stacks the Close link above the
				// interval grid.
				MVCViewTable mainTable = new MVCViewTable();
				mainTable.Controller = cell.Controller;
				divContainer.ChildElements.Add(mainTable);
				mainTable.Rows = new MVCViewTableRowCollection();
				MVCViewTableRow mainTableRow = new MVCViewTableRow();
				mainTableRow.Controller = cell.Controller;
				mainTable.Rows.Add(mainTableRow);
				mainTableRow.Cells = new MVCViewTableCellCollection();
				MVCViewTableCell mainTableCell = new MVCViewTableCell();
				mainTableCell.CssClass = "AlignTop";
				mainTableCell.Id = string.Format("cell1Intervals_{0}", idHtml);
				mainTableCell.Controller = cell.Controller;
				mainTableCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				mainTableRow.Cells.Add(mainTableCell);
				
				
				//link close
				MVCViewLink linkClose = new MVCViewLink();
				linkClose.Id = string.Format("{0}_close", idHtml);
				linkClose.CssClass = "EvaluationScaleDetailsLink";
				linkClose.Controller = cell.Controller;
				linkClose.Text = new TranslatorValueWrapper
				{
					ScreenCode = "Global.Actions.Close",
					ScopeCode = SentenceTypeDataContract.Unknown,
					DefaultValue = new StringValueWrapper("Close")
				};
				mainTableCell.ChildElements.Add(linkClose);
				linkClose.OnClick.Add(
					new MVCViewElementJavascriptMethodCallTrigger()
					{
						MethodName = "toggleElementVisibility",
						Arguments = new MVCViewArgumentCollection(
							new MVCViewArgument[]{
								new MVCViewArgument
								{
									Value = new MVCViewLiteralArgumentValue(divContainer.ClientId)
								}
							}
						)
	        		}
				);
				
				MVCViewTable table = new MVCViewTable();
				table.CssClass = "FenlalioGrid";
				table.Id = string.Format("tblIntervals_{0}", idHtml);
				table.Controller = cell.Controller;
				table.Rows = new MVCViewTableRowCollection();
				//header
				mainTableCell.ChildElements.Add(table);
				// The number of columns depends on the scale. Manual input shows only Score. List
				// input, Numeric definition, or AssignLabelsToScores set to true show Input and
				// Score. Any other case shows left boundary, right boundary and Score. The header
				// and the data rows below use the same two flags, so their column counts match.
				bool canHaveLabel = scale.Value.InputType.Value.Value != ScaleInputTypeDataContract.Manual;
				bool assignLabel = canHaveLabel && scale.Value.InputType.Value.Value != ScaleInputTypeDataContract.List && scale.Value.DefinitionType.Value.Value != ScaleDefinitionTypeDataContract.Numeric && !scale.Value.AssignLabelsToScores.Value.Value;
				MVCViewTableRow headerRowIntervals = new MVCViewTableRow();
				headerRowIntervals.Id = string.Format("rowIntervalsHeader_{0}", idHtml);
				headerRowIntervals.CssClass = "GridHeader";
				headerRowIntervals.Controller = cell.Controller;
				headerRowIntervals.Cells = new MVCViewTableCellCollection();
				table.Rows.Add(headerRowIntervals);
				if (canHaveLabel)
				{	
					MVCViewTableCell headerCellLeftOperator = new MVCViewTableCell();
					headerCellLeftOperator.Controller = cell.Controller;
					headerCellLeftOperator.ChildElements = new MVCViewElementCollection<MVCViewElement>();	
					headerRowIntervals.Cells.Add(headerCellLeftOperator);
					MVCViewSpan headerLeftOperator = new MVCViewSpan();
					// The first column's header reads as a left boundary only when a right
					// boundary column follows it. Otherwise it is labelled as the input.
					if (assignLabel)
					{
						headerLeftOperator.Text = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.FlatTreeRowCreatorsInputLeftBoundaryText;
					}
					else
					{
						headerLeftOperator.Text = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.FlatTreeRowCreatorsInputText;
					}
					headerCellLeftOperator.ChildElements.Add(headerLeftOperator);
				}
				if (assignLabel)
				{
					MVCViewTableCell headerCellRightOperator = new MVCViewTableCell();
					headerCellRightOperator.Controller = cell.Controller;
					headerCellRightOperator.ChildElements = new MVCViewElementCollection<MVCViewElement>();		
					headerRowIntervals.Cells.Add(headerCellRightOperator);
					MVCViewSpan headerRightOperator = new MVCViewSpan();
					headerRightOperator.Text = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.FlatTreeRowCreatorsInputRightBoundaryText;
					headerCellRightOperator.ChildElements.Add(headerRightOperator);
				}
				MVCViewTableCell headerCellScore = new MVCViewTableCell();
				headerCellScore.Controller = cell.Controller;
				headerCellScore.ChildElements = new MVCViewElementCollection<MVCViewElement>();		
				headerRowIntervals.Cells.Add(headerCellScore);
				MVCViewSpan headerScore = new MVCViewSpan();
				headerScore.Text = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.FlatTreeRowCreatorsScoreText;
				// Floated right with the same padding as the DirectValue score boxes, so the
				// header lines up with them.
				headerScore.Attributes ["style"] = "float: right;padding-right: 14px;";
				headerCellScore.ChildElements.Add(headerScore);
				foreach (var interval in scale.Value.Intervals.Value.ChildNodes)
				{
					MVCViewTableRow rowInterval = new MVCViewTableRow();
					// The interval id makes each row id unique within the grid, for example
					// "rowIntervals_1_2_3_7" for interval 7 of criterion "1.2.3".
					rowInterval.Id = string.Format("rowIntervals_{0}_{1}", idHtml, interval.Value.Id.Value.Value);
					rowInterval.Controller = cell.Controller;
					rowInterval.Cells = new MVCViewTableCellCollection();
					table.Rows.Add(rowInterval);
					
					//left
					if (canHaveLabel)
					{
						MVCViewTableCell cellLeft = new MVCViewTableCell();
						cellLeft.Controller = cell.Controller;
						cellLeft.ChildElements = new MVCViewElementCollection<MVCViewElement>();
						rowInterval.Cells.Add(cellLeft);
						EvaluationScaleIntervalBoundaryModelValueNode leftBoundary = interval.Value.LeftBoundary;
						AddContentToBoundaryCell (variables, cellLeft, leftBoundary);
						// AddContentToBoundaryCell adds at most one element, so index 0 is the
						// boundary value whenever anything was added. An unresolved boundary
						// leaves the cell empty.
						if (cellLeft.ChildElements.Count > 0)
						{
							cellLeft.ChildElements [0].Attributes ["style"] = "float: right;padding-right: 3px;";
						}
					}
					//right
					if (assignLabel)
					{
						MVCViewTableCell cellRight = new MVCViewTableCell();
						cellRight.Controller = cell.Controller;
						cellRight.ChildElements = new MVCViewElementCollection<MVCViewElement>();
						rowInterval.Cells.Add(cellRight);
						EvaluationScaleIntervalBoundaryModelValueNode rightBoundary = interval.Value.RightBoundary;
						AddContentToBoundaryCell (variables, cellRight, rightBoundary);
						if (cellRight.ChildElements.Count > 0)
						{
							cellRight.ChildElements [0].Attributes ["style"] = "float: right;padding-right: 3px;";
						}
					}
					//score
					MVCViewTableCell cellScore = new MVCViewTableCell();
					cellScore.Controller = cell.Controller;
					cellScore.CssClass = "NoBreakLine";
					cellScore.ChildElements = new MVCViewElementCollection<MVCViewElement>();
					rowInterval.Cells.Add(cellScore);
					EvaluationScaleIntervalScoreModelValueNode matchingScore = interval.Value.MatchingScore;
					// A missing score or score type leaves the score cell empty. Each type is
					// rendered differently: DirectValue as one read-only box, DirectFormula as a
					// From/To block, and Formula as its function label.
					if (matchingScore != null && matchingScore.HasValue && matchingScore.Value.DefinitionType.HasValue)
					{
						if (matchingScore.Value.DefinitionType.Value == ScoreDefinitionTypeDataContract.DirectValue)
						{
							//from score
							MvcViewNumericBox cellScoreValue = new MvcViewNumericBox();
							cellScoreValue.IsEnabled = false;
							// Read-only boxes with two decimal digits and a percentage mask. The
							// same settings are used for every numeric value in this grid.
							cellScoreValue.DecimalDigits = new ShortValueWrapper((short)2);
							cellScoreValue.MaskType = NumberDataMask.Percentage;
							cellScoreValue.Value = matchingScore.Value.FromValueNumeric;
							cellScore.ChildElements.Add(cellScoreValue);
							cellScoreValue.Attributes ["style"] = "float: right;padding-right: 14px;";
						}
						else if (matchingScore.Value.DefinitionType.Value == ScoreDefinitionTypeDataContract.DirectFormula)
						{
							// A nested two-by-two table. The first row holds the From label and
							// the from value, and the second row holds the To label and the to
							// value.
							MVCViewTable tableFrom = new MVCViewTable();
							tableFrom.ChildElements = new MVCViewElementCollection<MVCViewElement>();
							cellScore.ChildElements.Add(tableFrom);
							MVCViewTableRow tableFromRow = new MVCViewTableRow();
							tableFromRow.ChildElements = new MVCViewElementCollection<MVCViewElement>();
							tableFrom.ChildElements.Add(tableFromRow);
							
							MVCViewTableCell cellFrom = new MVCViewTableCell();
							cellFrom.ChildElements = new MVCViewElementCollection<MVCViewElement>();
							tableFromRow.ChildElements.Add(cellFrom);
							//from
							MVCViewTableCell cellFrom2 = new MVCViewTableCell();
							cellFrom2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
							tableFromRow.ChildElements.Add(cellFrom2);
							
							MVCViewTableRow tableToRow = new MVCViewTableRow();
							tableToRow.ChildElements = new MVCViewElementCollection<MVCViewElement>();
							tableFrom.ChildElements.Add(tableToRow);
							MVCViewTableCell cellTo = new MVCViewTableCell();
							cellTo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
							tableToRow.ChildElements.Add(cellTo);
							MVCViewTableCell cellTo2 = new MVCViewTableCell();
							cellTo2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
							tableToRow.ChildElements.Add(cellTo2);
							
							MVCViewSpan labelFrom = new MVCViewSpan();
							labelFrom.Text = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.FlatTreeRowCreatorsFromText;
							cellFrom.ChildElements.Add(labelFrom);
							MvcViewNumericBox cellFromValue = new MvcViewNumericBox();
							cellFromValue.IsEnabled = false;
							cellFromValue.DecimalDigits = new ShortValueWrapper((short)2);
							cellFromValue.MaskType = NumberDataMask.Percentage;
							cellFromValue.Value = matchingScore.Value.FromValueNumeric;
							cellFrom2.ChildElements.Add(cellFromValue);
							cellFromValue.Attributes ["style"] = "float:right";
							MVCViewSpan labelTo = new MVCViewSpan();
							labelTo.Text = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.FlatTreeRowCreatorsToText;
							cellTo.ChildElements.Add(labelTo);
							MvcViewNumericBox cellToValue = new MvcViewNumericBox();
							cellToValue.IsEnabled = false;
							cellToValue.DecimalDigits = new ShortValueWrapper((short)2);
							cellToValue.Value = matchingScore.Value.ToValueNumeric;
							cellToValue.MaskType = NumberDataMask.Percentage;
							cellTo2.ChildElements.Add(cellToValue);
							cellToValue.Attributes ["style"] = "float:right";
						}
						else if (matchingScore.Value.DefinitionType.Value == ScoreDefinitionTypeDataContract.Formula)
						{
							// The same bold Formula label as in AddRowContent, followed by the
							// function's label text.
							MVCViewSpan formulaText = new MVCViewSpan();
							formulaText.CssClass = "Bold";
							formulaText.Text = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages.Formula;
							cellScore.ChildElements.Add(formulaText);
							
							MVCViewSpan textFormula = new MVCViewSpan();
							textFormula.Text = matchingScore.Value.MathFunctionLabel;
							cellScore.ChildElements.Add(textFormula);
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Adds at most one element and returns as soon as it does. A missing boundary, a missing
		/// type, or a case whose data is absent adds nothing.
		/// </summary>
		private static void AddContentToBoundaryCell (NodeBase<MathFunctionVariableModelValueNode> variables, MVCViewTableCell cellBoundary, EvaluationScaleIntervalBoundaryModelValueNode boundary)
		{
			if (boundary.HasValue && boundary.Value.DefinitionType.HasValue)
			{
				BoundaryDefinitionTypeDataContract? boundaryDefinitionType = boundary.Value.DefinitionType.Value;
				if (boundaryDefinitionType.HasValue)
				{
					// Resolves the boundary's variable id against the variables. The label is the
					// MultiLanguageCode translated through GetValueFromCulture when present,
					// otherwise Label. An unknown id adds nothing and does not fall through to the
					// other cases.
					if (boundaryDefinitionType.Value == BoundaryDefinitionTypeDataContract.ValueFromPreviousAnswers && boundary.Value.VariableId.HasValue)
					{
						if (boundary.Value.VariableId.Value.HasValue)
						{
							MathFunctionVariableModelValueNode variable = variables.ChildNodes.FirstOrDefault(o=>o.Value.Id.Value.Value == boundary.Value.VariableId.Value.Value);
							if (variable != null)
							{
								MVCViewSpan span = new MVCViewSpan();
								span.Text = variable.Value.MultiLanguageCode.HasValue ? new StringValueWrapper(variable.Value.MultiLanguageCode.GetValueFromCulture (true)) :  new StringValueWrapper(variable.Value.Label.Value);
								cellBoundary.ChildElements.Add(span);
								return;
							}
						}
					}
					else
					{
						boundaryDefinitionType = boundary.Value.DefinitionType.Value;
						// Fixed values are tried in order: numeric, then text, then date, and the
						// first one present wins. Example: a null numeric with a text value set
						// shows the text in a span.
						if (boundaryDefinitionType.Value == BoundaryDefinitionTypeDataContract.FixedValue)
						{
							if (boundary.Value.FixedValueNumeric.HasValue)
							{
								if (boundary.Value.FixedValueNumeric.Value.HasValue)
								{
									MvcViewNumericBox box = new MvcViewNumericBox();
									box.IsEnabled = false;
									box.DecimalDigits = new ShortValueWrapper((short)2);
									box.MaskType = NumberDataMask.Percentage;
									box.Value = boundary.Value.FixedValueNumeric;
									cellBoundary.ChildElements.Add(box);
									return;
								}
							}
							if (boundary.Value.FixedValueText.HasValue)
							{
								MVCViewSpan span = new MVCViewSpan();
								span.Text = boundary.Value.FixedValueText;
								cellBoundary.ChildElements.Add(span);
								return;
							}
							if (boundary.Value.FixedValueDateTime.HasValue)
							{
								if (boundary.Value.FixedValueDateTime.Value.HasValue)
								{
									MVCViewDateTimeBox date = new MVCViewDateTimeBox();
									date.IsEnabled = false;
									date.Value = boundary.Value.FixedValueDateTime;
									cellBoundary.ChildElements.Add(date);
									return;
								}
							}
						}
						else
						{
							boundaryDefinitionType = boundary.Value.DefinitionType.Value;
							// The infinities are shown as signs floated right, in line with the
							// other boundary values.
							if (boundaryDefinitionType.Value == BoundaryDefinitionTypeDataContract.NegativeInfinity)
							{
								MVCViewSpan span = new MVCViewSpan();
								span.Text = new StringValueWrapper ("-∞");
								span.Attributes.Add ("style", "float: right;");
								cellBoundary.ChildElements.Add(span);
								return;
							}
							boundaryDefinitionType = boundary.Value.DefinitionType.Value;
							if (boundaryDefinitionType.Value == BoundaryDefinitionTypeDataContract.PositiveInfinity)
							{
								MVCViewSpan span = new MVCViewSpan();
								span.Text = new StringValueWrapper ("+∞");
								span.Attributes.Add ("style", "float: right;");
								cellBoundary.ChildElements.Add(span);
								return;
							}
						}
					}
				}
			}
		}
	}
}
