/*
 * Runs the edit page for a comparative evaluation, which sets several reply evaluations side by
 * side, on top of a generated base controller whose element fields and action hooks it overrides.
 * Page state lives in the model: the current evaluation, its reply evaluations, the supplier
 * options and a flat-tree definition cached under one element-data key. Most actions update the
 * model through the tendering service clients and drop that cached tree data so the next
 * InitializeEvaluationTreeElement rebuilds it. They then re-run the affected Initialize methods
 * and write only those fragments to the response. Saving takes a create path for a new evaluation
 * and an update-then-save path for an existing one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.Translator.Services.Contracts.Core;

using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Mvc.ProcedureProfile;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.FlatTreeRowCreators.ComparativeEvaluation;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.Workflow.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.TenderingSupport.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.TenderingSupport.Models;
using AlneDex.Mvc.Marketplace.Helpers;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	/// <summary>
	/// Model.CurrentPerspective (create, update or view) decides what is enabled, which toolbar
	/// button is preselected and whether the evaluation tree gets any rows at all.
	/// </summary>
	public class ComparativeEvaluationEditController : ComparativeEvaluationEditControllerGenerated
	{
		/// <summary>
		/// Element-data key for the cached flat-tree definition. Each path that changes the
		/// evaluations removes this key before calling InitializeEvaluationTreeElement, so the tree
		/// is rebuilt rather than taken from the cache.
		/// </summary>
		private string FLAT_TREE_COMPARATIVE_EVALUATION = "COMPARATIVE_EVALUATION";

		public override void OnBeforeInitializeElements()
		{
			base.OnBeforeInitializeElements();

			// Adds the screen holding the translated validation messages. AddIfNew keeps repeated
			// initialisation from adding the code twice.
			this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.ComparativeEvaluation.ValidationMessages");
		}

		/// <summary>
		/// Gets the curent step.
		/// </summary>
		/// <value>The current step.</value>
		public override StepMetaDataModel CurrentStep
		{
			get
			{
				return this.Model.CurrentStep.Value;
			}
			set
			{
				this.Model.CurrentStep.Value = value;
			}
		}

		/// <summary>
		/// Gets the current document.
		/// </summary>
		/// <value>The current document.</value>
		public override IProcedureDocumentModel CurrentDocument
		{
			get
			{
				return this.Model.CurrentEvaluation.Value;
			}
		}

		/// <summary>
		/// Gets the approval area.
		/// </summary>
		/// <value>The approval area.</value>
		protected override MVCViewCompositeElement<MVCViewElement> ApprovalArea
		{
			get
			{
				return this._divApprovalArea;
			}
		}

		/// <summary>
		/// Gets or sets the task approval model key.
		/// </summary>
		/// <value>The task approval model key.</value>
		public override StringValueNode TaskApprovalModelKey
		{
			get
			{
				return this.Model.TaskApprovalModelKey;
			}
			set
			{
				// Only the string is copied into the model's existing node, so the node instance
				// the model holds stays the same.
				this.Model.TaskApprovalModelKey.Value = value.Value;
			}
		}

		/// <summary>
		/// The print elements.
		/// </summary>
		/// <value>The print elements.</value>
		public override CustomList<MVCViewElement> PrintElements
		{
			get
			{
				// A new list is built on every read. It holds the direct children of every step in
				// step order, one flat sequence for printing.
				CustomList<MVCViewElement> retVal = new CustomList<MVCViewElement>();

				foreach (MVCViewStep step in this._stpmStepManager.Steps)
				{
					foreach (IMVCViewElement child in step.ChildElements)
					{
						// The cast throws InvalidCastException if a step holds a child that is not
						// an MVCViewElement.
						MVCViewElement childElement = (MVCViewElement)child;
						retVal.Add(childElement);
					}
				}

				return retVal;
			}
		}

		public override void InitializeElements()
		{
			// Base initialisation runs first so that the element fields adjusted below exist
			// before their visibility and enablement are changed.
			base.InitializeElements();

			// in case we are viewing the Comparative Evaluation, the whole form should be disabled 
			if (this.Model.CurrentPerspective == ComparativeEvaluationEditPerspectiveEnum.ViewComparativeEvaluation)
			{
				this.Model.IsEnabled = false;
			}
			else if (this.Model.CurrentPerspective == ComparativeEvaluationEditPerspectiveEnum.UpdateComparativeEvaluation)
			{
				// In update perspective only the supplier options are disabled; the rest of the
				// form stays editable. In create perspective nothing is disabled here.
				this.Model.SuppliersOptions.IsEnabled = false;
			}

			// The analysis step is hidden until the comparative evaluation has been saved at least once.
			if (this.Model.CurrentEvaluation.Value.IsNew)
			{
				this._stpAnalysis.IsVisible = BooleanValueWrapper.FALSE;
			}

			// Restricting editing the Comparative Evaluation.
			if (this.Model.CurrentEvaluation.Value.BaseState.Value == ComparativeEvaluationBaseStateDataContract.Completed)
			{
				// Both the main toolbar button and its placeholder copy are hidden, so neither
				// rendering of the toolbar offers an update for a completed evaluation.
				this._btnUpdateButton.IsVisible = BooleanValueWrapper.FALSE;
				this._tbToolBarPlaceHolderBtnUpdateButton.IsVisible = BooleanValueWrapper.FALSE;
			}

			// Clean and refresh Supplier Options List
			this.Model.SuppliersOptionsFiltered.Value = new NodeBase<ComparativeEvaluationItemHelperModelValueNode>();
			// Rebuilt on every initialisation: the filtered list becomes a fresh node holding the
			// child nodes of SuppliersOptions, so it starts from the full option list rather than
			// from any earlier filtering.
			this.Model.SuppliersOptionsFiltered.Value.AddChildNodes(this.Model.SuppliersOptions.Value.ChildNodes);
		}

		/// <summary>
		/// The initialize evaluationTree element.
		/// </summary>
		public override void InitializeEvaluationTreeElement()
		{
			base.InitializeEvaluationTreeElement();

			// The tree definition is built only when the key is missing. Once it is cached, later
			// calls only bind the element to the key, so callers that need fresh rows remove the
			// key first, as RecalculateAllInternal, RefreshTreeInternal and Save do.
			if (!this.Model.HasElementData(FLAT_TREE_COMPARATIVE_EVALUATION))
			{
				MVCViewFlatTreeData retVal = new MVCViewFlatTreeData();

				retVal.DroppableChildrens = BooleanValueWrapper.FALSE;
				retVal.ForceRowsExpand = BooleanValueWrapper.TRUE;

				// In create perspective no header, rows or columns are added and the service
				// recalculation is skipped, so an empty tree definition is cached and bound.
				if (this.Model.CurrentPerspective != ComparativeEvaluationEditPerspectiveEnum.CreateComparativeEvaluation)
				{
					// Header row creator.
					retVal.FlatTreeHeaderRowCreator = new ComparativeEvaluationItemHeaderCreator()
					{
						Tag = new FlatTreeRowModelBase()
						{
							Identifier = "ComparativeEvaluationItemHeader"
						}
					};
			
					// Recalculating the evaluations and updating the comparative evaluation with them.
					using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
					{
						// The request lists the Id of each loaded reply evaluation. Each Id is
						// unwrapped with .Value.Value, so every evaluation must already carry an
						// Id.
						CalculateReplyEvaluationRequestMessage calcReplyRequest = new CalculateReplyEvaluationRequestMessage(this.CurrentUserContext);
						calcReplyRequest.ReplyEvaluationList = new CustomListDataContract<long>();
						foreach (ReplyEvaluationModelValueNode evaluation in this.Model.Evaluations.Value)
						{
							calcReplyRequest.ReplyEvaluationList.Add(evaluation.Value.Id.Value.Value);
						}

						// When the service returns null or an empty list, nothing is recalculated
						// or written back, and the model's evaluations and current evaluation stay
						// as they were.
						CalculateReplyEvaluationResponseMessage calculationResult = client.CalculateReplyEvaluation(calcReplyRequest);
						if (calculationResult != null && calculationResult.ReplyEvaluations != null && calculationResult.ReplyEvaluations.Count > 0)
						{
							// The model's evaluations are replaced by the service's recalculated
							// list. Each one then recalculates its scores locally before the list
							// is sent back.
							this.Model.Evaluations.Value = TenderingSupportModelsAdapter.Transform(null, calculationResult.ReplyEvaluations);

							foreach (ReplyEvaluationModelValueNode node in this.Model.Evaluations.Value)
							{
								node.Value.RecalculateScores();
							}

							// The recalculated evaluations are written into the comparative
							// evaluation, identified by its unique identifier, so that the stored
							// evaluation matches what the tree will show.
							UpdateComparativeEvaluationRequestMessage updateRequest = new UpdateComparativeEvaluationRequestMessage(this.CurrentUserContext)
							{
								EvaluationUniqueIdentifier = (string)this.Model.CurrentEvaluation.Value.UniqueIdentifier,
								Evaluations = TenderingSupportModelsAdapter.Transform(this.Model.Evaluations.Value)
							};

							UpdateComparativeEvaluationResponseMessage updateResponse = client.UpdateComparativeEvaluation(updateRequest);
							if (updateResponse != null && updateResponse.UpdatedEvaluation != null)
							{
								// The current evaluation is replaced only when the response
								// carries a non-null updated evaluation. The title and total rows
								// below are tagged with whichever evaluation the model holds at
								// that point.
								this.Model.CurrentEvaluation.Value = TenderingModelsAdapter.Transform(null, updateResponse.UpdatedEvaluation);
							}

							if (this.Model.HasElementData(FLAT_TREE_COMPARATIVE_EVALUATION))
							{
								this.Model.RemoveElementData(FLAT_TREE_COMPARATIVE_EVALUATION);
							}
						}
					}

					// First, the title and total rows.
					retVal.AddItem(
						new ComparativeEvaluationModelTitleRowCreator()
						{
							Tag = new ComparativeEvaluationRowCreatorTag<ComparativeEvaluationModel>(this.Model.CurrentEvaluation.Value),
						});

					retVal.AddItem(
						new ComparativeEvaluationModelTotalRowCreator()
						{
							Tag = new ComparativeEvaluationRowCreatorTag<ComparativeEvaluationModel>(this.Model.CurrentEvaluation.Value),
						});

					// With no evaluations, or a first evaluation without items, the tree keeps
					// only the title and total rows and gets no context columns.
					if (this.Model.Evaluations.HasValue && this.Model.Evaluations.Value.ChildNodesCount > 0)
					{
						// Item rows come from the first evaluation only. The other evaluations
						// appear only through the score columns, matched by their
						// ReplyEvaluationId.
						ReplyEvaluationModel firstEvaluation = this.Model.Evaluations.Value[0].Value;

						if (firstEvaluation.Items.HasValue && firstEvaluation.Items.Value.ChildNodesCount > 0)
						{
							// Second, add a row for each evaluation item.
							foreach (ReplyEvaluationItemModelValueNode item in firstEvaluation.Items.Value.ChildNodes)
							{
								retVal.AddItem(new ComparativeEvaluationItemModelRowCreator()
								{
									Tag = new ComparativeEvaluationRowCreatorTag<ReplyEvaluationItemModel>(item.Value)
								});
							}

							// Header cell creator.
							retVal.AddContextCell(new ComparativeEvaluationItemWeightCellCreator()
								{
									ColumnTitle = new TranslatorValueWrapper()
									{
										ScreenCode = "Global.Actions.WeightColumnTitle",
										ScopeCode = SentenceTypeDataContract.Title,
										DefaultValue = new StringValueWrapper("Weight (%)")
									}
								});

							// Third, add the score context columns, two for each evaluation.
							int cellNr = 0;

							// cellNr counts evaluations, not cells, so both columns of one
							// evaluation share the same IsOddColumn flag and the flag alternates
							// per evaluation. With three evaluations, cellNr 0, 1 and 2 give true,
							// false, true. The context columns then read: weight, then score and
							// weighted score for each evaluation, plus a scale column for
							// VAOverall. That makes 1 + 6 + 1 = 8 columns for three evaluations.
							foreach (ReplyEvaluationModelValueNode evaluation in this.Model.Evaluations.Value.ChildNodes)
							{
								retVal.AddContextCell(new ComparativeEvaluationItemScoreCellCreator() {
										ReplyEvaluationId = evaluation.Value.Id.Value.Value,
										IsOddColumn = (cellNr%2) == 0
									}
								);
								
								// Only the weighted-score column gets the edit button, together
								// with this page's model key.
								retVal.AddContextCell(new ComparativeEvaluationItemWeigthedScoreCellCreator() {
										ReplyEvaluationId = evaluation.Value.Id.Value.Value,
										ShowReplyEvaluationEditButton = true,
										ModelKey = this.Model.ModelKey.Value,
										IsOddColumn = (cellNr%2) == 0}
									);
								cellNr++;
							}

							if (this.Model.EvaluationMethod.Value.Value == EvaluationConfigMethodDataContract.VAOverall)
							{
								// The scale column is added only for the VAOverall evaluation
								// method. It receives the ShowGraphs node itself, the same node
								// that HideShowGraphsInternal updates.
								retVal.AddContextCell(new ComparativeEvaluationItemScaleCellCreator()
									{ 
										ShowGraphs = this.Model.ShowGraphs
									});
							}
						}
					}
				}

				// Stored even when no rows were added, so a create-perspective tree stays empty
				// until its key is removed.
				this.Model.AddElementData(FLAT_TREE_COMPARATIVE_EVALUATION, retVal);
			}

			// The element is bound to the key on every call, whether the data was just built or
			// was already cached.
			this._fltEvaluationTree.DataKey = FLAT_TREE_COMPARATIVE_EVALUATION;
		}

		/// <summary>
		/// The initialize graph element.
		/// </summary>
		public override void InitializeGraphElement()
		{
			base.InitializeGraphElement();

			// Create the comparison graph and add to the "this._divGraph".
			this._divGraph.ChildElements = new MVCViewElementCollection<MVCViewElement>();
			this._divGraph.ChildElements.Add(EvaluationScaleGraphHelper.CreateComparisonGraph(this.Model.Evaluations.Value, new Unit("680px"), new Unit("200px")));
		}

		/// <returns>The init action name.</returns>
		public override string GetInitActionName()
		{
			// The enum member's name is returned as the init action name.
			return this.Model.InitAction.ToString();
		}

		public override void RefresPageElements()
		{
			// Full re-initialisation runs before rendering, so visibility, enablement and the
			// filtered supplier list reflect the model after a create or save. Then the step
			// manager, both toolbars and, when present, the approval area are written into one
			// response.
			this.InitializeElements();

			using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
			{
				this._stpmStepManager.Render(writer);
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Render(writer);
				this._tbToolBarPlaceHolder.Render(writer);
				if(this.ApprovalArea!=null)
					this.ApprovalArea.Render(writer);
			}
		}

		protected override void ShowHideActions()
		{
			// Base visibility rules run first; the perspective-specific defaults and hiding below
			// override them.
			base.ShowHideActions();

			// Defining a default tab to toolbar screen.
			if (this.Model.CurrentPerspective == ComparativeEvaluationEditPerspectiveEnum.CreateComparativeEvaluation)
			{
				// In create perspective the create button is preselected on both toolbars, and the
				// update, DorviFen and previous-step buttons are hidden in both their toolbar and
				// placeholder forms. Each element is null-checked before it is touched.
				if (this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar != null)
				{
					this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.DefaultSelected = ToolBarEnum.CreateButton;
				}
				
				if (this._tbToolBarPlaceHolder != null)
				{
					this._tbToolBarPlaceHolder.DefaultSelected = ToolBarEnum.CreateButton;
				}

				// only the create button should be visible
				if (this._btnUpdateButton != null)
				{
					this._btnUpdateButton.IsVisible = BooleanValueWrapper.FALSE;
				}

				if (this._tbToolBarPlaceHolderBtnUpdateButton != null)
				{
					this._tbToolBarPlaceHolderBtnUpdateButton.IsVisible = BooleanValueWrapper.FALSE;
				}

				if (this._btnDorviFenButton != null)
				{
					this._btnDorviFenButton.IsVisible = BooleanValueWrapper.FALSE;
				}

				if (this._tbToolBarPlaceHolderBtnDorviFenButton != null)
				{
					this._tbToolBarPlaceHolderBtnDorviFenButton.IsVisible = BooleanValueWrapper.FALSE;
				}

				if (this._btnPreviousStepButton != null)
				{
					this._btnPreviousStepButton.IsVisible = BooleanValueWrapper.FALSE;
				}

				if (this._tbToolBarPlaceHolderBtnPreviousStepButton != null)
				{
					this._tbToolBarPlaceHolderBtnPreviousStepButton.IsVisible = BooleanValueWrapper.FALSE;
				}
			}
			else if (this.Model.CurrentPerspective == ComparativeEvaluationEditPerspectiveEnum.UpdateComparativeEvaluation || this.Model.CurrentPerspective == ComparativeEvaluationEditPerspectiveEnum.ViewComparativeEvaluation)
			{
				if (this._stpmStepManager != null)
				{
					// A default selection is set only when the current step is the last visible
					// step. On earlier steps the toolbars keep whatever the base set.
					MVCStep lastVisibleStep = this._stpmStepManager.RealManager.GetLastVisibleStep();

					// Defining a default tab to last visible step of toolbar screen.
					if (lastVisibleStep.Id.Equals(this._stpmStepManager.CurrentStep.Id))
					{
						if (this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar != null)
						{							
							if (this.Model.CurrentEvaluation.Value.BaseState.Value != ComparativeEvaluationBaseStateDataContract.Completed)
							{
								// For an evaluation that is not completed, update perspective
								// preselects the update button and view perspective preselects
								// submit. A completed evaluation preselects the previous-step
								// button on both toolbars instead.
								this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.DefaultSelected = (this.Model.CurrentPerspective == ComparativeEvaluationEditPerspectiveEnum.UpdateComparativeEvaluation) ? ToolBarEnum.UpdateButton : ToolBarEnum.SubmitButton;
								this._tbToolBarPlaceHolder.DefaultSelected = (this.Model.CurrentPerspective == ComparativeEvaluationEditPerspectiveEnum.UpdateComparativeEvaluation) ? ToolBarEnum.UpdateButton : ToolBarEnum.SubmitButton;
							}
							else
							{
								this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.DefaultSelected = ToolBarEnum.PreviousStepButton;
								this._tbToolBarPlaceHolder.DefaultSelected = ToolBarEnum.PreviousStepButton;
							}
						}
					}
				}

				// Restricting editing the Comparative Evaluation.
				if (this.Model.CurrentEvaluation.Value.BaseState.Value == ComparativeEvaluationBaseStateDataContract.Completed && this._btnUpdateButton != null && this._tbToolBarPlaceHolderBtnUpdateButton != null)
				{
					// Hidden again here as well as in InitializeElements, because OnChangeStep
					// re-initialises the toolbars and then calls this method. This keeps a step
					// change from showing the update buttons for a completed evaluation.
					this._btnUpdateButton.IsVisible = BooleanValueWrapper.FALSE;
					this._tbToolBarPlaceHolderBtnUpdateButton.IsVisible = BooleanValueWrapper.FALSE;
				}
			}
		}

		/// <summary>
		/// Onchange the step.
		/// </summary>
		private void OnChangeStep()
		{
			// The toolbars are rebuilt and ShowHideActions reapplied because the default selection
			// depends on the step just reached. Only the two toolbars are rendered, not the step
			// content.
			this.InitializeMainFormMainTableRow1Cell1ToolBarElement();
			this.InitializeToolBarPlaceHolderElement();
			this.ShowHideActions();

			using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
			{
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Render(writer);
				this._tbToolBarPlaceHolder.Render(writer);
			}
		}

		/// <param name="frmData">Frm data.</param>
		/// <returns>The step manager go to step.</returns>
		public override ActionResult StepManagerGoToStep(FormCollection frmData)
		{
			// The base result is discarded and an empty result returned once the toolbar fragments
			// have been written. The other two step actions return the base result instead.
			base.StepManagerGoToStep(frmData);
			this.OnChangeStep();
			return new EmptyResult();
		}

		/// <param name="frmData">Frm data.</param>
		/// <returns>The step manager go to next step.</returns>
		public override ActionResult StepManagerGoToDorviFen(FormCollection frmData)
		{
			ActionResult retVal = base.StepManagerGoToDorviFen(frmData);
			this.OnChangeStep();
			return retVal;
		}

		/// <param name="frmData">Frm data.</param>
		/// <returns>The step manager go to previous step.</returns>
		public override ActionResult StepManagerGoToPreviousStep(FormCollection frmData)
		{
			ActionResult retVal = base.StepManagerGoToPreviousStep(frmData);
			this.OnChangeStep();
			return retVal;
		}

		public override void InitializeBreadCrumbElement()
		{
			base.InitializeBreadCrumbElement();

			// Finds the breadcrumb link whose first click trigger redirects to the BuyerWorkArea
			// controller. With no such link the breadcrumb is left as the base built it.
			MVCViewLink backToBWALink = (MVCViewLink)this._breadcrumb._list.Find(o => (o is MVCViewLink && ((o as MVCViewLink).OnClick[0] as MVCViewElementRedirectToActionTrigger).ControllerName == "BuyerWorkArea"));
			if (backToBWALink != null)
			{
				((MVCViewElementRedirectToActionTrigger)backToBWALink.OnClick[0]).Arguments = new MVCViewArgumentCollection();

				// The link's arguments become a single DocUniqueIdentifier, read through a lambda.
				// The buyer dossier identifier therefore comes from whatever evaluation the model
				// holds when the delegate is invoked, not from the one loaded when the breadcrumb
				// was built.
				MVCViewArgument docUniqueIdentifierArgument = new MVCViewArgument() { Name = "DocUniqueIdentifier", Value = new DelegateValueNode<StringValueNode>(() => this.Model.CurrentEvaluation.Value.BuyerDossierUniqueIdentifier) };
				((MVCViewElementRedirectToActionTrigger)backToBWALink.OnClick[0]).Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { docUniqueIdentifierArgument });								
			}
		}

		/// <returns>The evaluation config item changed internal.</returns>
		protected override ActionResult EvaluationConfigItemChangedInternal()
		{
			// The chosen config item id is stored first, also when it is null, which clears the
			// evaluation's earlier choice.
			this.Model.CurrentEvaluation.Value.EvaluationConfigItemId.Value = this.EvaluationConfigItemChangedEvaluationConfigItemId;

			// Applying a filter over the Supplier Options list.
			if (this.EvaluationConfigItemChangedEvaluationConfigItemId.HasValue)
			{
				this.Model.ShowSupplierOptions.Value = true;

				ComparativeEvaluationFilterSupplierOptionsResponseMessage result = null;

				using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
				{
					// The filter request pairs the evaluation's request identifier with the chosen
					// config item.
					ComparativeEvaluationFilterSupplierOptionsRequestMessage request = new ComparativeEvaluationFilterSupplierOptionsRequestMessage(CurrentUserContext)
					{
						RequestUniqueIdentifier = this.Model.CurrentEvaluation.Value.RequestUniqueIdentifier.Value,
						EvaluationConfigItemId = this.EvaluationConfigItemChangedEvaluationConfigItemId.Value
					};

					result = client.ComparativeEvaluationFilterSupplierOptions(request);
				}

				if (result != null && result.RefreshSupplierOptions != null && result.RefreshSupplierOptions.Count > 0)
				{
					// The option lists are replaced only when the result is non-empty. A null or
					// empty result keeps the previous options, although the row has already been
					// set to show.
					this.Model.SuppliersOptions.Value = TenderingModelsAdapter.Transform(null, result.RefreshSupplierOptions);

					// In order to comply with the Raw expectations, the element holding the filtered options cleans up its child nodes and re-initializes them with the options from SupplierOptions.
					this.Model.SuppliersOptionsFiltered.Value = new NodeBase<ComparativeEvaluationItemHelperModelValueNode>();
					this.Model.SuppliersOptionsFiltered.Value.AddChildNodes(this.Model.SuppliersOptions.Value.ChildNodes);
				}
			}
			else
			{
				// With no config item chosen, the supplier options row is hidden.
				this.Model.ShowSupplierOptions.Value = false;
			}

			// Refreshing the view.
			this.InitializeRowSupplierOptionsElement();
			using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
			{
				// Only the supplier options row is re-initialised and written, so the response
				// carries just that row.
				this.WriteRow(writer, this._trRowSupplierOptions);
			}

			return new EmptyResult();
		}

		/// <returns>The hide show graphs internal.</returns>
		protected override ActionResult HideShowGraphsInternal()
		{
			if (this.HideShowGraphsValue.HasValue)
			{
				// Only the flag is stored, and nothing is rendered here. A null value leaves the
				// current setting unchanged.
				this.Model.ShowGraphs.Value = this.HideShowGraphsValue.Value;
			}

			return new EmptyResult();
		}

		/// <param name="frmData">Frm data.</param>
		/// <returns>The use previous evaluation changed internal.</returns>
		protected override ActionResult UsePreviousEvaluationChangedInternal(FormCollection frmData)
		{
			// The evaluations grid is re-initialised from the current model and rendered on its
			// own; frmData is not read.
			this.InitializeGridEvaluationsElement();

			// Render the grid.
			using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
			{
				this._grdGridEvaluations.Render(writer);
			}
			
			return new EmptyResult();
		}

		/// <param name="frmData">Frm data.</param>
		/// <returns>The recalculate all internal.</returns>
		protected override ActionResult RecalculateAllInternal(FormCollection frmData)
		{			
			using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
			{
				// Restoring all manual Tie Breaking rules.
				if (this.Model.CurrentEvaluation.Value.TieBreakingRules.HasValue)
				{
					// Each rule of the manual type gets an empty winner model before the scores
					// are recalculated.
					foreach (TieBreakingRuleModelValueNode rule in this.Model.CurrentEvaluation.Value.TieBreakingRules.Value.Where(c => c.Value.RuleType.Value.Value == TieBreakRuleTypeDataContract.ManualRuleType))
					{
						rule.Value.SelectedWinner.Value = new TieBreakingRuleWinnerModel();
					}
				}

				CalculateReplyEvaluationRequestMessage calcReplyRequest = new CalculateReplyEvaluationRequestMessage(CurrentUserContext);
				calcReplyRequest.ReplyEvaluationList = new CustomListDataContract<long>();
				foreach (ReplyEvaluationModelValueNode evaluation in this.Model.Evaluations.Value)
				{
					calcReplyRequest.ReplyEvaluationList.Add(evaluation.Value.Id.Value.Value);
				}

				// Uses the same recalculation request as the tree build. If the service returns
				// nothing, nothing is rendered and the model keeps its evaluations, apart from the
				// cleared manual winners.
				CalculateReplyEvaluationResponseMessage calculationResult = client.CalculateReplyEvaluation(calcReplyRequest);
				if (calculationResult != null && calculationResult.ReplyEvaluations != null && calculationResult.ReplyEvaluations.Count > 0)
				{
					this.Model.Evaluations.Value = TenderingSupportModelsAdapter.Transform(null, calculationResult.ReplyEvaluations);

					foreach (ReplyEvaluationModelValueNode node in this.Model.Evaluations.Value)
					{
						node.Value.RecalculateScores();
					}

					// Calculating rank.
					this.Model.CurrentEvaluation.Value.CalculateRanking(this.Model.Evaluations.Value);

					if (this.Model.HasElementData(FLAT_TREE_COMPARATIVE_EVALUATION))
					{
						// The key is removed so the tree rebuild below starts fresh. Outside
						// create perspective that rebuild calls CalculateReplyEvaluation again and
						// writes the results back with UpdateComparativeEvaluation.
						this.Model.RemoveElementData(FLAT_TREE_COMPARATIVE_EVALUATION);
					}

					this.InitializeEvaluationTreeElement();
					this.InitializeTieBreakingRegionElement();
					this.InitializeRankRegionElement();
					this.InitializeGraphElement();

					using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
					{
						// The four refreshed fragments go out in one response: tree, tie-breaking
						// region, rank region, graph.
						this._fltEvaluationTree.Render(writer);
						this._fdsTieBreakingRegion.Render(writer);
						this._fdsRankRegion.Render(writer);
						this._divGraph.Render(writer);
					}					
				}
			}

			return new EmptyResult();
		}

		/// <returns>The refresh tree internal.</returns>
		protected override ActionResult RefreshTreeInternal()
		{
			// Obtain model from popup
			ReplyEvaluationEditModel popupModel = this.GetModelInstance<ReplyEvaluationEditModel>(this.RefreshTreePopupModelKey);

			// The popup's evaluation is matched by Id and its value replaces the node's. With no
			// match there is no message and the evaluations stay unchanged, but the outcome,
			// ranking, save and re-render below still run.
			ReplyEvaluationModelValueNode replyEvaluationModelValueNode = this.Model.Evaluations.Value.ChildNodes.FirstOrDefault(o => o.Value.Id.Value.Value == popupModel.ReplyEvaluation.Value.Id.Value.Value);
			if (replyEvaluationModelValueNode != null) 
			{
				this.AddMessageToPanel(MessageType.Information, this.BuildEntitiesSuccessMessages("Marketplace.Tendering.ReplyEvaluation", "Evaluation", 5));
				replyEvaluationModelValueNode.Value = popupModel.ReplyEvaluation.Value;
			}

			// The popup model is disposed only after its evaluation value has been taken into this
			// page's model.
			popupModel.Dispose();

			// Set Document Executed Outcome
			this.OnDocumentExecutedAction(ActionTypeName.RefreshReplyWeightAndItemScales);

			// Calculate Ranking
			this.Model.CurrentEvaluation.Value.CalculateRanking(this.Model.Evaluations.Value);

			// Persist evaluation
			using (
				AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
			{
				SaveComparativeEvaluationRequestMessage request = new SaveComparativeEvaluationRequestMessage(this.CurrentUserContext)
				{
					CurrentStep = this.Model.CurrentStep.Value.Transform(),
					ComparativeEvaluation = this.Model.CurrentEvaluation.Value.Transform()
				};
				// The process code sent with the save is the evaluation's PPI value.
				request.Info.ProcessCode = this.Model.CurrentEvaluation.Value.PPI.Value;
				SaveComparativeEvaluationResponseMessage response = client.SaveComparativeEvaluation(request);
				// The saved evaluation is mapped only when a response without an error message
				// is returned.
				if (response != null && !string.IsNullOrEmpty(response.ErrorMessage))
				{
					// On an error message the error is shown and the current evaluation is left as
					// computed locally. A null response changes nothing and shows nothing.
					this.Messages.Add(new MVCViewMessage()
					{
						Text = response.ErrorMessage,
						MessageType = MessageType.Error
					});
				}
				else if (response != null)
				{
					this.Model.CurrentEvaluation.Value = TenderingModelsAdapter.Transform(null, response.SavedComparativeEvaluation);
				}
			}

			// The cache is dropped so the rebuild below reflects the saved evaluation. Outside
			// create perspective, that rebuild again runs the service recalculation and update.
			if (this.Model.HasElementData(FLAT_TREE_COMPARATIVE_EVALUATION))
			{
				this.Model.RemoveElementData(FLAT_TREE_COMPARATIVE_EVALUATION);
			}

			// Get Fragments
			this.InitializeEvaluationTreeElement();
			this.InitializeTieBreakingRegionElement();
			this.InitializeRankRegionElement();
			this.InitializeGraphElement();

			// Render Fragments
			using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
			{
				this._fltEvaluationTree.Render(writer);
				this._fdsTieBreakingRegion.Render(writer);
				this._fdsRankRegion.Render(writer);
				this._divGraph.Render(writer);
			}

			return new EmptyResult();
		}

		/// <returns>The select reply internal.</returns>
		protected override ActionResult SelectReplyInternal()
		{
			// The reply is looked up in the filtered list by its unique identifier. An unknown
			// identifier makes the action return without any change.
			ComparativeEvaluationItemHelperModelValueNode selectedReply = this.Model.SuppliersOptionsFiltered.Value.FirstOrDefault(i => i.Value.ReplyUniqueIdentifier.Value == this.SelectReplySelectedUniqueIdentifier);

			if (selectedReply != null)
			{
				// Checking a reply whose qualification status is not QualifiedExpressConformity
				// does not select it. Instead, the request is kept in ChangeReplyAssessmentArgs,
				// the reply stays unselected, and the grid is rendered with a script that opens
				// the ChangeReplyAssessmentSupport modal at 760 by 250. Unchecking any reply, or
				// checking a qualified one, just stores the checkbox value.
				if((selectedReply.Value.QualificationStatus.Value.Value != ReplyAnalysisStateDataContract.QualifiedExpressConformity) && this.SelectReplyIsChecked.Value)
				{
					// Saving the new values to be used to further request in Open Dialog.
					if (this.Model.ChangeReplyAssessmentArgs == null)
					{
						this.Model.ChangeReplyAssessmentArgs = new Dictionary<string, string>();
					}

					this.Model.ChangeReplyAssessmentArgs["SelectedUniqueIdentifier"] = this.SelectReplySelectedUniqueIdentifier;
					this.Model.ChangeReplyAssessmentArgs["IsChecked"] = this.SelectReplyIsChecked.Value.ToString();

					selectedReply.Value.IsSelected.Value = false;

					MVCViewElementOpenNewModalSupportViewTrigger openDialogTrigger = new MVCViewElementOpenNewModalSupportViewTrigger()
					{
						DialogHeight = 250,
						DialogWidth = 760,
						ActionName = "Index",
						AreaName = "Tendering",
						ControllerName = "ChangeReplyAssessmentSupport",
						ShowTitle = true,
						ModalClose = true,
						ModalDialogId = "ChangeReplyAssessmentModal",
						WrapWithScriptTags = false
					};

					this.InitializeGridEvaluationsElement();
					using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
					{
						this._grdGridEvaluations.Render(writer);
						// The script tags are written here because the trigger is set not to wrap
						// itself, and the grid and the script go out in the same response.
						writer.Write(@"<script language=""javascript"">");
						openDialogTrigger.RenderWithModelKey(this.ModelKey.Value, writer);
						writer.Write(@"</script>");
					}
				}
				else
				{
					selectedReply.Value.IsSelected.Value = this.SelectReplyIsChecked;
				}
			}

			return new EmptyResult();
		}

		/// <returns>The select option internal.</returns>
		protected override ActionResult SelectOptionInternal()
		{
			// Replays the selection that SelectReplyInternal held back. The identifier and checked
			// flag are read from ChangeReplyAssessmentArgs, replacing the values this action
			// received. Without stored args, nothing happens; a missing key keeps the incoming
			// value for that field.
			ComparativeEvaluationItemHelperModelValueNode selectedOption = null;

			if (this.Model.ChangeReplyAssessmentArgs != null)
			{
				if (this.Model.ChangeReplyAssessmentArgs.ContainsKey("SelectedUniqueIdentifier"))
				{
					this.SelectOptionSelectedUniqueIdentifier = this.Model.ChangeReplyAssessmentArgs["SelectedUniqueIdentifier"];
				}
				if (this.Model.ChangeReplyAssessmentArgs.ContainsKey("IsChecked"))
				{
					// Convert.ToBoolean parses the "True" or "False" text written by bool.ToString
					// in SelectReplyInternal. Any other text throws FormatException.
					this.SelectOptionIsChecked = Convert.ToBoolean(this.Model.ChangeReplyAssessmentArgs["IsChecked"]);
				}

				selectedOption = this.Model.SuppliersOptionsFiltered.Value.FirstOrDefault(i => i.Value.ReplyUniqueIdentifier.Value == this.SelectOptionSelectedUniqueIdentifier);

				if (selectedOption != null)
				{
					selectedOption.Value.IsSelected.Value = this.SelectOptionIsChecked;
					this.InitializeGridEvaluationsElement();
					using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
					{
						this._grdGridEvaluations.Render(writer);
					}
				}
			}

			return new EmptyResult();
		}

		/// <param name="frmData">Frm data.</param>
		/// <returns>The save internal.</returns>
		protected override ActionResult SaveInternal(FormCollection frmData)
		{
			// Set Document Executed Outcome
			this.OnDocumentExecutedAction(ActionTypeName.RefreshReplyWeightAndItemScales);

			// The executed-action outcome is recorded before Save, so it is recorded even when
			// Save stops on the no-reply-selected check.
			this.Save();
			return new EmptyResult();
		}

		/// <returns>The change doc state internal.</returns>
		protected override ActionResult ChangeDocStateInternal(FormCollection frmData)
		{
			bool hook = false;
			// The postback argument is the target document state name. It is stored in the model,
			// with the callback action and the previous URL, before any branch, so ChangeDoc finds
			// it whether it is reached directly or after the confirmation view.
			this.Model.ChangeDocStatePostbackArguments.Value = this.PostBackArguments;
			this.Model.CallbackAction.Value = "ChangeDoc";
			this.Model.PreviousContextUrl = this.Model.CurrentUrl;
			StepMetaDataOptionModelValueNode selectedOption = null;

			if (this.CurrentStep != null && this.CurrentStep.Options.HasValue &&
				!string.IsNullOrEmpty(this.Model.ChangeDocStatePostbackArguments.Value))
			{
				// Picks the step option whose NextDocStateName equals the requested state. If none
				// matches, selectedOption stays null, the hook check is skipped and the flow goes
				// straight to ChangeDoc("OK").
				selectedOption = this.CurrentStep.Options.Value.FirstOrDefault(o => o.Value.NextDocStateName.Value == this.Model.ChangeDocStatePostbackArguments.Value);
			}
			else
			{
				// Thrown only when there is no current step, the step has no options, or the
				// postback argument is empty. It is not thrown when options exist but none
				// matches.
				throw new Exception(string.Format("PPC Configuration Error: Could not find any option in step (unique name: '{0}') with NextDocStateName equals to '{1}'.",
													this.CurrentStep != null ? this.CurrentStep.StepUniqueName.Value : null,
													this.Model.ChangeDocStatePostbackArguments.Value));
			}

			// The approval hook path is considered only when the chosen option names a workflow
			// hook and the team has at least one approval workflow hook.
			if (selectedOption != null && selectedOption.HasValue && selectedOption.Value.WorkflowHook.HasValue && this.Model.Team.HasValue && this.Model.Team.Value != null && 
				this.Model.Team.Value.ApprovalWorkflowHooks.HasValue && this.Model.Team.Value.ApprovalWorkflowHooks.Value.Any())
			{
				NodeBase<ProcedureWorkflowHookModelValueNode> workflowHooks = this.Model.Team.Value.ApprovalWorkflowHooks.Value;
				if (workflowHooks != null && workflowHooks.ChildNodesCount > 0)
				{
					foreach (ProcedureWorkflowHookModelValueNode workflowHook in workflowHooks)
					{
						if (workflowHook.Value.ProcedureHookName.Value == selectedOption.Value.WorkflowHook.Value.WorkflowName.Value)
						{
							if (!workflowHook.Value.RedefinedWorkflow.HasValue)
							{
								// A hook with the matching name but no redefined workflow ends the
								// search with hook still false, so the state changes directly.
								// Later hooks with the same name are not examined.
								break;
							}

							// The hook name, the redefined workflow's identifier and the step's
							// document type are kept in the model for the confirmation view.
							this.Model.ProcedureHookName.Value = (string)workflowHook.Value.ProcedureHookName;
							this.Model.ApprovalWorkflowUniqueIdentifier.Value = (string)workflowHook.Value.RedefinedWorkflow.Value.UniqueIdentifier;
							this.Model.DocumentType.Value = this.CurrentStep.DocTypeName.Value;
							hook = true;
							break;
						}
					}

					if (hook)
					{
						// The state is not changed now; the confirmation modal is returned
						// instead.
						return this.CreateApprovalWorkflowConfirmationModalSupportView("ComparativeEvaluationEditContinueWithTaskAlertsSupport");
					}
				}
			}

			return this.ChangeDoc("OK");
		}

		/// <param name="state">State.</param>
		public ActionResult ChangeDoc(string state)
		{
			// Only "OK" leads to a state change. Any other value returns an empty result and
			// leaves the evaluation untouched.
			if (state == "OK")
			{
				bool isValid = true;
				bool hasErrors = true;

				hasErrors = this.Validations(out isValid);

				if (isValid || !hasErrors)
				{
					// The new state is the postback argument stored in the model, not the state
					// parameter.
					this.ChangeState(this.Model.ChangeDocStatePostbackArguments.Value);
				}
			}
			return new EmptyResult();
		}

		public ActionResult ChangeState(string state)
		{
			// Set Document State Changed Outcome
			this.OnDocumentChangedState(state);

			// The outcome is recorded before the state is set, and Save then persists the
			// evaluation through the create or update path, whichever IsNew selects.
			this.Model.CurrentEvaluation.Value.State.Value = state;

			this.Save();

			return new EmptyResult();
		}

		private bool Validations()
		{
			bool isValid = true;
			return Validations(out isValid);
		}

		private bool Validations(out bool isValid)
		{
			isValid = true;
			bool hasErrors = false;

			return hasErrors;
		}

		private void Save()
		{
			// Behaviour of Create Comparative Evaluation
			if (this.Model.CurrentEvaluation.Value.IsNew)
			{
				// At least one reply has to be selected to evaluation, otherwise show errors message and cancel the evaluation creation.
				int selectedItems = this.Model.SuppliersOptionsFiltered.Value.Count(obj => obj.Value.IsSelected.Value != null && obj.Value.IsSelected.Value.Value);
				if (selectedItems == 0)
				{
					this.Messages.Add(new MVCViewMessage() 
					{ 
						Text = MarketplaceSentences.TenderingMessages.ComaparativeEvaluationEditOneReplyMustBeSelected.Value, 
						MessageType = MessageType.Error 
					});

					// Returns before any service call, so the error message is the only result.
					return;
				}

				// We need to create the Comparative Evaluation.
				using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
				{
					// Options come from SuppliersOptions, while the selection count above reads
					// SuppliersOptionsFiltered. InitializeElements and
					// EvaluationConfigItemChangedInternal fill the filtered list from the child
					// nodes of SuppliersOptions.
					CreateComparativeEvaluationRequestMessage request = new CreateComparativeEvaluationRequestMessage(this.CurrentUserContext)
					{
						CurrentStep = this.Model.CurrentStep.Value.Transform(),
						ComparativeEvaluation = this.Model.CurrentEvaluation.Value.Transform(),
						Options = this.Model.SuppliersOptions.Value.Transform()
					};
					request.Info.ProcessCode = this.Model.CurrentEvaluation.Value.PPI.Value;

					// Fills the business transaction process info for the buyer side from the
					// current document, which is the evaluation still unsaved at this point.
					request.FillBusinessTransactionProcessInfo(ProcedureOriginSideDataContract.Buyer, this.CurrentDocument);

					CreateComparativeEvaluationResponseMessage response = client.CreateComparativeEvaluation(request);

					if (!string.IsNullOrEmpty(response.ErrorMessage))
					{
						this.Messages.Add(new MVCViewMessage()
						{ 
							Text = response.ErrorMessage,
							MessageType = MessageType.Error
						});
					}
					else
					{
						// On success the created evaluation replaces the model's one. Then either
						// the DorviFen redirect is handled or the whole page is re-rendered, never
						// both.
						this.Model.CurrentEvaluation.Value = TenderingModelsAdapter.Transform(null, response.CreatedComparativeEvaluation);
						this.AddMessageToPanel(MessageType.Information, this.BuildEntitiesSuccessMessages("Marketplace.Tendering.ComparativeEvaluation", "Evaluation", 2));

						if (response.NeedsRedirectToDorviFen)
						{
							this.HandleDorviFen(ProcedureProfileModelsAdapter.Transform(null, response.DorviFen));
						}
						else
						{
							this.RefresPageElements();
						}
					}
				}
			}
			else
			{
				// At this point, the user may have changed the values for the manual ranking, so we should update the model before trying to save anything.
				using (TenderingSupportServiceClient supportClient = new TenderingSupportServiceClient())
				{
					// Each reply evaluation is converted to an update contract, and all of them go
					// in one request before the comparative evaluation itself is saved.
					CUDReplyEvaluationRequestMessage updateReplyEvaluationsRequest = new CUDReplyEvaluationRequestMessage(this.CurrentUserContext)
					{
						EntitiesToUpdate = new CustomListDataContract<ReplyEvaluationUpdateDataContract>()
					};

					foreach (ReplyEvaluationModelValueNode evaluation in this.Model.Evaluations.Value)
					{
						updateReplyEvaluationsRequest.EntitiesToUpdate.Add(evaluation.Value.TransformToUpdate());
					}				

					CUDReplyEvaluationResponseMessage updateReplyEvaluationsResponse = supportClient.CUDReplyEvaluation(updateReplyEvaluationsRequest);

					if (updateReplyEvaluationsResponse != null && updateReplyEvaluationsResponse.UpdatedEntities != null && updateReplyEvaluationsResponse.UpdatedEntities.Count > 0)
					{
						// The evaluations are replaced only when the service returns a non-empty
						// list of updated entities.
						this.Model.Evaluations.Value = TenderingSupportModelsAdapter.Transform(null, updateReplyEvaluationsResponse.UpdatedEntities);
					}

					if (this.Model.HasElementData(FLAT_TREE_COMPARATIVE_EVALUATION))
					{
						// The tree cache is dropped so the next tree build uses the updated
						// evaluations.
						this.Model.RemoveElementData(FLAT_TREE_COMPARATIVE_EVALUATION);
					}
				}

				using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
				{
					SaveComparativeEvaluationRequestMessage soaRequest = new SaveComparativeEvaluationRequestMessage(this.CurrentUserContext)
					{
						CurrentStep = this.Model.CurrentStep.Value.Transform(),
						ComparativeEvaluation = this.Model.CurrentEvaluation.Value.Transform()
					};
					// The process code sent with the save is the evaluation's PPI value.
					soaRequest.Info.ProcessCode = this.Model.CurrentEvaluation.Value.PPI.Value;

					SaveComparativeEvaluationResponseMessage soaResponse = client.SaveComparativeEvaluation(soaRequest);

					if (!string.IsNullOrEmpty(soaResponse.ErrorMessage))
					{
						this.Messages.Add(new MVCViewMessage()
						{
							Text = soaResponse.ErrorMessage,
							MessageType = MessageType.Error
						});
					}
					else
					{
						// On success the saved evaluation replaces the model's one. After a
						// DorviFen redirect only the approval area is refreshed, and only if the
						// evaluation is now completed. Without a redirect the whole page is
						// re-rendered.
						this.Model.CurrentEvaluation.Value = TenderingModelsAdapter.Transform(null, soaResponse.SavedComparativeEvaluation);
						this.AddMessageToPanel(MessageType.Information, this.BuildEntitiesSuccessMessages("Marketplace.Tendering.ComparativeEvaluation", "Evaluation", 5));

						if (soaResponse.NeedsRedirectToDorviFen)
						{
							this.HandleDorviFen(ProcedureProfileModelsAdapter.Transform(null, soaResponse.DorviFen));

							if (this.Model.CurrentEvaluation.Value.BaseState.Value == ComparativeEvaluationBaseStateDataContract.Completed)
							{
								this.RefreshApprovalArea();
							}
						}
						else
						{
							this.RefresPageElements();
						}
					}
				}
			}
		}

		protected override MVCViewInclude<ApprovalTaskEditController, ApprovalTaskEditModel, ComparativeEvaluationEditModel> InitializeApprovalArea()
		{
			MVCViewInclude<ApprovalTaskEditController, ApprovalTaskEditModel, ComparativeEvaluationEditModel> include = base.InitializeApprovalArea();
			if (include != null)
			{
				bool? isVisible = include.IsVisible.Value;
				if (isVisible.Value)
				{
					string value = this.CurrentStep.GetActionParameterValue(ActionTypeName.RefreshReplyWeightAndItemScales, "DocUniqueName", null);
				}
			}
			return include;
		}

		/// <summary>
		/// Additional treatments to refresh the approval area (when CE state = Completed).
		/// </summary>
		private void RefreshApprovalArea()
		{
			// Disables the evaluation, then re-initialises the header, the evaluations grid and
			// the update button so they render in the disabled state.
			this.Model.CurrentEvaluation.Value.IsEnabled = false;
			this.InitializeHeader1P2GenElement();
			this.InitializeGridEvaluationsElement();
			this.InitializeUpdateButtonElement();

			// Restricting editing the Comparative Evaluation.
			this._btnUpdateButton.IsVisible = BooleanValueWrapper.FALSE;
			// Hidden after the button has been re-initialised, so both rendered update buttons
			// come out hidden.
			this._tbToolBarPlaceHolderBtnUpdateButton.IsVisible = BooleanValueWrapper.FALSE;

			using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
			{
				// Only these four fragments are written. The rest of the page keeps its earlier
				// rendering.
				this._fdsHeader1P2Gen.Render(writer);
				this._grdGridEvaluations.Render(writer);
				this._btnUpdateButton.Render(writer);
				this._tbToolBarPlaceHolderBtnUpdateButton.Render(writer);
			}
		}

		/// <returns>The single winner selection changed internal.</returns>
		protected override ActionResult SingleWinnerSelectionChangedInternal(FormCollection frmData)
		{
			// The base handling runs before the manual tie-breaking change is sent.
			base.SingleWinnerSelectionChangedInternal(frmData);

			// The "Rule Id" and the "Reply Analysis Unique Id" transaction should exist, otherwise the it means that we don't have a valid transaction for the process.
			if (this.SingleWinnerSelectionChangedRuleId.HasValue)
			{
				// SingleOrDefault throws if two rules share the Id. With no matching rule, nothing
				// is sent or rendered.
				TieBreakingRuleModelValueNode rule = this.Model.CurrentEvaluation.Value.TieBreakingRules.Value.SingleOrDefault(obj => obj.Value.Id.Value == this.SingleWinnerSelectionChangedRuleId);
				if (rule != null)
				{
					// Trying to change the value for manual Tie Breaking Rule through STWService.
					using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
					{
						ChangeManualTieBreakingRuleResultRequestMessage request = new ChangeManualTieBreakingRuleResultRequestMessage(this.CurrentUserContext);
						request.RuleId = this.SingleWinnerSelectionChangedRuleId.Value;

						// If reply analysis doesn´t existis anymore, than we clean it up.
						if (this.SingleWinnerSelectionChangedReplySelected != null && this.SingleWinnerSelectionChangedReplySelected != rule.Value.SelectedWinner.Value.ReplyAnalysisUniqueIdentifier.Value)
						{
							request.ReplyAnalysisUniqueIdentifier = this.SingleWinnerSelectionChangedReplySelected;
						}
						else
						{
							request.ReplyAnalysisUniqueIdentifier = (rule.Value.SelectedWinner.Value.ReplyAnalysisUniqueIdentifier.HasValue) ? rule.Value.SelectedWinner.Value.ReplyAnalysisUniqueIdentifier.Value : null;
						}
						
						ChangeManualTieBreakingRuleResultResponseMessage response = client.ChangeManualTieBreakingRuleResult(request);

						if (response != null)
						{
							// The rule's current winner nodes are copied before the rule value is
							// replaced from the response.
							CustomList<TieBreakingRuleWinnerModelValueNode> ruleWinners = new CustomList<TieBreakingRuleWinnerModelValueNode>();

							if (rule.Value.RuleWinners != null && rule.Value.RuleWinners.HasValue && rule.Value.RuleWinners.Value.Count() > 0)
							{
								ruleWinners = new CustomList<TieBreakingRuleWinnerModelValueNode>(rule.Value.RuleWinners.Value.ChildNodes);
							}
							
							// Updating the offers of the tie breaking rule.
							rule.Value = TenderingSupportModelsAdapter.Transform(rule.Value, response.SavedRule);

							// Cannot Clear after setting a new a value. So we do this.
							rule.Value.RuleWinners.Value.AddChildNodes(ruleWinners);
							foreach (TieBreakingRuleWinnerModelValueNode node in ruleWinners)
							{
								rule.Value.RuleWinners.Value.RemoveChildNode(node);
							}

							// Updating Awared Qualification Items with the new comparative evaluation ranking.
							this.Model.CurrentEvaluation.Value.QualificationItems.Value = TenderingModelsAdapter.Transform(null, response.RefreshedAwardQualificationItems);
						}
						// Rendering the View.
						this.InitializeRankRegionElement();
						// The rank region is re-initialised and rendered even when the response is
						// null, in which case it shows the unchanged rule.
						using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
						{
							this._fdsRankRegion.Render(writer);
						}
					}
				}
			}

			return new EmptyResult();
		}

		/// <returns>The view internal.</returns>
		protected override ActionResult ViewInternal()
		{
			return base.ViewInternal();
		}
	}
}
