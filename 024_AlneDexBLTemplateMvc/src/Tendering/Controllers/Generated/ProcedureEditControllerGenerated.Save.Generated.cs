/*
 * Handles a posted save of the procedure edit form: it makes sure a model exists, applies the form
 * values to the model tree, keeps four JSON strings from the request, and calls
 * MainFormUpdateReferenceDataVersionNorm. If the model is still valid, it registers dossier,
 * request and e-auction nodes in a validation context, runs model-level validation and then node
 * validation. A valid model must then pass a credit check and a before-action hook before
 * SaveInternal runs. On success it runs the after-action hook and charges credits. Any failure
 * re-renders the view for normal requests and returns an empty result for AJAX ones.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    using System;
    using System.Web;
    using System.Web.Mvc;

    public abstract partial class ProcedureEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureEditModel>
	{ 
	    [AlneDex.BLTemplate.Mvc.Tendering.Controllers.ProcedureEditSaveAuthorizationAttribute()]
	    public ActionResult Save(FormCollection frmData)
	    {
			// With model storage disabled and no model loaded, a fresh model is built so that the
			// later steps, which all dereference Model, have an instance to work on.
			if (!ModelStorageEnabled && Model == null)
				InitializeModel();
	        // Submitted values go into the model nodes before any validation, so every check below
	        // sees what the user posted.
	        UpdateValueNodes(frmData);
	        // These four grid payloads come from the raw request form rather than the
	        // FormCollection and are stored in instance fields; nothing in this method reads them
	        // back.
	        _saveViewModelsDataJSONStringBusinessItemValues = Convert.ToString(Request.Form["viewModelsDataJSONStringBusinessItemValues"]);
	        _saveViewModelsDataJSONPricelistLineValues = Convert.ToString(Request.Form["viewModelsDataJSONPricelistLineValues"]);
	        _saveViewModelsDataJSONStringEvaluation = Convert.ToString(Request.Form["viewModelsDataJSONStringEvaluation"]);
	        _saveviewModelsDataJSONLotValues = Convert.ToString(Request.Form["viewModelsDataJSONLotValues"]);
	
	        // Runs after the form values are applied and before the IsValid check, so validation
	        // sees any change it makes to the model.
	        MainFormUpdateReferenceDataVersionNorm();
	
	        // IsValid may already be false when this point is reached; then node validation is
	        // skipped entirely and control falls to the invalid branch at the end.
	        if (Model.IsValid)
            {
                // The context only gathers the nodes for this save and is disposed once the checks
                // finish.
                using (var context = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext())
                {
                    // Dossier nodes are registered without a HasValue check on CurrentDossier,
                    // unlike CurrentRequest below.
                    context.AddNode(Model.CurrentDossier.Value.Name);
                    context.AddNode(Model.CurrentDossier.Value.SubProcedureTypeCode);
                    context.AddNode(Model.CurrentDossier.Value.Reference);
                    context.AddNode(Model.CurrentDossier.Value.Description);
                    context.AddNode(Model.CurrentDossier.Value.Team);
                    context.AddNode(Model.CurrentDossier.Value.CommercialAgreements);
                    // The second argument names a specific rule for the node; nodes added without
                    // one are validated by whatever the context applies by default.
                    context.AddNode(Model.CurrentDossier.Value.OperationId, "requiredOperationId");
                    context.AddNode(Model.CurrentDossier.Value.LegalFrameworkCode);
                    context.AddNode(Model.CurrentDossier.Value.TypeOfContractCode);
                    context.AddNode(Model.CurrentDossier.Value.SubTypeOfContractCode);
                    context.AddNode(Model.CurrentDossier.Value.JustificationTypeOfContractCode);
                    context.AddNode(Model.CurrentDossier.Value.OnlyPublicity);
                    context.AddNode(Model.CurrentDossier.Value.AwardedCompanyCode);
                    // Request-level nodes, including the whole procedure schedule, are only
                    // checked when a current request exists.
                    if (Model.CurrentRequest.HasValue)
                    {
                        context.AddNode(Model.PCICode);
                        context.AddNode(Model.CurrentRequest.Value.Name);
                        context.AddNode(Model.CurrentRequestInvitations);
                        context.AddNode(Model.CurrentRequest.Value.TimeZoneCode);
                        context.AddNode(Model.CurrentRequest.Value.Schedule);
                        // These four dossier nodes were already added above, so with a request
                        // present each appears twice in context.Nodes.
                        context.AddNode(Model.CurrentDossier.Value.TypeOfContractCode);
                        context.AddNode(Model.CurrentDossier.Value.SubTypeOfContractCode);
                        context.AddNode(Model.CurrentDossier.Value.OnlyPublicity);
                        context.AddNode(Model.CurrentDossier.Value.AwardedCompanyCode);
                        context.AddNode(Model.CurrentRequest.Value.DefineLots, "requiredDefineLots");
                        context.AddNode(Model.CurrentRequest.Value.OpeningRepliesDate, "requiredOpeningRepliesDate");
                        context.AddNode(Model.CurrentRequest.Value.RepliesListPublishingDate, "requiredRepliesListPublishingDate");
                        // Names starting with greaterThan express ordering rules between dates,
                        // such as the due date having to follow the opening replies date, rather
                        // than mere presence.
                        context.AddNode(Model.CurrentRequest.Value.DueDateForReceivingReplies, "greaterThanOpeningRepliesDate");
                        context.AddNode(Model.CurrentRequest.Value.OfferAcceptancePublishingDate, "requiredOfferAcceptancePublishingDate");
                        context.AddNode(Model.CurrentRequest.Value.AwardDecisionMeetingDate, "requiredAwardDecisionMeetingDate");
                        context.AddNode(Model.CurrentRequest.Value.AwardDecisioPublishingDate, "requiredAwardDecisioPublishingDate");
                        context.AddNode(Model.CurrentRequest.Value.AwardExpeditionDate, "requiredAwardExpeditionDate");
                        context.AddNode(Model.CurrentRequest.Value.ContractSignatureDate, "requiredContractSignatureDate");
                        context.AddNode(Model.CurrentRequest.Value.DeadlineForContractSubscription, "requiredDeadlineForContractSubscription");
                        context.AddNode(Model.CurrentRequest.Value.ContractWarrantyDeliveryDate, "requiredContractWarrantyDeliveryDate");
                        context.AddNode(Model.CurrentRequest.Value.ContractWarrantyApprovalDateAndContractExecutionStartDate, "requiredContractWarrantyApprovalDateAndContractExecutionStartDate");
                        context.AddNode(Model.CurrentRequest.Value.StartDateExecutionOfContract, "requiredStartDateExecutionOfContract");
                        context.AddNode(Model.CurrentRequest.Value.ExecutionOfContractTerm, "requiredExecutionOfContractTerm");
                        context.AddNode(Model.CurrentRequest.Value.DeadlineToSubmitDocuments, "requiredDeadlineToSubmitDocuments");
                        context.AddNode(Model.CurrentRequest.Value.EligibilityDate, "requiredEligibilityDate");
                        // The same node is added once per rule name; each call makes its own
                        // entry, so LotteryDate is checked against three separate rules.
                        context.AddNode(Model.CurrentRequest.Value.LotteryDate, "greaterThanDeadlineToShowInterest");
                        context.AddNode(Model.CurrentRequest.Value.LotteryDate, "greaterThanShortlistApprovalDate");
                        context.AddNode(Model.CurrentRequest.Value.LotteryDate, "LotteryDateIsDateGreaterThanToday");
                        context.AddNode(Model.CurrentRequest.Value.LotteryPublication, "greaterThanLotteryDate");
                        context.AddNode(Model.CurrentRequest.Value.LotteryPublication, "greaterThanShortlistApprovalDate");
                        context.AddNode(Model.CurrentRequest.Value.LotteryPublication, "LotteryPublicationIsDateGreaterThanToday");
                        context.AddNode(Model.CurrentRequest.Value.DeadlineToEvaluateInterestedSuppliers, "requiredDeadlineToEvaluateInterestedSuppliers");
                        context.AddNode(Model.CurrentRequest.Value.ShortlistReportPublishingDate, "requiredShortlistReportPublishingDate");
                        context.AddNode(Model.CurrentRequest.Value.DeadlineToSubmitShortlistReportObjections, "requiredDeadlineToSubmitShortlistReportObjections");
                        context.AddNode(Model.CurrentRequest.Value.ShortlistApprovalDate, "requiredShortlistApprovalDate");
                        context.AddNode(Model.CurrentRequest.Value.DraftDocumentsPublishingDate, "requiredDraftDocumentsPublishingDate");
                        context.AddNode(Model.CurrentRequest.Value.OfficialStartDateForSelectionProcess, "requiredOfficialStartDateForSelectionProcess");
                        context.AddNode(Model.CurrentRequest.Value.DeadlineToSubmitObjectionsToTheAccreditationReport, "requiredDeadlineToSubmitObjectionsToTheAccreditationReport");
                        context.AddNode(Model.CurrentRequest.Value.QualifyingRequirmentsReportPublishingDate, "requiredQualifyingRequirmentsReportPublishingDate");
                        // AwardDecisionMeetingDate and OfferAcceptancePublishingDate were added
                        // earlier with the same rule names minus the trailing 1, so each node
                        // carries two distinct rule entries.
                        context.AddNode(Model.CurrentRequest.Value.AwardDecisionMeetingDate, "requiredAwardDecisionMeetingDate1");
                        context.AddNode(Model.CurrentRequest.Value.OfferAcceptancePublishingDate, "requiredOfferAcceptancePublishingDate1");
                        context.AddNode(Model.CurrentRequest.Value.DeadlineToSubmitObjectionsToEvaluationReport, "requiredDeadlineToSubmitObjectionsToEvaluationReport");
                        context.AddNode(Model.CurrentRequest.Value.DeadlineToReplyClarificationsAboutDraftSpecifications, "requiredDeadlineToReplyClarificationsAboutDraftSpecifications");
                        context.AddNode(Model.CurrentRequest.Value.FinalSpecificationsPublishingDateEstimate, "requiredFinalSpecificationsPublishingDateEstimate");
                        context.AddNode(Model.CurrentRequest.Value.Deadline2SubmitClarificationsAboutFinalSpecs, "requiredDeadline2SubmitClarificationsAboutFinalSpecs");
                        context.AddNode(Model.CurrentRequest.Value.Deadline2ReplyClarificationsAboutFinalSpecs, "requiredDeadline2ReplyClarificationsAboutFinalSpecs");
                        context.AddNode(Model.CurrentRequest.Value.BasePrice);
                        // SIIFIntegration and FinancialSettings are read through Value without a
                        // HasValue check; only CurrentRequest is guarded.
                        context.AddNode(Model.CurrentRequest.Value.SIIFIntegration.Value.FrameworkAgreement);
                        context.AddNode(Model.CurrentRequest.Value.SIIFIntegration.Value.AgreementPointCode);
                        context.AddNode(Model.CurrentRequest.Value.SIIFIntegration.Value.AgreementPillarCode);
                        context.AddNode(Model.CurrentRequest.Value.SIIFIntegration.Value.ExpenseType);
                        context.AddNode(Model.CurrentRequest.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages);
                        context.AddNode(Model.CurrentRequest.Value.FinancialSettings.Value.Seriousness);
                        context.AddNode(Model.CurrentRequest.Value.FinancialSettings.Value.CivilLiability, "requiredCivilLiabilityChoice");
                        context.AddNode(Model.WarrantyDocuments);
                        context.AddNode(Model.CurrentRequest.Value.DueDateForReceivingObservations, "greaterThanInvitationPublishingDate");
                        context.AddNode(Model.CurrentRequest.Value.DueDateForReceivingObservations, "greaterThanDraftDocumentsPublishingDate");
                        context.AddNode(Model.CurrentRequest.Value.DueDateForReceivingObservations, "requiredDueDateForReceivingObservations");
                        context.AddNode(Model.CurrentRequest.Value.DueDateForReplyObservations, "greaterThanDueDateForReceivingObservations");
                        context.AddNode(Model.CurrentRequest.Value.DueDateForReplyObservations, "greaterThanDeadlineToRequireSMELimitation");
                        context.AddNode(Model.CurrentRequest.Value.DueDateForReplyObservations, "requiredDueDateForReplyObservations");
                        context.AddNode(Model.CurrentRequest.Value.DeadlineToPublicateSMELimitationNotice, "greaterThanDueDateForReceivingObservations");
                        context.AddNode(Model.CurrentRequest.Value.DeadlineToPublicateSMELimitationNotice, "greaterThanDeadlineToRequireSMELimitation");
                        context.AddNode(Model.CurrentRequest.Value.DeadlineToPublicateSMELimitationNotice, "requiredDeadlineToPublicateSMELimitationNotice");
                        context.AddNode(Model.CurrentRequest.Value.LimitRepliesToSmallCompaniesByLot);
                    }
                    // E-auction nodes need both a current request and a current e-auction request.
                    if (Model.CurrentRequest.HasValue && Model.CurrentEAuctionRequest.HasValue)
                    {
                        context.AddNode(Model.CurrentEAuctionRequest.Value.EAuctionStartDate);
                        context.AddNode(Model.CurrentEAuctionRequest.Value.EAuctionEndDate);
                        context.AddNode(Model.CurrentEAuctionRequest.Value.ExtraTimeInterval);
                        context.AddNode(Model.CurrentEAuctionRequest.Value.MaximumBidsExtraTime);
                    }
                    // Added after both conditional blocks, so this dossier node is registered
                    // whether or not a request exists.
                    context.AddNode(Model.CurrentDossier.Value.AcquisitionFromAnnualPurchasingPlan);
                    // Called while the context is still open and before any node validates, so
                    // nodes it adds take part in the loop below.
                    AddValidationNodesForSave();

                    // Node checks run only if model-level validation passes; a false result skips
                    // the loop without touching IsValid here.
                    if (Model.Validate())
                    {
                        foreach (var node in context.Nodes)
                        {
                            // Stops at the first failing node that has messages, so only that
                            // node's messages reach the model; a failing node with null messages
                            // is passed over and does not mark the model invalid.
                            if (!node.Validate() && node.ValidationMessages != null)
                            {
                                Model.IsValid = false;
                                Model.AddValidationMessages(node.ValidationMessages);
                                break;
                            }
                        }
                    }
                }
            }

            // Checked again because node validation above may have set IsValid to false.
            if (Model.IsValid)
			{
				// Stays the result when the before-action hook or credit check fails on an AJAX
				// request.
				ActionResult _result = new EmptyResult();
				// The check uses the key "ProcedureEdit.Save", while the charge below prefixes
				// ScreenCode; for a ScreenCode of "A" the charged key is "A.ProcedureEdit.Save".
				if (HasCreditsToPerformAction("ProcedureEdit.Save"))
				{
					if (ExecuteBeforeActionMetaAction("Save"))
				    {
					    // SaveInternal's result replaces the default, and the after-action hook
					    // runs whether or not the save then reports success.
					    _result = SaveInternal(frmData);
   						ExecuteAfterActionMetaAction("Save");

						// Credits are charged only when the action is reported successful, so a
						// failed save costs nothing.
						if (IsActionSuccesful())
						{
							Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(
								this, 
								ScreenCode + ".ProcedureEdit.Save", 
								"ProcedureEdit", 
								"BusinessLine");
							}
						}
						else
						{
						// The before-action hook refused the save, so SaveInternal is never
						// called; a normal request gets the edit view back with the failure
						// message.
						AddExecuteBeforeActionFailedMessage("Save");
						if (!Request.IsAjaxRequest())
						{
							// Elements are initialized before rendering so the view has what it
							// needs when it is shown again.
							InitializeElements();
							_result = View(ViewName, Model);
						}
					}
				}
				else
				{
					// Without enough credits nothing is saved and neither hook runs; a normal
					// request gets the edit view back.
					AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						_result = View(ViewName, Model);
					}
				}

				return _result;
			}
			else
			{
				// Validation failed: AJAX callers get an empty response, while normal requests get
				// the edit view with the model and its validation messages.
				if(Request.IsAjaxRequest())
				{
					return new EmptyResult();
				}
				else
				{
		            // Same re-render sequence as the failure paths above: initialize elements,
		            // then return the view with the current model.
		            InitializeElements();
		            return View(ViewName, Model);
				}
			}
	    }
    }
}
