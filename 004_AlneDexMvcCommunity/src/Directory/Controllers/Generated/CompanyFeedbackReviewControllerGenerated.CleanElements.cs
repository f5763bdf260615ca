/*
 * Serves the company feedback review screen: it shows one feedback record for review and handles
 * the Save, CancelFeedback and ChangeSanctionType posts against it. Each post action fills the
 * model from the posted form, may validate it, then passes through the same gate of a credit check
 * and a before-action meta action before calling a virtual Internal method, then runs the
 * after-action meta action and books a credit use only when the action succeeded. When a step
 * fails, Ajax requests get an empty result and normal requests get the full view rebuilt through
 * InitializeElements. The Internal methods and the empty validation hooks are virtual, so the
 * actual work of each action lives in overrides.
 */
using System.Web.Mvc;
using System;
using AlneDex.Mvc.Community.Directory;
using AlneDex.Mvc.Community.Directory.Models;
using AlneDex.Mvc.Community.Directory.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Directory.Views;
using Fenlalio.CommonLibrary.MvcBase.Constants;
namespace AlneDex.Mvc.Community.Directory.Controllers.Generated
{
	/// <summary>
	/// Diese Klasse dient als Basisklasse des CompanyFeedbackReviewControllers und sollte nicht verändert werden.
	/// </summary>
	public abstract partial class CompanyFeedbackReviewControllerGenerated : CommunityControllerBase<CompanyFeedbackReviewModel>
	{
		#region Properties

