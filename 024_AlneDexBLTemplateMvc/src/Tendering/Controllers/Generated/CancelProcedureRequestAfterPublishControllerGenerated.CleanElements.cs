/*
 * Drives a dialog for cancelling a procedure request after it has been published. The Index and
 * Cancel POST actions build a fresh model when model storage is enabled, and Confirm applies and
 * validates posted form data. Each action then passes a credit check and a before-action meta
 * action before its overridable Internal step runs, and it records a credit view only when the
 * action succeeded. The Internal steps load the model through InitModel, which calls the tendering
 * service in InitModelInternal, and then render ViewName, close the modal, or return an empty
 * result while a redirect is under way. GetHyperLink, GetPageId and GetPackageId derive a link and
 * identifiers from the model's init action and perspective.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace;
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcBase;   
using Fenlalio.CommonLibrary.MVCLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Layout;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Community;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class CancelProcedureRequestAfterPublishControllerGenerated : BusinessLineControllerBase<CancelProcedureRequestAfterPublishModel>
	{
		/// <summary>
		/// Sets each element field listed here back to null, so no layout element from an earlier
		/// build stays referenced by the controller; an element field left out of this list would
		/// keep its old reference.
		/// </summary>
		protected virtual void CleanElements()
		{
			_frmMainForm = null;
			_tblRenderElement = null;
			_tblRenderElementTrRow1 = null;
			_tblRenderElementTrRow1TdCell2 = null;
			_tblRenderElementTrRow1TdCell2TblTable = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow1 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanel = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTable = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell1 = null;
			_imgSmartyWarningP2Gen = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarning = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row1 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row1TdTable1Row1Cell1 = null;
			_spnYourRequestIsBeingCanceledGen = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGap = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGapTdTable1RowGapCell1 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGapTdTable1RowGapCell1DivsmallGap = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row2 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row2TdTable1Row2Cell1 = null;
			_spnThisIsANonreversibleActionGen = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGap1 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGap1TdTable1RowGap1Cell1 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1RowGap1TdTable1RowGap1Cell1DivsmallGap = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row3 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow1TdCell1DivContentPanelTblTableTrRow1TdRow1Cell2TblCancelWarningTrCancelWarningRow1TdCancelWarningRow1Cell1TblTable1TrTable1Row3TdTable1Row3Cell1 = null;
			_spnWeAdviseYouToAnalyzeBellowAllTGen = null;
			_divDraftAmendmentsWillBeCanceledWarningPanel = null;
			_spnDraftAmendmentsWillBeCanceledWarningMessage = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow2 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell1 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell1DivWarningMessage = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow2TdRow2Cell1DivWarningMessageLitTermsOfUse = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRowSeparator1 = null;
			_trRowPAA = null;
			_trRowPAATdRowPAACell1 = null;
			_spnPAAWarningSubHeader = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRowSeparator2 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow3 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow3TdRow3Cell1 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow3TdRow3Cell1Divact = null;
			_chkAcceptTermsConditionsP3Gen = null;
			_spnIHaveReadAndAcceptTheSpecificTGen = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRowElementGap = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRowElementGapTdRowElementGapCell1 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRowElementGapTdRowElementGapCell1DivsmallGap = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow4 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow4TdRow4Cell1 = null;
			_spnReasonForCancelationGen = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRowElementGap1 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRowElementGap1TdRowElementGap1Cell1 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRowElementGap1TdRowElementGap1Cell1DivsmallGap = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow5 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1Tblic = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell1 = null;
			_imgIcInformationP2Gen = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Tric2Row1 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Tric2Row1Tdic2Row1Cell1 = null;
			_spnInternalCommentsGen = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Tric2Row2 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow1TdicRow1Cell1Tblic1Tric1Row1Tdic1Row1Cell2Tblic2Tric2Row2Tdic2Row2Cell1 = null;
			_spnTheseCommentsWillOnlyBeVisibleGen = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow2 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow5TdRow5Cell1TblicTricRow2TdicRow2Cell1 = null;
			_txaInternalComments1Gen = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow6 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1Tblec = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell1 = null;
			_imgEcInformationP2Gen = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2Trec2Row1 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2Trec2Row1Tdec2Row1Cell1 = null;
			_spnExternalCommentsGen = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2Trec2Row2 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow1TdecRow1Cell1Tblec1Trec1Row1Tdec1Row1Cell2Tblec2Trec2Row2Tdec2Row2Cell1 = null;
			_spnTheseCommentsWillOnlyBeVisible1Gen = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow2 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow6TdRow6Cell1TblecTrecRow2TdecRow2Cell1 = null;
			_txaExternalComments1Gen = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow7 = null;
			_tblRenderElementTrRow1TdCell2TblTableTrRow7TdRow7Cell2 = null;
			// The two action buttons are cleared last, after all the table, row, cell, span and
			// text area fields of the content area.
			_btnCancelGen = null;
			_btnConfirmGen = null;
		}

		/// <summary>
		/// Empty here; Index and Cancel call it after InitializeModelAttributes, and only when
		/// model storage is enabled, so an override only takes effect on that path.
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}

		/// <summary>
		/// Empty here; Index and Cancel call it directly after AfterModelInstanciation, before
		/// bound arguments and default values are applied.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
		}

		/// <summary>
		/// Confirm applies the posted form to the model, validates it, and only then runs the
		/// credit check, meta actions and ConfirmInternal; a model that ends up invalid is
		/// re-rendered for a full post, or answered with an empty result for an AJAX post.
		/// </summary>
		public ActionResult Confirm(FormCollection frmData)
		{
			// Without model storage there may be no model yet, so one is built here so that
			// UpdateValueNodes has a target for the posted values.
			if (!this.ModelStorageEnabled && Model == null)
			{
				this.InitializeModel();
			}
			
			// Posted values are written into the model before any validation, so every check below
			// sees the submitted data rather than the initial values.
			this.UpdateValueNodes(frmData);	
			this.MainFormUpdateReferenceDataVersionNorm();
				
			// When the model is already marked invalid, the node checks are skipped and control
			// falls through to the re-render at the end.
			if (Model.IsValid)
			{
				// The context gathers the nodes to check and is disposed when this block ends,
				// whether or not validation passes.
				using (NodeValidationContext ctx = new NodeValidationContext())
				{
					// ExternalComments and AcceptedTermsOfUse are always checked on Confirm;
					// AddValidationNodesForConfirm is the hook for adding more.
					ctx.AddNode(Model.ExternalComments);
					ctx.AddNode(Model.AcceptedTermsOfUse);
					
					this.AddValidationNodesForConfirm();
					
					// Model-level validation runs first; the per-node checks below run only if it
					// passes.
					bool invalid = !Model.Validate();
					
					if (!invalid)
					{
						// Every node is validated even after one fails, so messages from all
						// failing nodes are collected; for example, if both comment and terms
						// nodes fail with messages, both sets are added and IsValid becomes false.
						// A node that fails but has null ValidationMessages leaves invalid
						// unchanged.
						foreach (var node in ctx.Nodes)
						{
							var nodeValid = node.Validate();
							if(!nodeValid && node.ValidationMessages != null)
							{
								invalid = true;
								Model.AddValidationMessages(node.ValidationMessages);
							}
						}
						
						// This assignment runs only when Model.Validate returned true; otherwise
						// IsValid is not written here.
						Model.IsValid = !invalid;
					}
				}
			}

			if (Model.IsValid)
			{
			    // Stays the result when no branch below assigns a view, for example an AJAX
			    // request that fails the credit check.
			    var result = new EmptyResult() as ActionResult;
				
				// The credit check uses the bare action key, while the credit recorded on success
				// below is prefixed with ScreenCode.
				if (HasCreditsToPerformAction("CancelProcedureRequestAfterPublish.Confirm"))
				{
					if (ExecuteBeforeActionMetaAction("Confirm"))
					{
						result = ConfirmInternal(frmData);
						// The after-action meta action runs once ConfirmInternal has returned,
						// whatever it returned; the credit view is recorded only if
						// IsActionSuccesful reports success.
						this.ExecuteAfterActionMetaAction("Confirm");

						if (IsActionSuccesful())
						{
							Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CancelProcedureRequestAfterPublish.Confirm", "CancelProcedureRequestAfterPublish", "BusinessLine");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("Confirm");

						// For AJAX requests the failure message is added but the empty result is
						// returned, so no view is rendered.
						if (!Request.IsAjaxRequest())
						{
							this.InitializeElements();
							result = View(ViewName, Model);	
						}
					}
				}
				else
				{
					AddCreditsInsufficientMessage();

					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = this.View(this.ViewName, Model);	
					}
				}
				
				return result;
			}

			// Reached only when validation left the model invalid.
			if (Request.IsAjaxRequest())
			{
				return new EmptyResult();
			}
			else
			{
				this.InitializeElements();
			    return View(ViewName, Model);
			}
		}
		
		/// <summary>
		/// Default body only re-renders the view with the validated model; subclasses can override
		/// it to replace that step.
		/// </summary>
		protected virtual ActionResult ConfirmInternal(FormCollection frmData)
		{
			this.InitializeElements();
            return View(ViewName, Model);
		}
		
		/// <summary>
		/// Empty here; Confirm calls it after the two fixed nodes are added and before
		/// Model.Validate runs, inside the same validation context.
		/// </summary>
		protected virtual void AddValidationNodesForConfirm()
		{
			
		}	

		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		}
		
		
		/// <summary>
		/// Confirm calls this right after UpdateValueNodes; its body is empty here.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		}
		private void MainFormExtensibleAttributesUpdate()
		{
		}

		/// <summary>
		/// Builds the model from the _currentInitAction and _currentPerspective fields, whereas
		/// Index and Cancel construct theirs with a fixed init action.
		/// </summary>
		protected override CancelProcedureRequestAfterPublishModel CreateModel()
		{
		    return new CancelProcedureRequestAfterPublishModel(_currentInitAction, _currentPerspective);
		}

		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult Index(string callBackControllerName, string callBackModelKey, bool? acquisitionFromAnnualPurchasingPlan)
		{
			// The callback arguments are stored in fields before anything else, so later steps in
			// this request, including ProcessIndexBoundArguments, can read them.
			_indexCallBackControllerName = callBackControllerName;
			_indexCallBackModelKey = callBackModelKey;
			_indexAcquisitionFromAnnualPurchasingPlan = acquisitionFromAnnualPurchasingPlan;

			// With model storage disabled, no model is built here and the action relies on
			// IndexInternal's InitModel.
			if (this.ModelStorageEnabled)
			{
				this.BeforeModelInstanciation();
				// The perspective falls back to ThisUser when _currentPerspective has no value; a
				// stored value is cast to the perspective enum.
				Model = new CancelProcedureRequestAfterPublishModel(AlneDex.BLTemplate.Mvc.Tendering.Models.CancelProcedureRequestAfterPublishInitActionEnum.Index, _currentPerspective.HasValue ? (CancelProcedureRequestAfterPublishPerspectiveEnum)_currentPerspective.Value : CancelProcedureRequestAfterPublishPerspectiveEnum.ThisUser);
				this.AfterModelInstanciation();

				// Set-up order is attributes, then bound arguments, then defaults, and finally the
				// current context URL, so each step sees the results of the ones before it.
				this.InitializeModelAttributes();
				this.ProcessIndexBoundArguments();
				this.SetModelDefaultValues();
				this.UpdateCurrentContextUrl();
			}

			var result = new EmptyResult() as ActionResult;
			
			// Same gate as in Confirm: credits, then the before-action meta action, with failure
			// messages and a re-render for non-AJAX requests.
			if (HasCreditsToPerformAction("CancelProcedureRequestAfterPublish.Index"))
			{
				if (ExecuteBeforeActionMetaAction("Index"))
				{
					result = IndexInternal();
					this.ExecuteAfterActionMetaAction("Index");

					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CancelProcedureRequestAfterPublish.Index", "CancelProcedureRequestAfterPublish", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Index");

					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = View(ViewName, Model);	
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = this.View(this.ViewName, Model);	
				}
			}
			
			return result;
		}

		/// <summary>
		/// Loads the model through InitModel and renders ViewName unless a redirect has been
		/// started.
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
			this.InitModel(); 
			
			// When initialisation started a redirect, an empty result is returned so no view is
			// written over it.
			if (IsRequestBeingRedirected)
			{
			    return new EmptyResult();
			}

			// When AvoidInitializingElements is set, the view is rendered without building
			// elements or view actions.
			if (!AvoidInitializingElements)
			{
				this.InitializeElements();
				this.InitializeViewActions();
			}
						
            return View(ViewName, Model);
		}

		protected virtual void ProcessIndexBoundArguments()
		{
		}

		/// <summary>
		/// Builds a relative path without a leading slash, with the model's current perspective
		/// appended as the single Perspective query parameter.
		/// </summary>
		protected virtual string GetIndexHyperLink()
		{
			StringBuilder str = new StringBuilder();
			str.Append("Tendering/CancelProcedureRequestAfterPublish/Index");
			str.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return str.ToString();
		}

		/// <summary>
		/// Follows the Index flow without callback arguments, bound argument processing or a
		/// context URL update, and closes the modal instead of rendering a view.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult Cancel()
		{
			if (this.ModelStorageEnabled)
			{
				this.BeforeModelInstanciation();
				Model = new CancelProcedureRequestAfterPublishModel(AlneDex.BLTemplate.Mvc.Tendering.Models.CancelProcedureRequestAfterPublishInitActionEnum.Cancel, _currentPerspective.HasValue ? (CancelProcedureRequestAfterPublishPerspectiveEnum)_currentPerspective.Value : CancelProcedureRequestAfterPublishPerspectiveEnum.ThisUser);
				this.AfterModelInstanciation();

				this.InitializeModelAttributes();
				this.SetModelDefaultValues();
			}

			var result = new EmptyResult() as ActionResult;
			
			// Same credit and meta-action gate as Index, using the Cancel keys.
			if (HasCreditsToPerformAction("CancelProcedureRequestAfterPublish.Cancel"))
			{
				if (ExecuteBeforeActionMetaAction("Cancel"))
				{
					result = CancelInternal();
					this.ExecuteAfterActionMetaAction("Cancel");

					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CancelProcedureRequestAfterPublish.Cancel", "CancelProcedureRequestAfterPublish", "BusinessLine");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Cancel");

					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = View(ViewName, Model);	
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = this.View(this.ViewName, Model);	
				}
			}
			
			return result;
		}

		/// <summary>
		/// InitModel still runs before the modal closes, so its redirect check can stop the close.
		/// </summary>
		protected virtual ActionResult CancelInternal()
		{
			this.InitModel(); 
			
			if (IsRequestBeingRedirected)
			{
			    return new EmptyResult();
			}

			return this.CloseModal();
		}

		/// <summary>
		/// Same format as GetIndexHyperLink, with Cancel as the action segment.
		/// </summary>
		protected virtual string GetCancelHyperLink()
		{
			StringBuilder str = new StringBuilder();
			str.Append("Tendering/CancelProcedureRequestAfterPublish/Cancel");
			str.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			return str.ToString();
		}

		/// <summary>
		/// Returns null when there is no model or when its init action is neither Index nor Cancel.
		/// </summary>
		protected override string GetHyperLink()
		{
			string link = null;

			if (Model != null)
			{
				// Both sides are cast to int, so the init action is matched by numeric value.
				if ((int)Model.InitAction == (int)CancelProcedureRequestAfterPublishInitActionEnum.Index)
				{
					link = GetIndexHyperLink();
				}
				else if ((int)Model.InitAction == (int)CancelProcedureRequestAfterPublishInitActionEnum.Cancel)
				{
					link = GetCancelHyperLink();
				}
			}

			return link;
		}

		/// <summary>
		/// Returns the fixed page id when there is no model or when the perspective is ThisUser;
		/// any other perspective gives null.
		/// </summary>
		protected override string GetPageId()
		{
			string pageId = null;
			
			if (Model != null)
			{
				if ((int)Model.CurrentPerspective == (int)CancelProcedureRequestAfterPublishPerspectiveEnum.ThisUser)
				{
					pageId = "10004281";
				}
			}
			else
			{
				pageId = "10004281";
			}
				
			return pageId;
		}
		
	    /// <summary>
	    /// Unlike GetPageId, this returns null when there is no model; only the ThisUser
	    /// perspective yields the package id.
	    /// </summary>
	    protected override string GetPackageId()
        {
			string packageId = null;
			
			if (Model != null)
			{
				if ((int)Model.CurrentPerspective == (int)CancelProcedureRequestAfterPublishPerspectiveEnum.ThisUser)
				{
					packageId = "tendering.10004281";
				}
			}
			
        	return packageId;
        }
	    /// <summary>
	    /// Fetches the initial model data from the tendering service and copies it into the model,
	    /// then sets the page name.
	    /// </summary>
	    protected override void InitModelInternal()
		{
			// When AvoidCallingInitTransaction is set, no service call is made, the model is not
			// filled here and the page name is left unset.
			if (!this.AvoidCallingInitTransaction)
			{
				InitCancelProcedureRequestAfterPublishModelResponseMessage response = null;
				
				// The proxy is disposed before FillModel runs, so only the response object carries
				// data out of this block.
				using (TenderingServiceClient proxy = new TenderingServiceClient())
				{
					// The request starts from CurrentUserContext, and FillInitModelRequestMessage
					// can add further fields before the call is sent.
					InitCancelProcedureRequestAfterPublishModelRequestMessage request = new InitCancelProcedureRequestAfterPublishModelRequestMessage(CurrentUserContext);
					this.FillInitModelRequestMessage(request);
					
					response = proxy.InitCancelProcedureRequestAfterPublishModel(request);
				}
				
				this.FillModel(response);

				// The page name comes from the screen label lookup for ScreenCode with the text
				// "Request Cancelation", wrapped as a StringValueWrapper.
				Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(ScreenCode, "Request Cancelation"));
			}
		}
	}
}
