/*
 * Releases the page element references, gives the model its defaults and empty tree containers,
 * builds a two-step step manager, and serves step navigation and Save. Each navigation action
 * copies posted form values into model nodes, moves Model.StepManager, rebuilds the step manager
 * and step place elements, then renders the step manager and writes one CSS class per step so only
 * the current step's placeholder is displayed. Save merges form data, validates the model and
 * selected nodes, checks credits and the before-action meta action, and then calls SaveInternal.
 * InitializeStepManager has to run before any navigation action, because those actions use
 * Model.StepManager.
 */
using System.Web.Mvc;
using System.Web.UI;
using System.Xml.Linq;
using System.Xml.XPath;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Filters;
using Fenlalio.CommonLibrary.MvcBase.Forms;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Validation;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.HTML;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Services.Contracts;

using AlneDex.BLTemplate.Mvc.Common;
using AlneDex.BLTemplate.Mvc.Common.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
using AlneDex.BusinessItemLibrary.MVC;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Mvc.Models;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{ 
		public abstract partial class ComparativeEvaluationEditControllerGenerated : ProcedureDocumentControllerBase<ComparativeEvaluationEditModel>
		{
			#region Construction

			/// <summary>
			/// Sets each element field listed here to null, following the layout nesting: the step
			/// manager and its two steps, the main form and toolbar, the toolbar placeholder
			/// buttons, and the approval area. After this call the fields must be initialized again
			/// before use, as the actions do through their Initialize calls.
			/// </summary>
			protected virtual void CleanElements()
			{
				_stpmStepManager = null;
				_stpGeneralInfo = null;
				_stpGeneralInfoTblContainer = null;
				_stpGeneralInfoTblContainerTrRow1 = null;
				_stpGeneralInfoTblContainerTrRow1TdCell1 = null;
				_fdsHeaderP2Gen = null;
				_fdsHeaderP2GenTblHeaderTable = null;
				_fdsHeaderP2GenTblHeaderTableTrRow1 = null;
				_fdsHeaderP2GenTblHeaderTableTrRow1TdCell1 = null;
				_lblRequestUniqueIdentifierGen = null;
				_fdsHeaderP2GenTblHeaderTableTrRow1TdCell2 = null;
				_fdsHeaderP2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier = null;
				_fdsHeaderP2GenTblHeaderTableTrRow1TdCell3 = null;
				_fdsHeaderP2GenTblHeaderTableTrRow2 = null;
				_fdsHeaderP2GenTblHeaderTableTrRow2TdCell1 = null;
				_lblDossierUniqueIdentifierGen = null;
				_fdsHeaderP2GenTblHeaderTableTrRow2TdCell2 = null;
				_fdsHeaderP2GenTblHeaderTableTrRow2TdCell2SpnDossierUniqueIdentifier = null;
				_fdsHeaderP2GenTblHeaderTableTrRow2TdCell3 = null;
				_stpGeneralInfoTblContainerTrRow2 = null;
				_stpGeneralInfoTblContainerTrRow2TdCell1 = null;
				_fdsHeader1P2Gen = null;
				_fdsHeader1P2GenTblHeaderTable = null;
				_fdsHeader1P2GenTblHeaderTableTrRow1 = null;
				_fdsHeader1P2GenTblHeaderTableTrRow1TdCell1 = null;
				_lblEvaluationUniqueIdentifierGen = null;
				_fdsHeader1P2GenTblHeaderTableTrRow1TdCell2 = null;
				_fdsHeader1P2GenTblHeaderTableTrRow1TdCell2SpnUniqueIdentifier = null;
				_fdsHeader1P2GenTblHeaderTableTrRow1TdCell3 = null;
				_fdsHeader1P2GenTblHeaderTableTrRow2 = null;
				_fdsHeader1P2GenTblHeaderTableTrRow2TdCell1 = null;
				_lblEvaluationReferenceGen = null;
				_fdsHeader1P2GenTblHeaderTableTrRow2TdCell2 = null;
				_txtReferenceGen = null;
				_fdsHeader1P2GenTblHeaderTableTrRow2TdCell3 = null;
				_fdsHeader1P2GenTblHeaderTableTrRow3 = null;
				_fdsHeader1P2GenTblHeaderTableTrRow3TdCell1 = null;
				_lblEvaluationNameGen = null;
				_fdsHeader1P2GenTblHeaderTableTrRow3TdCell2 = null;
				_txtNameGen = null;
				_fdsHeader1P2GenTblHeaderTableTrRow3TdCell3 = null;
				_fdsHeader1P2GenTblHeaderTableTrRow4 = null;
				_fdsHeader1P2GenTblHeaderTableTrRow4TdCell1 = null;
				_lblEvaluationStateGen = null;
				_fdsHeader1P2GenTblHeaderTableTrRow4TdCell2 = null;
				_fdsHeader1P2GenTblHeaderTableTrRow4TdCell2SpnState = null;
				_fdsHeader1P2GenTblHeaderTableTrRow4TdCell3 = null;
				_fdsHeader1P2GenTblHeaderTableTrRowEvaluationItems = null;
				_fdsHeader1P2GenTblHeaderTableTrRowEvaluationItemsTdCell1 = null;
				_spnEvaluationItemGen = null;
				_fdsHeader1P2GenTblHeaderTableTrRowEvaluationItemsTdCell2 = null;
				_selSelectEvaluationItem = null;
				_fdsHeader1P2GenTblHeaderTableTrRowEvaluationItemsTdCell3 = null;
				_trRowSupplierOptions = null;
				_trRowSupplierOptionsTdCell1 = null;
				_fdsHeader2P2Gen = null;
				_fdsHeader2P2GenTblEvaluationsTable = null;
				_fdsHeader2P2GenTblEvaluationsTableTrRow1 = null;
				_fdsHeader2P2GenTblEvaluationsTableTrRow1TdCell1 = null;
				_stpAnalysis = null;
				_stpAnalysisTblAnalysis = null;
				_stpAnalysisTblAnalysisTrRow1 = null;
				_stpAnalysisTblAnalysisTrRow1TdCell1 = null;
				_fltEvaluationTree = null;
				_stpAnalysisTblAnalysisTrRow2 = null;
				_stpAnalysisTblAnalysisTrRow2TdCell1 = null;
				_btnRecalculateAllButton = null;
				_stpAnalysisTblAnalysisTrSeparator1 = null;
				_stpAnalysisTblAnalysisTrSeparator1TdCell1 = null;
				_stpAnalysisTblAnalysisTrRowTieBreaking = null;
				_stpAnalysisTblAnalysisTrRowTieBreakingTdCell1 = null;
				_fdsTieBreakingRegion = null;
				_stpAnalysisTblAnalysisTrSeparator11 = null;
				_stpAnalysisTblAnalysisTrSeparator11TdCell1 = null;
				_stpAnalysisTblAnalysisTrRowRanking = null;
				_stpAnalysisTblAnalysisTrRowRankingTdCell1 = null;
				_fdsRankRegion = null;
				_stpAnalysisTblAnalysisTrSeparator2 = null;
				_stpAnalysisTblAnalysisTrSeparator2TdCell1 = null;
				_stpAnalysisTblAnalysisTrGraph = null;
				_stpAnalysisTblAnalysisTrGraphTdCell1 = null;
				_divGraph = null;
				_frmMainForm = null;
				_frmMainFormTblMainTable = null;
				_frmMainFormTblMainTableTrRow1 = null;
				_frmMainFormTblMainTableTrRow1TdCell1 = null;
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBar = null;
				_btnCreateButton = null;
				_btnUpdateButton = null;
				_btnPreviousStepButton = null;
				_btnDorviFenButton = null;
				_frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = null;
				_btnTbCancel = null;
				_frmMainFormTblMainTableTrRow2 = null;
				_frmMainFormTblMainTableTrRow2TdCell1 = null;
				_frmMainFormTblMainTableTrRow2TdCell1TblContent = null;
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1 = null;
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1 = null;
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrRow1TdCell1SpnActionTitle = null;
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMain = null;
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1 = null;
				_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace = null;
				_frmMainFormTblMainTableTrRow4 = null;
				_frmMainFormTblMainTableTrRow4TdCell1 = null;
				_tbToolBarPlaceHolder = null;
				_tbToolBarPlaceHolderBtnCreateButton = null;
				_tbToolBarPlaceHolderBtnUpdateButton = null;
				_tbToolBarPlaceHolderBtnPreviousStepButton = null;
				_tbToolBarPlaceHolderBtnDorviFenButton = null;
				_tbToolBarPlaceHolderBtnClosePopUp = null;
				_tbToolBarPlaceHolderBtnCancel = null;
				_divApprovalArea = null;
			}

			/// <summary>
			/// Each flag is set to false only when it has no value, so a value that is already
			/// present is kept.
			/// </summary>
			protected override void SetModelDefaultValues()
			{
				if (!Model.ShowGraphs.HasValue)
				{
					Model.ShowGraphs.Value = false;
				}
				if (!Model.ShowSupplierOptions.HasValue)
				{
					Model.ShowSupplierOptions.Value = false;
				}
				if (!Model.SelectLotEnabled.HasValue)
				{
					Model.SelectLotEnabled.Value = false;
				}
			}

			/// <summary>
			/// Replaces the current evaluation and the three trees with new empty instances and
			/// calls InitializeChildNodes on each tree; any content they held before is dropped.
			/// </summary>
			protected override void InitializeModelAttributes()
			{
				// CurrentEvaluation must be created first, because the last statement reaches
				// through CurrentEvaluation.Value to set QualificationItems.
				Model.CurrentEvaluation.Value = new ComparativeEvaluationModel();
				Model.SuppliersOptions.Value = new NodeBase<ComparativeEvaluationItemHelperModelValueNode>();
				Model.SuppliersOptions.Value.InitializeChildNodes();
				Model.SuppliersOptionsFiltered.Value = new NodeBase<ComparativeEvaluationItemHelperModelValueNode>();
				Model.SuppliersOptionsFiltered.Value.InitializeChildNodes();
				Model.Evaluations.Value = new NodeBase<AlneDex.Mvc.Marketplace.TenderingSupport.Models.ReplyEvaluationModelValueNode>();
				Model.Evaluations.Value.InitializeChildNodes();
				Model.CurrentEvaluation.Value.QualificationItems.Value = new NodeBase<AlneDex.Mvc.Marketplace.Tendering.Models.AwardQualificationItemModelValueNode>();
			}

			#endregion

			#region Actions

			/// <summary>
			/// Moves to the step named in PostBackArguments. Form data is merged before the move so
			/// the posted values reach the model, and the elements are rebuilt after the move so
			/// the render shows the new current step. The markup is written straight to the writer,
			/// so the action returns an EmptyResult.
			/// </summary>
			public virtual ActionResult StepManagerGoToStep(FormCollection frmData)
			{
				this.UpdateValueNodes(frmData);
				MainFormUpdateReferenceDataVersionNorm();
				// Every navigation action sets this flag before changing the step.
				AvoidValidationSummary = true;
				Model.StepManager.GoToStep(PostBackArguments);
				InitializeStepManagerElement();
				InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement();
				OnAfterInitializeElements();
				using (var htw = CreateHtmlTextWriter())
				{
					_stpmStepManager.Render(htw);
					// Example: with a step place client id P and steps A and B where B is current,
					// this writes PlaceHolderHidden for P_A and PlaceHolderDisplay for P_B.
					foreach (var step in _stpmStepManager.Steps)
					{
						WriteSetCssClass(
							string.Format("{0}_{1}", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace.ClientId, step.ClientId),
							(step != _stpmStepManager.CurrentStep) ? "PlaceHolderHidden" : "PlaceHolderDisplay", htw);
					}
				}
				return new EmptyResult();
			}

			/// <summary>
			/// Same flow as StepManagerGoToStep, except the move is GoToDorviFen(true).
			/// </summary>
			public virtual ActionResult StepManagerGoToDorviFen(FormCollection frmData)
			{
				this.UpdateValueNodes(frmData);
				MainFormUpdateReferenceDataVersionNorm();
				AvoidValidationSummary = true;
				Model.StepManager.GoToDorviFen(true);
				// The hook runs after the step change but before the elements are rebuilt, so an
				// override can adjust the model for the new step before it is rendered.
				StepManagerGoToDorviFenInternal();
				InitializeStepManagerElement();
				InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement();
				OnAfterInitializeElements();
				using (var htw = CreateHtmlTextWriter())
				{
					_stpmStepManager.Render(htw);
					foreach (var step in _stpmStepManager.Steps)
					{
						WriteSetCssClass(
							string.Format("{0}_{1}", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace.ClientId, step.ClientId),
							(step != _stpmStepManager.CurrentStep) ? "PlaceHolderHidden" : "PlaceHolderDisplay", htw);
					}
				}
				return new EmptyResult();
			}

			/// <summary>
			/// Same flow as StepManagerGoToStep, but moves back one step.
			/// </summary>
			public virtual ActionResult StepManagerGoToPreviousStep(FormCollection frmData)
			{
				this.UpdateValueNodes(frmData);
				MainFormUpdateReferenceDataVersionNorm();
				AvoidValidationSummary = true;
				Model.StepManager.GoToPreviousStep();
				// Runs after the move and before the rebuild, for the same reason as the DorviFen
				// hook.
				StepManagerGoToPreviousStepInternal();
				InitializeStepManagerElement();
				InitializeMainFormMainTableRow2Cell1ContentMainCell1StepPlaceElement();
				OnAfterInitializeElements();
				using (var htw = CreateHtmlTextWriter())
				{
					_stpmStepManager.Render(htw);
					foreach (var step in _stpmStepManager.Steps)
					{
						WriteSetCssClass(
							string.Format("{0}_{1}", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace.ClientId, step.ClientId),
							(step != _stpmStepManager.CurrentStep) ? "PlaceHolderHidden" : "PlaceHolderDisplay", htw);
					}
				}
				return new EmptyResult();
			}

			/// <summary>
			/// Takes the step id directly. It merges no form data and does not rebuild the step
			/// place, so only the step manager markup is written.
			/// </summary>
			public virtual ActionResult StepManagerValidate(string stepId)
			{
				AvoidValidationSummary = true;
				Model.StepManager.Validate(stepId);
				InitializeStepManagerElement();
				using (var htw = CreateHtmlTextWriter())
				{
					_stpmStepManager.Render(htw);
				}
				return new EmptyResult();
			}
			/// <summary>
			/// Empty by default. Derived controllers override it to act between the step change and
			/// the element rebuild.
			/// </summary>
			protected virtual void StepManagerGoToDorviFenInternal()
			{
			}

			protected virtual void StepManagerGoToPreviousStepInternal()
			{
			}

			/// <summary>
			/// Creates a new step manager, so any earlier step state is lost. The back reference to
			/// the model is set before the steps are added. The order of the AddStep calls gives
			/// the step order: stpGeneralInfo, then stpAnalysis.
			/// </summary>
			public virtual void InitializeStepManager()
			{
				Model.StepManager = new MVCStepManager();
				Model.StepManager.Model = Model;
				MVCStep tempStep1 = new MVCStep();
				tempStep1.Id = "stpGeneralInfo";
				Model.StepManager.AddStep(tempStep1);
				MVCStep tempStep2 = new MVCStep();
				tempStep2.Id = "stpAnalysis";
				Model.StepManager.AddStep(tempStep2);
			}

			[ComparativeEvaluationEditSaveAuthorization]
			public ActionResult Save(FormCollection frmData)
			{
				// When the model is not stored between requests and none exists yet, one is built
				// so that UpdateValueNodes has a target.
				if (!ModelStorageEnabled && Model == null)
				{
					InitializeModel();
				}
				this.UpdateValueNodes(frmData);
				MainFormUpdateReferenceDataVersionNorm();
				// Node validation runs only if the model is still valid after the form data has
				// been merged.
				if (Model.IsValid)
				{
					using (var validationCtx = new NodeValidationContext())
					{
						// The evaluation name, reference and config item id are always checked on
						// Save. Derived controllers can add more nodes through
						// AddValidationNodesForSave.
						validationCtx.AddNode(Model.CurrentEvaluation.Value.Name);
						validationCtx.AddNode(Model.CurrentEvaluation.Value.Reference);
						validationCtx.AddNode(Model.CurrentEvaluation.Value.EvaluationConfigItemId);
						AddValidationNodesForSave();
						// The registered nodes are checked only when Model.Validate passes, so a
						// failing model skips them.
						bool hasErrors = !Model.Validate();
					if (!hasErrors)
					{
						bool nodeValid;
						foreach (var node in validationCtx.Nodes)
						{
							nodeValid = node.Validate();
							// A failing node marks the save invalid only when it has
							// ValidationMessages. A node that fails with null messages does not
							// change hasErrors.
							if (!nodeValid && node.ValidationMessages != null)
							{
								hasErrors = true;
								Model.AddValidationMessages(node.ValidationMessages);
							}
						}
						// This is reached only when Model.Validate passed, so IsValid then depends
						// on the node checks alone.
						Model.IsValid = !hasErrors;
					}
						}
				}
				if (Model.IsValid)
				{
					// This stays an EmptyResult for an Ajax request when the credit check or the
					// before-action fails.
					ActionResult result = new EmptyResult();
					// Checks the credits for the Save action before running the meta actions or
					// SaveInternal.
					if (HasCreditsToPerformAction("ComparativeEvaluationEdit.Save"))
					{
						// If the before-action meta action returns false, SaveInternal is skipped
						// and a failure message is added. Non-Ajax requests then get the view
						// rebuilt.
						if (ExecuteBeforeActionMetaAction("Save"))
						{
						result = SaveInternal(frmData);
						ExecuteAfterActionMetaAction("Save");
							// Credits are charged only when the action succeeded. Example: if
							// ScreenCode is "SC", the key is "SC.ComparativeEvaluationEdit.Save".
							if (IsActionSuccesful())
							{
								Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ComparativeEvaluationEdit.Save", "ComparativeEvaluationEdit", "BusinessLine");
							}
						}
						else
						{
							AddExecuteBeforeActionFailedMessage("Save");
							if (!Request.IsAjaxRequest())
							{
								InitializeElements();
								result = View(ViewName, Model);
							}
						}
					}
					else
					{
						AddCreditsInsufficientMessage();
						if (!Request.IsAjaxRequest())
						{
							InitializeElements();
							result = View(ViewName, Model);
						}
					}
					return result;
				}
				else
				{
					// An invalid Ajax save returns no markup. A normal post gets the view again
					// with the model and its validation messages.
					if (Request.IsAjaxRequest())
					{
						return new EmptyResult();
					}
					else
					{
						InitializeElements();
						return View(ViewName, Model);
					}
				}
			}
			/// <summary>
			/// The default does no saving of its own: it rebuilds the elements and returns the
			/// view. Save calls it only after validation, the credit check and the before-action
			/// have all passed.
			/// </summary>
			protected virtual ActionResult SaveInternal(FormCollection frmData)
			{
				InitializeElements();
				return View(ViewName, Model);
			}
			/// <summary>
			/// Empty by default. It runs inside the open validation context, after the three
			/// evaluation nodes have been added and before Model.Validate.
			/// </summary>
			protected virtual void AddValidationNodesForSave()
			{
			}

			#endregion

		}

}