		/// <summary>
		/// Drops the references held for every page element field listed below, from the main form
		/// down to the placeholder toolbar. The fields follow the page layout row by row: a row,
		/// its label cell, the label, its value cell, the input control and a trailing cell. Some
		/// rows hold two labels for one control, such as the fine and declaration labels of the
		/// fine value row. Any element field added to the page also has to be cleared here, or it
		/// keeps its old reference after this call.
		/// </summary>
		protected virtual void CleanElements ( )
		{
			_frmMainForm = null;
			_frmMainFormTblMainTable = null;
			_frmMainFormTblMainTableTrRowTop = null;
			_frmMainFormTblMainTableTrRowTopTdCell1 = null;
			_tbToolBar = null;
			_btnSaveButton = null;
			_tbToolBarBtnCancelButton = null;
			_tbToolBarBtnClosePopUp = null;
			_tbToolBarBtnBack = null;
			_frmMainFormTblMainTableTrRowTitle = null;
			_frmMainFormTblMainTableTrRowTitleTdCell1 = null;
			_frmMainFormTblMainTableTrRowTitleTdCell1SpnActionTitle = null;
			_frmMainFormTblMainTableTrReviewRow = null;
			_frmMainFormTblMainTableTrReviewRowTdCell1 = null;
			_fdsReviewFieldSet = null;
			_fdsReviewFieldSetTblReviewTable = null;
			_fdsReviewFieldSetTblReviewTableTrRow1 = null;
			_fdsReviewFieldSetTblReviewTableTrRow1TdCell1 = null;
			_txaFeedbackReview = null;
			_frmMainFormTblMainTableTrFormRow = null;
			_frmMainFormTblMainTableTrFormRowTdCell1 = null;
			_fdsFormFieldSetP2Gen = null;
			_fdsFormFieldSetP2GenTblFormTable = null;
			_fdsFormFieldSetP2GenTblFormTableTrRowAuthor = null;
			_fdsFormFieldSetP2GenTblFormTableTrRowAuthorTdCell1 = null;
			_lblCompanyAuthorLabel = null;
			_fdsFormFieldSetP2GenTblFormTableTrRowAuthorTdCell2 = null;
			_fdsFormFieldSetP2GenTblFormTableTrRowAuthorTdCell2CtzSupplierBusinessCard = null;
			_fdsFormFieldSetP2GenTblFormTableTrRowAuthorTdCell3 = null;
			_fdsFormFieldSetP2GenTblFormTableTrRowTarget = null;
			_fdsFormFieldSetP2GenTblFormTableTrRowTargetTdCell1 = null;
			_lblCompanyLabel = null;
			_fdsFormFieldSetP2GenTblFormTableTrRowTargetTdCell2 = null;
			_fdsFormFieldSetP2GenTblFormTableTrRowTargetTdCell2CtzSupplierBusinessCard = null;
			_fdsFormFieldSetP2GenTblFormTableTrRowTargetTdCell3 = null;
			_trCompanyGroupRadioRow = null;
			_trCompanyGroupRadioRowTdCell1 = null;
			_lblCompanyGroupLabel = null;
			_trCompanyGroupRadioRowTdCell2 = null;
			_rdbgIsDistinctCompaniesGroupRadio = null;
			_trCompanyGroupRadioRowTdCell3 = null;
			_trCompanyGroupGridRow = null;
			_trCompanyGroupGridRowTdCell1 = null;
			_lblCompanyGroupGridLabel = null;
			_trCompanyGroupGridRowTdCell2 = null;
			_divIsDistinctCompaniesGroupDiv = null;
			_trCompanyGroupGridRowTdCell3 = null;
			_trStateRow = null;
			_trStateRowTdCell1 = null;
			_lblFeedbackStateLabel = null;
			_trStateRowTdCell2 = null;
			_spnFeedbackState = null;
			_trStateRowTdCell3 = null;
			_trRegisterTypeRow = null;
			_trRegisterTypeRowTdCell1 = null;
			_lblFeedbackTypeLabel = null;
			_trRegisterTypeRowTdCell2 = null;
			_selFeedbackType = null;
			_trRegisterTypeRowTdCell3 = null;
			_trSanctionTypeRow = null;
			_trSanctionTypeRowTdCell1 = null;
			_lblSanctionTypeLabel = null;
			_trSanctionTypeRowTdCell2 = null;
			_selSanctionType = null;
			_trSanctionTypeRowTdCell3 = null;
			_trSanctionTypeOtherRow = null;
			_trSanctionTypeOtherRowTdCell1 = null;
			_lblSanctionTypeOtherLabel = null;
			_trSanctionTypeOtherRowTdCell2 = null;
			_txtSanctionTypeOther = null;
			_trSanctionTypeOtherRowTdCell3 = null;
			_trFineValueRow = null;
			_trFineValueRowTdCell1 = null;
			_lblFineValueLabel = null;
			_lblDeclarationValueLabel = null;
			_trFineValueRowTdCell2 = null;
			_cbxFineValue = null;
			_selFineCurrency = null;
			_trFineValueRowTdCell3 = null;
			_trPaidValueRow = null;
			_trPaidValueRowTdCell1 = null;
			_lblPaidValueLabel = null;
			_lblDeclarationPaidValueLabel = null;
			_trPaidValueRowTdCell2 = null;
			_cbxPaidValue = null;
			_selPaidCurrency = null;
			_trPaidValueRowTdCell3 = null;
			_trSanctionActRow = null;
			_trSanctionActRowTdCell1 = null;
			_lblActNumberLabel = null;
			_trSanctionActRowTdCell2 = null;
			_txtActNumber = null;
			_trSanctionActRowTdCell3 = null;
			_trActDateRow = null;
			_trActDateRowTdCell1 = null;
			_lblIssueDateLabel = null;
			_trActDateRowTdCell2 = null;
			_dtmbIssueDate = null;
			_trActDateRowTdCell3 = null;
			_trSanctionReasonRow = null;
			_trSanctionReasonRowTdCell1 = null;
			_lblSanctionMotiveLabel = null;
			_lblInabilityMotiveLabel = null;
			_trSanctionReasonRowTdCell2 = null;
			_txaMotive = null;
			_trSanctionReasonRowTdCell3 = null;
			_trProcedureReferenceRow = null;
			_trProcedureReferenceRowTdCell1 = null;
			_lblProcedureReferenceLabel = null;
			_trProcedureReferenceRowTdCell2 = null;
			_trProcedureReferenceRowTdCell2SpnProcedureReferenceSpan = null;
			_trProcedureReferenceRowTdCell3 = null;
			_trProcurementContractReferenceRow = null;
			_trProcurementContractReferenceRowTdCell1 = null;
			_spnAssociatedProcurementContractsGen = null;
			_trProcurementContractReferenceRowTdCell2 = null;
			_trProcurementContractReferenceRowTdCell2SpnProcurementContractsSpan = null;
			_trProcurementContractReferenceRowTdValidation = null;
			_trDueDateRow = null;
			_trDueDateRowTdCell1 = null;
			_lblSanctionEndDateLabel = null;
			_lblInabilityEndDateLabel = null;
			_trDueDateRowTdCell2 = null;
			_dtmbEndDate = null;
			_trDueDateRowTdCell3 = null;
			_trIsConsideredForCalculationRow = null;
			_trIsConsideredForCalculationRowTdCell1 = null;
			_lblIsConsideredForCalculationLabel = null;
			_trIsConsideredForCalculationRowTdCell2 = null;
			_rdbgIsConsideredForCalculation = null;
			_trIsConsideredForCalculationRowTdCell3 = null;
			_trIsWarrantiesAppliedRow = null;
			_trIsWarrantiesAppliedRowTdCell1 = null;
			_lblIsWarrantiesAppliedLabel = null;
			_trIsWarrantiesAppliedRowTdCell2 = null;
			_rdbgIsWarrantiesApplied = null;
			_trIsWarrantiesAppliedRowTdCell3 = null;
			_trWarrantiesRow = null;
			_trWarrantiesRowTdCell1 = null;
			_lblWarrantiesLabel = null;
			_trWarrantiesRowTdCell2 = null;
			_trWarrantiesRowTdCell3 = null;
			_frmMainFormTblMainTableTrDocsRow = null;
			_frmMainFormTblMainTableTrDocsRowTdCell1 = null;
			_fdsDocsFieldSet = null;
			_fdsDocsFieldSetTblDocsTable = null;
			_fdsDocsFieldSetTblDocsTableTrRow2 = null;
			_fdsDocsFieldSetTblDocsTableTrRow2TdCell1 = null;
			_fdsDocsFieldSetTblDocsTableTrRow2TdCell1DivButtons = null;
			_btnRemoveSelected1Gen = null;
			_btnUploadDocumentGen = null;
			_btnDownloadSelected = null;
			_frmMainFormTblMainTableTrLogsRow = null;
			_frmMainFormTblMainTableTrLogsRowTdCell1 = null;
			_fdsLogsFieldSet = null;
			_fdsLogsFieldSetTblLogsTable = null;
			_fdsLogsFieldSetTblLogsTableTrRow2 = null;
			_fdsLogsFieldSetTblLogsTableTrRow2TdCell1 = null;
			_frmMainFormTblMainTableTrRowBottom = null;
			_frmMainFormTblMainTableTrRowBottomTdCell1 = null;
			// The toolbar appears twice: once near the top with its own button fields and once as
			// a placeholder at the bottom, so both sets are cleared.
			_tbToolBarPlaceholder = null;
			_tbToolBarPlaceholderBtnSaveButton = null;
			_tbToolBarPlaceholderBtnCancelButton = null;
			_tbToolBarPlaceholderBtnClosePopUp = null;
			_tbToolBarPlaceholderBtnBack = null;

		}

