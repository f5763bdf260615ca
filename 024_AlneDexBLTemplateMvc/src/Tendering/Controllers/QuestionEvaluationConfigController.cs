/*
 * Customises a generated controller for configuring how an associated question is evaluated. It
 * forces the view into read-only mode, saves the associated question and its evaluation matrix
 * through the tendering service, and builds an HTML table of weights, scores and graphs for
 * matrix-choice, multiple-choice and price-list questions. The Ajax actions first change Model,
 * then call InitializeEvalMatrixElement to rebuild _divEvalMatrix, render it into the response
 * writer and return EmptyResult. That order matters because the static builders read the model
 * directly. FillScaleAliases writes display aliases onto interval boundaries before the graphs are
 * created, and small helpers create tables, rows, cells and inputs and attach each one to its
 * parent.
 */
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using System;
using System.Linq;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Web.UI;
using Fenlalio.BI.MvcLib.Graphs;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using static AlneDex.Mvc.Marketplace.TenderingSupport.Models.MultipleChoiceQuestionModel;
using static AlneDex.Mvc.Marketplace.TenderingSupport.Models.PriceListQuestionModel;
using static AlneDex.Mvc.Marketplace.TenderingSupport.Models.PriceListRequirementOptionsListModel;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public class QuestionEvaluationConfigController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.QuestionEvaluationConfigControllerGenerated
	{
		/// <summary>
		/// Sets IsEnabled to false before calling the base implementation, so the base view is
		/// built from a disabled model whatever the caller passed in.
		/// </summary>
		protected override ActionResult ViewInternal()
		{
			//forcing the disabled mode!
			Model.IsEnabled = false;
			return base.ViewInternal();
		}

		/// <summary>
		/// Saves the current evaluation. It calls the service once, then closes the modal and
		/// invokes the opener's callback so the parent page can refresh.
		/// </summary>
		protected override ActionResult ConfirmInternal(FormCollection frmData)
		{
			using (TenderingServiceClient service = new TenderingServiceClient())
			{
				// The request always carries the transformed current evaluation. The evaluation
				// matrix is added only when the model holds one, so questions without a matrix
				// save just the associated question.
				var requestMsg = new SaveEvalSystemCriterionAssociatedQuestionRequestMessage(CurrentUserContext)
				{
					AssociatedQuestion = TenderingSupportModelsAdapter.Transform(Model.CurrentEval.Value)
				};
				if (Model.EvalMatrix.HasValue)
				{
					requestMsg.EvalMatrix = TenderingSupportModelsAdapter.Transform(Model.EvalMatrix.Value);
				}
				var response = service.SaveEvalSystemCriterionAssociatedQuestion(requestMsg);
				// Merges the service's returned associated question into the existing model
				// through the two-argument Transform, so the model reflects what the service
				// returned before the modal closes.
				Model.CurrentEval.Value = TenderingSupportModelsAdapter.Transform(Model.CurrentEval.Value, response.AssociatedQuestion);
			}
			return CloseModalAndCallOpenerCallBackAction();
		}

		/// <summary>
		/// Copies the new flag value into the current evaluation before rebuilding the matrix row
		/// element, because that row is built from the model. Only that one row is written back to
		/// the client, not the whole view.
		/// </summary>
		protected override ActionResult ConsiderQuestionTotalValueOnlyChangedInternal()
		{
			Model.CurrentEval.Value.ConsiderQuestionTotalValueOnly.Value = ConsiderQuestionTotalValueOnlyChangedConsiderQuestionTotalValueOnly;
			InitializeEvalMatrixRowElement();

			using (var writer = CreateHtmlTextWriter())
			{
				WriteRow(writer, _trEvalMatrixRow);
			}
			return new EmptyResult();
		}

		/// <summary>
		/// After base initialisation, when mandatory manual intervention is explicitly true,
		/// allowing manual intervention is forced on and its field is disabled, so a mandatory
		/// intervention can't be paired with a disallowed one. If the node is empty, null or false,
		/// the field keeps whatever the base set.
		/// </summary>
		public override void InitializeElements()
		{
			base.InitializeElements();
			if (Model.CurrentEval.Value.MandatoryManualIntervention.HasValue)
			{
				var isMandatory = Model.CurrentEval.Value.MandatoryManualIntervention.Value;
				if (isMandatory.HasValue)
				{
					if (Model.CurrentEval.Value.MandatoryManualIntervention.Value.Value)
					{
						Model.CurrentEval.Value.AllowManualIntervention.Value = true;
						Model.CurrentEval.Value.AllowManualIntervention.IsEnabled = false;
					}
				}

			}
		}

		/// <summary>
		/// Rebuilds the matrix container from the model on every call. Each Ajax action depends on
		/// this to show the model's latest state.
		/// </summary>
		public override void InitializeEvalMatrixElement()
		{
			base.InitializeEvalMatrixElement();
			// Replaces the child collection so that repeated calls from the Ajax actions don't
			// stack a second table under the first.
			_divEvalMatrix.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			if (this.Model.EvalMatrix != null && Model.EvalMatrix.HasValue)
			{
				// Only the three listed question types get a table; any other type leaves the
				// container empty. Each branch casts the current question with as, so the builder
				// receives the concrete model type that matches the type code.
				switch (Model.CurrentQuestion.Value.QuestionType.Value)
				{
					case BusinessItemPimTypeDataContract.MatrixChoiceQuestion:
						MVCViewTable matrixChoiceMatrix = BuildMatrixChoiceQuestionEvalMatrix(this, Model.EvalMatrix.Value, Model.EvalMatrix.Value.Scales.Value, Model.CurrentQuestion.Value as MatrixChoiceQuestionModel);
						_divEvalMatrix.ChildElements.Add(matrixChoiceMatrix);
						break;
					case BusinessItemPimTypeDataContract.MultipleChoiceQuestion:
						MVCViewTable multipleChoiceMatrix = BuildMultipleChoiceQuestionEvalMatrix(this, Model.EvalMatrix.Value, Model.EvalMatrix.Value.Scales.Value, Model.CurrentQuestion.Value as MultipleChoiceQuestionModel);
						_divEvalMatrix.ChildElements.Add(multipleChoiceMatrix);
						break;
					case BusinessItemPimTypeDataContract.PriceListQuestion:
						MVCViewTable priceListMatrix = BuildRequirementsQuestionEvalMatrix(this, Model.EvalMatrix.Value, Model.EvalMatrix.Value.Scales.Value, Model.CurrentQuestion.Value as PriceListQuestionModel);
						_divEvalMatrix.ChildElements.Add(priceListMatrix);
						break;
				}
			}
		}

		/// <summary>
		/// The row for this flag is always hidden, whatever the base decided.
		/// </summary>
		public override void InitializeRowConsiderQuestionTotalValueOnlyElement()
		{
			base.InitializeRowConsiderQuestionTotalValueOnlyElement();
			_trRowConsiderQuestionTotalValueOnly.IsVisible = BooleanValueWrapper.FALSE;
		}

		/// <summary>
		/// The same-scoring option is shown only for matrix-choice questions. For every other type
		/// the row is hidden.
		/// </summary>
		public override void InitializeRowUseTheSameScoring4AllItemsElement()
		{
			base.InitializeRowUseTheSameScoring4AllItemsElement();
			if (Model.CurrentQuestion.Value.QuestionType.Value == BusinessItemPimTypeDataContract.MatrixChoiceQuestion)
			{
				_trRowUseTheSameScoring4AllItems.IsVisible = BooleanValueWrapper.TRUE;
			}
			else
			{
				_trRowUseTheSameScoring4AllItems.IsVisible = BooleanValueWrapper.FALSE;
			}
		}

		/// <summary>
		/// Rebuilds and re-renders the whole matrix after the scale editing modal closes, so edited
		/// intervals appear in the score boxes and graphs.
		/// </summary>
		protected override ActionResult OnScaleEditionCLosedInternal()
		{
			InitializeEvalMatrixElement();
			using (var writer = CreateHtmlTextWriter())
			{
				_divEvalMatrix.Render(writer);
			}
			return new EmptyResult();
		}

		/// <summary>
		/// Triggered by the onChange of each score box (see AddScoreInputBox). The posted form is
		/// not read here; the rebuild draws the matrix and graphs again from the model.
		/// </summary>
		protected override ActionResult ScaleIntervalChangedInternal(FormCollection frmData)
		{
			InitializeEvalMatrixElement();
			using (var writer = CreateHtmlTextWriter())
			{
				_divEvalMatrix.Render(writer);
			}
			return new EmptyResult();
		}

		/// <summary>
		/// Brings the scales in line with the toggle. The flag must hold a value, because
		/// Value.Value is read directly. When it is off and more than one scale already exists, the
		/// scales are left as they are.
		/// </summary>
		protected override ActionResult UseTheSameScoring4AllItemsChangedInternal(FormCollection frmData)
		{
			if (Model.EvalMatrix.Value.UseTheSameScoring4AllItems.Value.Value)
			{
				// Removal runs from the last index down to 1 so the remaining indexes stay valid.
				// For example, with three scales it removes index 2 and then index 1, leaving only
				// scale 0.
				if (Model.EvalMatrix.Value.Scales.Value.ChildNodesCount > 1)
				{
					for (int i = Model.EvalMatrix.Value.Scales.Value.ChildNodesCount - 1; i >= 1; i--)
					{
						Model.EvalMatrix.Value.Scales.Value.RemoveChildNodeAt(i); ;
					}
				}
				// Every item is pointed at the one surviving scale, so all rows are scored and
				// drawn from the same scale.
				foreach (var item in Model.EvalMatrix.Value.Items.Value.ChildNodes)
				{
					item.Value.ScaleId.Value = Model.EvalMatrix.Value.Scales.Value.First().Value.Id.Value;
				}
			}
			else if (Model.EvalMatrix.Value.Scales.Value.ChildNodesCount == 1)
			{
				// Starting from index 1, each item gets its own clone of scale 0, and item 0 keeps
				// the original. For example, three items give two clones, and items 1 and 2 take
				// the clones' ids.
				for (int i = 1; i < Model.EvalMatrix.Value.Items.Value.ChildNodesCount; i++)
				{
					var scaleClone = Model.EvalMatrix.Value.Scales.Value[0].Value.Clone(true);
					Model.EvalMatrix.Value.Scales.Value.AddChildNode(new RelativeEvaluationScaleModelValueNode( scaleClone));
					Model.EvalMatrix.Value.Items.Value[i].Value.ScaleId.Value = scaleClone.Id.Value;
				}
			}
			InitializeEvalMatrixElement();
			using (var writer = CreateHtmlTextWriter())
			{
				_divEvalMatrix.Render(writer);
			}
			return new EmptyResult();
		}

		/// <summary>
		/// Places a weight box in the cell. Its id combines the row suffix and cell counter, and
		/// CreateNumericBox prefixes it further. With a null item the box stays unbound and keeps
		/// the defaults from CreateNumericBox.
		/// </summary>
		private static void AddWeightInputBox(MVCControllerBase controller, int cellCounter, string rowSuffix, EvaluationMatrixItemModelValueNode item, MVCViewTableCell cell)
		{
			var matrixWeight = CreateNumericBox(cell, controller, $"weight_{rowSuffix}_{cellCounter}");
			if (item != null)
			{
				// The ValueNode delegate binds the box to the item's weight node, and Value sets
				// its initial display. The width then overrides the 90px default with 50px.
				matrixWeight.ValueNode = () => { return item.Value.WeightPercentage; };
				matrixWeight.Value = item.Value.WeightPercentage;
				matrixWeight.Width = new System.Web.UI.WebControls.Unit("50px");
				matrixWeight.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Integer;
				matrixWeight.DecimalDigits = new ShortValueWrapper((short)1);
			}
		}

		/// <summary>
		/// Places a score box bound to the interval's numeric matching score. When no interval
		/// matched, the box is unbound and has no trigger.
		/// </summary>
		private static void AddScoreInputBox(MVCControllerBase controller, int cellCounter, string rowSuffix, EvaluationScaleIntervalModelValueNode interval, MVCViewTableCell cell)
		{
			var intervalScore = CreateNumericBox(cell, controller, $"score_{rowSuffix}_{cellCounter}");
			if (interval != null)
			{
				intervalScore.ValueNode = () => { return interval.Value.MatchingScore.Value.FromValueNumeric; };
				intervalScore.Value = interval.Value.MatchingScore.Value.FromValueNumeric;
				intervalScore.Width = new System.Web.UI.WebControls.Unit("100px");
				intervalScore.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Integer;
				intervalScore.DecimalDigits = new ShortValueWrapper((short)1);
				// Each change posts by Ajax to ScaleIntervalChanged on this controller, which
				// re-renders the whole matrix so the graph follows the new score.
				intervalScore.OnChange.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger
				{
					AreaName = controller.AreaName,
					ControllerName = controller.ControllerName,
					ActionName = "ScaleIntervalChanged",
					UseAjax = true
				});
			}
		}

		/// <summary>
		/// Builds a three-column table of options, weights and graphs with a header row, a spacer
		/// row and one data row per matrix item. It returns an empty table when there are no items
		/// or no choices. Dots in the matrix name become underscores for element ids, so a matrix
		/// named "Q.1" gives its third row the suffix "Q_1_3".
		/// </summary>
		private static MVCViewTable BuildMultipleChoiceQuestionEvalMatrix(MVCControllerBase controller, EvaluationMatrixModel evalMatrix, NodeBase<RelativeEvaluationScaleModelValueNode> scales, MultipleChoiceQuestionModel question)
		{
			var matrixId = evalMatrix.Name.Value.Replace(".", "_");
			FillScaleAliases(question, scales);
			var matrix = CreateTable(controller);
			if (evalMatrix.Items.HasValue && evalMatrix.Items.Value.ChildNodesCount > 0 &&
				question.Choices.HasValue && question.Choices.Value.ChildNodesCount > 0)
			{
				int count = 0;
				int counter = 0;
				var useTheSameScoring4AllItems = evalMatrix.UseTheSameScoring4AllItems.Value.Value;

				//Headers
				var headerRow = CreateRow(matrix, controller);
				headerRow.CssClass = "GridHeader";
				var headerOption = CreateCell(headerRow, controller);
				var lblOption = CreateSpan(headerOption, controller, new StringValueWrapper("Options"));
				lblOption.CssClass = "Bold";

				var headerWeight = CreateCell(headerRow, controller);
				var lblWeight = CreateSpan(headerWeight, controller, new StringValueWrapper("Weight (%)"));
				lblWeight.CssClass = "Bold";

				var headerScores = CreateCell(headerRow, controller);
				var lblScores = CreateSpan(headerScores, controller, new StringValueWrapper("Graphic Representation"));
				lblScores.CssClass = "Bold";

				//Spacer row
				var spacerRow = CreateRow(matrix, controller);
				CreateCell(spacerRow, controller);
				CreateCell(spacerRow, controller);
				CreateCell(spacerRow, controller);

				//Data row (each row for each matrix item, e.g. each row for each question item)
				string rowSuffix;
				MVCViewTableRow dataRow;
				MVCViewTableCell dataCell;
				RelativeEvaluationScaleModelValueNode scale;
				foreach (var item in evalMatrix.Items.Value.ChildNodes)
				{
					count++;
					rowSuffix = $"{matrixId}_{count}";
					dataRow = CreateRow(matrix, controller);
					dataCell = CreateCell(dataRow, controller);
					CreateSpan(dataCell, controller, item.Value.Descriptor);

					// The item's scale is matched by ScaleId. The graph code below reads
					// scale.Value, so each item is expected to reference an existing scale.
					scale = scale = scales.ChildNodes.FirstOrDefault(o => o.Value.Id.Value == item.Value.ScaleId.Value.Value);
					var weightInputCell = CreateCell(dataRow, controller);
					AddWeightInputBox(controller, counter, rowSuffix, item, weightInputCell);

					// With same scoring on, only the first row gets a graph cell, and its row span
					// equals the item count so it covers every row. With four items, row 1 spans
					// four rows and rows 2 to 4 keep only their option and weight cells. With same
					// scoring off, every row draws its own scale.
					if (!useTheSameScoring4AllItems || useTheSameScoring4AllItems && count == 1)
					{
						var graphCell = CreateCell(dataRow, controller);
						if (useTheSameScoring4AllItems)
						{
							graphCell.RowSpan = new IntValueWrapper(evalMatrix.Items.Value.ChildNodesCount);
						}
						var graph = EvaluationScaleGraphHelper.CreateGraph(scale.Value, null, new System.Web.UI.WebControls.Unit("300px"), new System.Web.UI.WebControls.Unit("200px"), 0);
						graph.Id = $"{rowSuffix}_graphElement";
						graphCell.ChildElements.Add(graph);
					}
				}
			}
			return matrix;
		}

		/// <summary>
		/// Builds the matrix-choice table. The scores header spans one column per choice, and the
		/// spacer row puts each choice's description above its score column. Data rows then hold
		/// the attribute, its weight, one score box per choice and a graph.
		/// </summary>
		private static MVCViewTable BuildMatrixChoiceQuestionEvalMatrix(MVCControllerBase controller, EvaluationMatrixModel evalMatrix, NodeBase<RelativeEvaluationScaleModelValueNode> scales, MatrixChoiceQuestionModel question)
		{
			FillScaleAliases(question, scales);

			var matrixId = evalMatrix.Name.Value.Replace(".", "_");
			var matrix = CreateTable(controller);
			if (evalMatrix.Items.HasValue && evalMatrix.Items.Value.ChildNodesCount > 0 &&
				question.Choices.HasValue && question.Choices.Value.ChildNodesCount > 0)
			{
				int count = 0;
				int counter = 0;
				var useTheSameScoring4AllItems = evalMatrix.UseTheSameScoring4AllItems.Value.Value;

				//Headers
				var headerRow = CreateRow(matrix, controller);
				headerRow.CssClass = "GridHeader";
				var headerAttributes = CreateCell(headerRow, controller);
				var lblOption = CreateSpan(headerAttributes, controller, new StringValueWrapper("Attributes"));
				lblOption.CssClass = "Bold";

				var headerWeight = CreateCell(headerRow, controller);
				var lblWeight = CreateSpan(headerWeight, controller, new StringValueWrapper("Weight (%)"));
				lblWeight.CssClass = "Bold";

				var headerAttributeValues = CreateCell(headerRow, controller);
				headerAttributeValues.ColumnSpan = new IntValueWrapper(question.Choices.Value.ChildNodesCount);
				var lblValues = CreateSpan(headerAttributeValues, controller, new StringValueWrapper("Scores by possible answers"));
				lblValues.CssClass = "Bold";

				var headerScores = CreateCell(headerRow, controller);
				var lblScores = CreateSpan(headerScores, controller, new StringValueWrapper("Graphic Representation"));
				lblScores.CssClass = "Bold";

				//Spacer row
				var spacerRow = CreateRow(matrix, controller);
				CreateCell(spacerRow, controller);
				CreateCell(spacerRow, controller);
				foreach (var choice in question.Choices.Value.ChildNodes)
				{
					var cell = CreateCell(spacerRow, controller);
					CreateSpan(cell, controller, choice.Value.Description);
				}

				CreateCell(spacerRow, controller);

				string rowSuffix;
				MVCViewTableRow dataRow;
				MVCViewTableCell dataCell;
				RelativeEvaluationScaleModelValueNode scale;
				foreach (var item in evalMatrix.Items.Value.ChildNodes)
				{
					count++;
					rowSuffix = $"{matrixId}_{count}";
					dataRow = CreateRow(matrix, controller);
					dataCell = CreateCell(dataRow, controller);
					CreateSpan(dataCell, controller, item.Value.Descriptor);

					scale = scales.ChildNodes.FirstOrDefault(o => o.Value.Id.Value == item.Value.ScaleId.Value.Value);
					var weightInputCell = CreateCell(dataRow, controller);
					AddWeightInputBox(controller, counter, rowSuffix, item, weightInputCell);

					if (!useTheSameScoring4AllItems || useTheSameScoring4AllItems && count == 1)
					{
						// The counter restarts for each row, so score box ids run from 0 to the
						// choice count minus one inside every row.
						counter = 0;
						foreach (var choice in question.Choices.Value.ChildNodes)
						{
							var scoreInputCell = CreateCell(dataRow, controller);
							// With same scoring on, these cells, like the graph cell, appear only
							// on the first row and span all item rows.
							if (useTheSameScoring4AllItems)
							{
								scoreInputCell.RowSpan = new IntValueWrapper(evalMatrix.Items.Value.ChildNodesCount);
							}
							// A choice's score comes from the interval whose left-boundary fixed
							// text equals the choice identifier. A choice without such an interval
							// gets an unbound box.
							var interval = scale.Value.Intervals.Value.ChildNodes.FirstOrDefault(o => o.Value.LeftBoundary.Value.FixedValueText.Value == choice.Value.Identifier.Value);
							AddScoreInputBox(controller, counter, rowSuffix, interval, scoreInputCell);
							counter++;
						}

						var graphCell = CreateCell(dataRow, controller);
						if (useTheSameScoring4AllItems)
						{
							graphCell.RowSpan = new IntValueWrapper(evalMatrix.Items.Value.ChildNodesCount);
						}
						var graph = EvaluationScaleGraphHelper.CreateGraph(scale.Value, null, new System.Web.UI.WebControls.Unit("300px"), new System.Web.UI.WebControls.Unit("200px"), 0);
						graph.Id = $"{rowSuffix}_graphElement";
						graphCell.ChildElements.Add(graph);
					}
				}
			}
			return matrix;
		}

		/// <summary>
		/// Builds the price-list table. Each item's scale is found by ScaleId, and its requirement
		/// is the one whose identifier equals that scale's name. Requirements with options get
		/// nested tables of option texts and score boxes. Requirements without options get a link
		/// to edit the scale. Every row gets its own graph, since same scoring isn't applied here.
		/// </summary>
		private static MVCViewTable BuildRequirementsQuestionEvalMatrix(MVCControllerBase controller, EvaluationMatrixModel evalMatrix, NodeBase<RelativeEvaluationScaleModelValueNode> scales, PriceListQuestionModel question)
		{
			var matrixId = evalMatrix.Name.Value.Replace(".", "_");
			var matrix = CreateTable(controller);
			if (evalMatrix.Items.HasValue && evalMatrix.Items.Value.ChildNodesCount > 0 &&
				question.Requirements.HasValue && question.Requirements.Value.ChildNodesCount > 0)
			{
				int count = 0;
				int counter = 0;
				var headerRow = CreateRow(matrix, controller);
				headerRow.CssClass = "GridHeader";
				var headerAttributes = CreateCell(headerRow, controller);
				var lblRequirement = CreateSpan(headerAttributes, controller, new StringValueWrapper("Attributes"));
				lblRequirement.CssClass = "Bold";

				var headerWeight = CreateCell(headerRow, controller);
				var lblWeight = CreateSpan(headerWeight, controller, new StringValueWrapper("Weight (%)"));
				lblWeight.CssClass = "Bold";

				var headerValues = CreateCell(headerRow, controller);
				var lblValues = CreateSpan(headerValues, controller, new StringValueWrapper("Possible answers"));
				lblValues.CssClass = "Bold";

				var headerAttributeValues = CreateCell(headerRow, controller);
				var lblAttributeValues = CreateSpan(headerAttributeValues, controller, new StringValueWrapper("Scores"));
				lblAttributeValues.CssClass = "Bold";

				var headerScores = CreateCell(headerRow, controller);
				var lblScores = CreateSpan(headerScores, controller, new StringValueWrapper("Graphic Representation"));
				lblScores.CssClass = "Bold";

				string rowSuffix;
				MVCViewTableRow dataRow;
				MVCViewTableCell dataCell;

				MVCViewTableCell cellOptionValues;
				MVCViewTableCell cellScores;
				MVCViewTable optionsTable;
				MVCViewTableRow optionsRow;
				MVCViewTableCell optionsValueCell;

				MVCViewTable scoreTable;
				MVCViewTableRow scoreRow;
				MVCViewTableCell scoreValueCell;
				MVCViewTableCell graphCell;
				MVCViewTableCell editionLinkCell;

				RelativeEvaluationScaleModelValueNode scale;
				EvaluationScaleIntervalModelValueNode interval;
				PriceListRequirementModelValueNode requirement;
				foreach (var item in evalMatrix.Items.Value.ChildNodes)
				{
					count++;
					rowSuffix = $"{matrixId}_{count}";
					dataRow = CreateRow(matrix, controller);
					dataCell = CreateCell(dataRow, controller);
					CreateSpan(dataCell, controller, item.Value.Descriptor);

					scale = scales.ChildNodes.FirstOrDefault(o => o.Value.Id.Value == item.Value.ScaleId.Value.Value);
					requirement = question.Requirements.Value.ChildNodes.FirstOrDefault(o => o.Value.Identifier.Value == scale.Value.Name.Value);

					var weightInputCell = CreateCell(dataRow, controller);
					AddWeightInputBox(controller, counter, rowSuffix, item, weightInputCell);

					// The requirement comes from FirstOrDefault and is read without a check, so
					// each scale name is expected to match a requirement identifier.
					if (requirement.Value.OptionsList.HasValue && requirement.Value.OptionsList.Value.ChildNodesCount > 0)
					{
						cellOptionValues = CreateCell(dataRow, controller);
						optionsTable = CreateTable(controller);
						cellOptionValues.ChildElements.Add(optionsTable);
						foreach (var option in requirement.Value.OptionsList.Value.ChildNodes)
						{
							optionsRow = CreateRow(optionsTable, controller);
							optionsValueCell = CreateCell(optionsRow, controller);
							CreateSpan(optionsValueCell, controller, option.Value.OptionValueText);
						}

						cellScores = CreateCell(dataRow, controller);
						scoreTable = CreateTable(controller);
						cellScores.ChildElements.Add(scoreTable);
						counter = 0;
						foreach (var option in requirement.Value.OptionsList.Value.ChildNodes)
						{
							scoreRow = CreateRow(scoreTable, controller);
							scoreValueCell = CreateCell(scoreRow, controller);
							// Scores are matched to options by comparing each interval's
							// left-boundary fixed text with the option text. Because the score
							// table loops over the options in the same order, score row n sits
							// beside option row n.
							interval = scale.Value.Intervals.Value.ChildNodes.FirstOrDefault(o => o.Value.LeftBoundary.Value.FixedValueText.Value == option.Value.OptionValueText.Value);
							AddScoreInputBox(controller, counter, rowSuffix, interval, scoreValueCell);
							counter++;
						}
					}
					else
					{
						// The link cell spans two columns, taking the place of the options and
						// scores cells so the graph column stays aligned.
						editionLinkCell = CreateCell(dataRow, controller);
						editionLinkCell.ColumnSpan = new IntValueWrapper(2);
						var editScaleLink = CreateLink(editionLinkCell, controller, new StringValueWrapper("Edit scale intervals"));
						// Opens a 700 by 500 modal of the scale-editing support controller and
						// passes the scale id as the scaleId argument. Closing it reaches
						// OnScaleEditionCLosedInternal, which re-renders the matrix.
						editScaleLink.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger()
						{
							AreaName = controller.AreaName,
							ControllerName = "EditAssociatedQuestionScaleSupport",
							ActionName = "Update",
							ModalDialogId = "EditAssociatedQuestionScaleSupportModal",
							DialogWidth = 700,
							DialogHeight = 500,
							IframeScrollBar = true,
							ShowTitle = true,
							ModalClose = true,
							Arguments = new MVCViewArgumentCollection(new[] {
								new MVCViewArgument () {
									Name = "scaleId",
									Value = new MVCViewLiteralArgumentValue() {
										Value = scale.Value.Id
									}
								}
							})
						});
					}

					graphCell = CreateCell(dataRow, controller);
					var graph = EvaluationScaleGraphHelper.CreateGraph(scale.Value, null, new System.Web.UI.WebControls.Unit("300px"), new System.Web.UI.WebControls.Unit("200px"), 0);
					graph.Id = $"{rowSuffix}_graphElement";
					graphCell.ChildElements.Add(graph);
				}
			}
			return matrix;
		}

		/// <summary>
		/// Every table gets the grid CSS class, the controller and an empty row collection, so
		/// CreateRow can add rows at once.
		/// </summary>
		private static MVCViewTable CreateTable(MVCControllerBase controller)
		{
			var table = new MVCViewTable();
			table.CssClass = "FenlalioGrid";
			table.Controller = controller;

			table.Rows = new MVCViewTableRowCollection();
			return table;
		}

		/// <summary>
		/// Creates a row with an empty cell collection and appends it to the given table, so call
		/// order sets row order.
		/// </summary>
		private static MVCViewTableRow CreateRow(MVCViewTable table, MVCControllerBase controller)
		{
			var row = new MVCViewTableRow();
			row.Controller = controller;

			row.Cells = new MVCViewTableCellCollection();
			table.Rows.Add(row);
			return row;
		}

		/// <summary>
		/// Creates a cell with an empty child collection and appends it to the row. The builders
		/// rely on creation order to line cells up under the headers.
		/// </summary>
		private static MVCViewTableCell CreateCell(MVCViewTableRow row, MVCControllerBase controller)
		{
			var cell = new MVCViewTableCell();
			cell.Controller = controller;
			cell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

			row.Cells.Add(cell);
			return cell;
		}

		/// <summary>
		/// Wraps the given value wrapper as span text and appends the span to the cell.
		/// </summary>
		private static MVCViewSpan CreateSpan(MVCViewTableCell cell, MVCControllerBase controller, IValueWrapper<String> content)
		{
			var span = new MVCViewSpan();
			span.Controller = controller;
			span.Text = content;
			cell.ChildElements.Add(span);
			return span;
		}

		/// <summary>
		/// Creates a link labelled with the given wrapper and appends it to the cell. Callers
		/// attach click triggers afterwards.
		/// </summary>
		private static MVCViewLink CreateLink(MVCViewTableCell cell, MVCControllerBase controller, IValueWrapper<String> label)
		{
			var link = new MVCViewLink();
			link.Controller = controller;
			link.Text = label;
			cell.ChildElements.Add(link);
			return link;
		}

		/// <summary>
		/// Creates a numeric box with a 20-character limit, a 90px width and no mask, and appends
		/// it to the cell. Callers override these defaults as needed.
		/// </summary>
		private static MvcViewNumericBox CreateNumericBox(MVCViewTableCell cell, MVCControllerBase controller, string suffix)
		{
			var numericBox = new MvcViewNumericBox();
			numericBox.Controller = controller;
			// The suffix is prefixed, so a weight suffix "weight_Q_1_3_0" becomes the id
			// "txtEValMatrix_weight_Q_1_3_0".
			numericBox.Id = $"txtEValMatrix_{suffix}";
			numericBox.MaxLength = 20;
			numericBox.Width = new System.Web.UI.WebControls.Unit("90px");
			numericBox.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.None;
			cell.ChildElements.Add(numericBox);
			return numericBox;
		}

		private static MVCViewCheckBox CreateCheckBox(MVCViewTableCell cell, MVCControllerBase controller, string suffix)
		{
			var cb = new MVCViewCheckBox();
			cb.Controller = controller;
			cb.Id = $"chkEValMatrix_{suffix}";
			cell.ChildElements.Add(cb);
			return cb;
		}
		/// <summary>
		/// For a matrix-choice question, each interval of each scale gets a fresh alias node
		/// holding the description of the choice whose identifier equals the interval's
		/// left-boundary fixed text. First throws InvalidOperationException when no choice matches.
		/// Empty scales or intervals are skipped.
		/// </summary>
		private static void FillScaleAliases(AlneDex.Mvc.Marketplace.TenderingSupport.Models.MatrixChoiceQuestionModel question, NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.RelativeEvaluationScaleModelValueNode> scales)
		{
			if (scales.ChildNodesCount > 0)
			{
				MultipleChoiceQuestionChoiceModel choice;
				foreach (var scale in scales.ChildNodes)
				{
					if (scale.Value.Intervals.HasValue &&
						scale.Value.Intervals.Value.ChildNodesCount > 0)
					{
						foreach (var interval in scale.Value.Intervals.Value.ChildNodes)
						{
							choice = question.Choices.Value.ChildNodes.First(o => o.Value.Identifier.Value == interval.Value.LeftBoundary.Value.FixedValueText.Value).Value;
							interval.Value.LeftBoundary.Value.Alias = new StringValueNode();
							interval.Value.LeftBoundary.Value.Alias.Value = choice.Description.Value;
						}
					}
				}
			}
		}

		/// <summary>
		/// For a multiple-choice question, each interval's alias is the label of its own matching
		/// score. The question argument is not read, and empty scales or interval lists are
		/// skipped.
		/// </summary>
		private static void FillScaleAliases(AlneDex.Mvc.Marketplace.TenderingSupport.Models.MultipleChoiceQuestionModel question, NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.RelativeEvaluationScaleModelValueNode> scales)
		{
			if (scales.ChildNodesCount > 0)
			{
				foreach (var scale in scales.ChildNodes)
				{
					if (scale.Value.Intervals.HasValue &&
						scale.Value.Intervals.Value.ChildNodesCount > 0)
					{
						foreach (var interval in scale.Value.Intervals.Value.ChildNodes)
						{
							interval.Value.LeftBoundary.Value.Alias = new StringValueNode();
							interval.Value.LeftBoundary.Value.Alias.Value = interval.Value.MatchingScore.Value.Label.Value;
						}
					}
				}
			}
		}
	}
}