		/// <summary>
		/// Fills a default only when the supplier business card name has no value yet, so a value
		/// already set, for example by bound arguments in Review, is kept.
		/// </summary>
		protected override void SetModelDefaultValues ( )
		{
			if (!Model.SupplierBusinessCardName.HasValue)
			{
				Model.SupplierBusinessCardName.Value = @"Gov";
			}
		}
		#endregion

		/// <summary>
		/// Gives the model fresh Feedback and FeedbackLog objects. Save and CancelFeedback read
		/// fields of both objects while building their validation nodes, so these values have to be
		/// set before either action validates.
		/// </summary>
		protected override void InitializeModelAttributes()
		{
			Model.Feedback.Value = new CompanyFeedbackModel();
			Model.FeedbackLog.Value = new CompanyFeedbackLogModel();
		}

		/// <summary>
		/// Validates the posted review and then runs the save through the credit and meta action
		/// gate. Validation runs only when the model is still valid after UpdateValueNodes; the
		/// model itself is validated first, and the listed feedback fields are checked one by one
		/// only when that passes.
		/// </summary>
		public ActionResult Save (FormCollection frmData)
		{
            // A new model is created here only when model storage is off and none exists yet.
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
			// Copies the posted form values into the model's value nodes, so the validation below
			// sees the submitted data.
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();

			if (Model.IsValid)
			{
				using (var valNodeContext = new NodeValidationContext())
				{
					valNodeContext.AddNode(Model.Feedback.Value.Motive);
					valNodeContext.AddNode(Model.Feedback.Value.Type);
					valNodeContext.AddNode(Model.Feedback.Value.EndDate);
					valNodeContext.AddNode(Model.Feedback.Value.ActNumber);
					valNodeContext.AddNode(Model.Feedback.Value.FineValue);
					valNodeContext.AddNode(Model.Feedback.Value.FineCurrencyCode);
					valNodeContext.AddNode(Model.Feedback.Value.PaidValue);
					valNodeContext.AddNode(Model.Feedback.Value.PaidCurrencyCode);
					valNodeContext.AddNode(Model.Feedback.Value.SanctionType);
					valNodeContext.AddNode(Model.Feedback.Value.IssueDate);
					valNodeContext.AddNode(Model.Feedback.Value.IsConsideredForCalculation);
					valNodeContext.AddNode(Model.FeedbackLog.Value.Reason);
					// Runs inside the open validation context, after the standard feedback nodes
					// are added and before anything is validated.
					AddValidationNodesForSave();
					bool isInvalid = !Model.Validate();
					// When Model.Validate returns false, the per-node loop is skipped and
					// Model.IsValid is not assigned in this method.
					if (!isInvalid)
					{
						foreach (var node in valNodeContext.Nodes)
						{
							bool isValidNode = node.Validate();
							// A node that fails but has no validation messages does not mark the
							// form invalid. For example, if Motive fails with a message and every
							// other node passes, isInvalid becomes true, the message is added to
							// the model, and the view is shown again.
							if (!isValidNode && node.ValidationMessages != null)
							{
								isInvalid = true;
								Model.AddValidationMessages(node.ValidationMessages);
							}
						}

						Model.IsValid = !isInvalid;
					}
				}
			}

			if (Model.IsValid)
			{
				// Stays the result when a check fails on an Ajax request, so the client gets an
				// empty response instead of the page.
				var result = new EmptyResult() as ActionResult;

				if (HasCreditsToPerformAction("CompanyFeedbackReview.Save"))
				{
					if (ExecuteBeforeActionMetaAction("Save"))
					{
						result = SaveInternal(frmData);
						// The after-action meta action runs whether or not the save succeeded;
						// only the credit booking depends on IsActionSuccesful.
						ExecuteAfterActionMetaAction("Save");

						if (IsActionSuccesful())
						{
							// The credit key is ScreenCode followed by the action path, so a
							// ScreenCode of ABC books ABC.CompanyFeedbackReview.Save.
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyFeedbackReview.Save", "CompanyFeedbackReview", "Community");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("Save");

						if (!Request.IsAjaxRequest())
						{
							// Element fields are rebuilt before the view is rendered so the page
							// can show the failure message with its controls.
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
		/// Default save only rebuilds the elements and shows the view again; the actual saving is
		/// left to an override.
		/// </summary>
		protected virtual ActionResult SaveInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Hook for adding more nodes to check during Save; it is empty by default.
		/// </summary>
		protected virtual void AddValidationNodesForSave()
		{}

		/// <summary>
		/// Cancels the feedback using the same flow as Save, but checks only the feedback log
		/// reason field.
		/// </summary>
		public ActionResult CancelFeedback (FormCollection frmData)
		{
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
			UpdateValueNodes(frmData);
			// Reads the reason field straight from the request form after the value nodes are
			// updated; when the field is absent, the stored reason is null.
			_cancelFeedbackReason = Convert.ToString(Request.Form["reason"]);
			MainFormUpdateReferenceDataVersionNorm();

			if (Model.IsValid)
			{
				using (var valNodeContext = new NodeValidationContext())
				{
					valNodeContext.AddNode(Model.FeedbackLog.Value.Reason);
					AddValidationNodesForCancelFeedback();
					bool isInvalid = !Model.Validate();
					if (!isInvalid)
					{
						foreach (var node in valNodeContext.Nodes)
						{
							bool isValidNode = node.Validate();
							if (!isValidNode && node.ValidationMessages != null)
							{
								isInvalid = true;
								Model.AddValidationMessages(node.ValidationMessages);
							}
						}

						Model.IsValid = !isInvalid;
					}
				}
			}

			if (Model.IsValid)
			{
				var result = new EmptyResult() as ActionResult;

				if (HasCreditsToPerformAction("CompanyFeedbackReview.CancelFeedback"))
				{
					if (ExecuteBeforeActionMetaAction("CancelFeedback"))
					{
						result = CancelFeedbackInternal(frmData);
						ExecuteAfterActionMetaAction("CancelFeedback");

						if (IsActionSuccesful())
						{
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyFeedbackReview.CancelFeedback", "CompanyFeedbackReview", "Community");
						}
					}
					else
					{
						AddExecuteBeforeActionFailedMessage("CancelFeedback");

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
		/// Default cancel only rebuilds the elements and shows the view again; overrides do the
		/// work.
		/// </summary>
		protected virtual ActionResult CancelFeedbackInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}

		/// <summary>
		/// Hook for adding more nodes to check during CancelFeedback; it is empty by default.
		/// </summary>
		protected virtual void AddValidationNodesForCancelFeedback()
		{}

		/// <summary>
		/// Handles a change of sanction type without any validation step: after the form data is
		/// copied into the model, it goes straight to the credit check and meta actions, so a
		/// partly filled form can still be redrawn.
		/// </summary>
		public ActionResult ChangeSanctionType (FormCollection frmData)
		{
            if (!ModelStorageEnabled && Model == null)
            {
                InitializeModel();
            }
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();

			var result = new EmptyResult() as ActionResult;

			if (HasCreditsToPerformAction("CompanyFeedbackReview.ChangeSanctionType"))
			{
				if (ExecuteBeforeActionMetaAction("ChangeSanctionType"))
				{
					result = ChangeSanctionTypeInternal(frmData);
					ExecuteAfterActionMetaAction("ChangeSanctionType");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyFeedbackReview.ChangeSanctionType", "CompanyFeedbackReview", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ChangeSanctionType");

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

		/// <summary>
		/// Default handling rebuilds the elements and returns the view, so the page is redrawn with
		/// the updated model.
		/// </summary>
		protected virtual ActionResult ChangeSanctionTypeInternal(FormCollection frmData)
		{
			InitializeElements();
			return View(ViewName, Model);
		}

		#region MainForm Form-Fill-In

		/// <summary>
		/// Empty by default; an override can copy main form data into the model.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{}
		#endregion

		#region MainForm Version Update
		/// <summary>
		/// Called by each post action right after the form values are copied in; it does nothing
		/// here.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{}
		#endregion

		#region MainForm Extensible Attributes Save


		private void MainFormExtensibleAttributesUpdate()
		{}
		#endregion
		/// <summary>
		/// Builds the model from the init action and perspective stored in this controller's
		/// fields.
		/// </summary>
		protected override CompanyFeedbackReviewModel CreateModel()
		{
			return new CompanyFeedbackReviewModel(_currentInitAction, _currentPerspective);
		}

		/// <summary>
		/// Opens a feedback record for review and accepts only GET requests. The id is kept in
		/// _reviewId before any model is built, so later steps can read it.
		/// </summary>
		[AcceptVerbs (HttpVerbs.Get)]
		public ActionResult Review(long? id)
		{
			_reviewId=id;
			// With model storage on, a new model is built on every request in a fixed order:
			// before hook, construction, after hook, attributes, bound arguments, defaults, then
			// the context URL. Defaults come after bound arguments, so a supplier business card
			// name passed in is kept and the default only fills the gap.
			if (ModelStorageEnabled)
			{
				BeforeModelInstanciation();
				// When no perspective is set, the Default perspective is used.
				Model = new CompanyFeedbackReviewModel(CompanyFeedbackReviewInitActionEnum.Review, _currentPerspective.HasValue ? _currentPerspective.Value : CompanyFeedbackReviewPerspectiveEnum.Default);
				AfterModelInstanciation();
				InitializeModelAttributes();
				ProcessReviewBoundArguments();
				SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			var result = new EmptyResult() as ActionResult;

			if (HasCreditsToPerformAction("CompanyFeedbackReview.Review"))
			{
				if (ExecuteBeforeActionMetaAction("Review"))
				{
					result = ReviewInternal();
					ExecuteAfterActionMetaAction("Review");

					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyFeedbackReview.Review", "CompanyFeedbackReview", "Community");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Review");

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

		/// <summary>
		/// Default review flow: initialise the model, stop with an empty result when a redirect has
		/// been started, otherwise prepare the elements and view actions and show the view.
		/// </summary>
		protected virtual ActionResult ReviewInternal()
		{
			InitModel();

			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}

			// When AvoidInitializingElements is set, both element and view action setup are
			// skipped, but the view is still returned.
			if (!AvoidInitializingElements)
			{
				InitializeElements();
				InitializeViewActions();
			}

			return View(ViewName, Model);
		}
	}
}
