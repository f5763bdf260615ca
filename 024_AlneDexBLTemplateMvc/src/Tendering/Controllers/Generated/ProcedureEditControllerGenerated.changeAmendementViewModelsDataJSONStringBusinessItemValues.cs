/*
 * Handles two form posts on the procedure edit screen: changing the document state of an amendment
 * and applying an amendment. Both actions follow one path: make sure a model exists, push the
 * posted form into the value nodes, keep four posted JSON strings in per-action fields, refresh
 * the reference data version, then pass a credit check and a before-action meta action before
 * calling an overridable Internal method. ChangeDocStateAmendement also validates a fixed set of
 * amendment, auction, financial and integration nodes first, and stops at its failure path when
 * any check fails. Empty or default virtual hooks let a derived class add validation nodes or
 * replace the Internal work, whose default rebuilds the elements and renders the view.
 */
using System;
using System.Web;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.ReferenceData.Mvc.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureEditModel>
    {
        /// <summary>
        /// Raw JSON strings posted with ChangeDocStateAmendement: business item values, price list
        /// lines, evaluation and lot values. They are overwritten on every call to that action
        /// before ChangeDocStateAmendementInternal runs.
        /// </summary>
        private string _changeDocStateAmendementViewModelsDataJSONStringBusinessItemValues;
        private string _changeDocStateAmendementViewModelsDataJSONPricelistLineValues;
        private string _changeDocStateAmendementViewModelsDataJSONStringEvaluation;
        private string _changeDocStateAmendementviewModelsDataJSONLotValues;
        /// <summary>
        /// The same four posted JSON strings, captured by ApplyAmendment and kept apart from the
        /// change-doc-state ones, so each action reads only what its own request sent.
        /// </summary>
        private string _applyAmendmentViewModelsDataJSONStringBusinessItemValues;
        private string _applyAmendmentViewModelsDataJSONPricelistLineValues;
        private string _applyAmendmentViewModelsDataJSONStringEvaluation;
        private string _applyAmendmentviewModelsDataJSONLotValues;

        #region Actions

        /// <summary>
        /// Default work for a change-doc-state request rebuilds the screen elements and renders the
        /// configured view with the current model.
        /// </summary>
        protected virtual ActionResult ChangeDocStateRequestInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook where a derived class can register extra validation nodes for the
        /// change-doc-state request.
        /// </summary>
        protected virtual void AddValidationNodesForChangeDocStateRequest()
        {
        }

        public ActionResult ChangeDocStateAmendement(FormCollection frmData)
        {
            // With model storage off and no model loaded, a fresh model is built so that the node
            // updates and validation below have an object to work on.
            if ((!ModelStorageEnabled) && (Model == null))
            {
                InitializeModel(false, null, null, null);
            }
             // Posted values go into the value nodes before anything validates them, so the checks
             // below see what the user submitted.
             UpdateValueNodes(frmData);
             // The JSON payloads are read from Request.Form by key rather than through the value
             // nodes, and are kept for the Internal method.
             _changeDocStateAmendementViewModelsDataJSONStringBusinessItemValues = System.Convert.ToString(Request.Form["viewModelsDataJSONStringBusinessItemValues"]);
             _changeDocStateAmendementViewModelsDataJSONPricelistLineValues = System.Convert.ToString(Request.Form["viewModelsDataJSONPricelistLineValues"]);
             _changeDocStateAmendementViewModelsDataJSONStringEvaluation = System.Convert.ToString(Request.Form["viewModelsDataJSONStringEvaluation"]);
             _changeDocStateAmendementviewModelsDataJSONLotValues = System.Convert.ToString(Request.Form["viewModelsDataJSONLotValues"]);
             MainFormUpdateReferenceDataVersionNorm();
            // Node checks run only when the model is still valid after the form update; otherwise
            // the block is skipped and the method falls through to the re-render at its end.
            if (Model.IsValid)
            {
                // The context collects the nodes to check and is disposed when the checks are
                // done.
                using (var nodeValidationContext = new NodeValidationContext())
                {
                    nodeValidationContext.AddNode(Model.CurrentRequestInvitations);
                    nodeValidationContext.AddNode(Model.CurrentAmendment.Value.TimeZoneCode);
                    nodeValidationContext.AddNode(Model.CurrentAmendment.Value.Schedule);
                    // A date node is registered once per named rule string, so OpeningRepliesDate
                    // appears four times, each with a different comparison.
                    nodeValidationContext.AddNode(Model.CurrentAmendment.Value.OpeningRepliesDate, "greaterThanDueDateForReceivingReplies");
                    nodeValidationContext.AddNode(Model.CurrentAmendment.Value.OpeningRepliesDate, "greaterThanDeadlineToShowInterest");
                    nodeValidationContext.AddNode(Model.CurrentAmendment.Value.OpeningRepliesDate, "greaterOrEqualThanDeadlineToSubmitClarificationsAboutReplies");
                    nodeValidationContext.AddNode(Model.CurrentAmendment.Value.OpeningRepliesDate, "greaterOrEqualThanDeadlineToSubmitObjectionsToEvaluationReport");
                    nodeValidationContext.AddNode(Model.CurrentAmendment.Value.DueDateForReceivingReplies, "requiredDueDateForReceivingReplies");
                    nodeValidationContext.AddNode(Model.CurrentAmendment.Value.DueDateForReceivingReplies, "greaterOrEqualThanStartDateTime");
                    nodeValidationContext.AddNode(Model.CurrentAmendment.Value.DueDateForReceivingReplies, "greaterOrEqualThanDueDateForReceivingClarifications");
                    nodeValidationContext.AddNode(Model.CurrentAmendment.Value.DueDateForReceivingReplies, "greaterOrEqualThanDueDateForReceivingObjections");
                    nodeValidationContext.AddNode(Model.CurrentAmendment.Value.DueDateForReceivingReplies, "greaterThanDeadline2SubmitClarificationsAboutFinalSpec");
                    nodeValidationContext.AddNode(Model.CurrentAmendment.Value.DueDateForReceivingReplies, "greaterThanInvitationPublishingDate");
                    nodeValidationContext.AddNode(Model.CurrentAmendment.Value.DueDateForReceivingReplies, "greaterThanDeadline2ReplyClarificationsAboutFinalSpecs");
                    nodeValidationContext.AddNode(Model.CurrentAmendment.Value.DueDateForReceivingReplies, "greaterThanPublicAnnouncementForPreQualificationPublishingDate");
                    nodeValidationContext.AddNode(Model.CurrentAmendment.Value.DueDateForReceivingReplies, "greaterThanDeadlineToReplyClarificationsAboutDraftSpecifications");
                    nodeValidationContext.AddNode(Model.CurrentAmendment.Value.DueDateForReceivingClarifications, "greaterOrEqualThanStartDateTime");
                    nodeValidationContext.AddNode(Model.CurrentAmendment.Value.DueDateForReceivingClarifications, "lowerOrEqualThanDueDateForReceivingReplies");
                    nodeValidationContext.AddNode(Model.CurrentAmendment.Value.DueDateForReceivingObjections, "greaterOrEqualThanStartDateTime");
                    nodeValidationContext.AddNode(Model.CurrentAmendment.Value.DueDateForReceivingObjections, "greaterOrEqualThanDueDateForReceivingClarifications");
                    nodeValidationContext.AddNode(Model.CurrentAmendment.Value.DeliveryExecutionEndDate, "greaterOrEqualThanDeliveryExecutionStartDate");
                    // Nodes added without a rule name, such as the auction percentages, are
                    // registered with no named rule.
                    nodeValidationContext.AddNode(Model.Auction.Value.MinimumPercentage);
                    nodeValidationContext.AddNode(Model.Auction.Value.MaximumPercentage);
                    nodeValidationContext.AddNode(Model.Auction.Value.AuctionEndDateTime, "greaterOrEqualThanAuctionStartDateTime");
                    nodeValidationContext.AddNode(Model.Auction.Value.AuctionPublishingDate, "greaterOrEqualThanAuctionEndDateTime");
                    nodeValidationContext.AddNode(Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages);
                    nodeValidationContext.AddNode(Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessValue);
                    nodeValidationContext.AddNode(Model.CurrentAmendment.Value.FinancialSettings.Value.Seriousness);
                    nodeValidationContext.AddNode(Model.CurrentAmendment.Value.SIIFIntegration.Value.FrameworkAgreement);
                    nodeValidationContext.AddNode(Model.CurrentAmendment.Value.SIIFIntegration.Value.AgreementPointCode);
                    nodeValidationContext.AddNode(Model.CurrentAmendment.Value.SIIFIntegration.Value.AgreementPillarCode);
                    nodeValidationContext.AddNode(Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType);
                    nodeValidationContext.AddNode(Model.CurrentAmendment.Value.LimitRepliesToSmallCompaniesByLot);
        			// The hook runs inside the context, so nodes a derived class adds here are
        			// checked together with the fixed ones above.
        			AddValidationNodesForChangeDocStateAmendement();
		    		// The flag is true when a failure has been found. Node checks run only when
		    		// Model.Validate(null) returns true; if it returns false, the loop is skipped
		    		// and Model.IsValid is not changed here.
		    		bool changeDocStateAmendementValidationState = !Model.Validate(null);
		            if (!changeDocStateAmendementValidationState)
		            {
		                foreach (INode node in nodeValidationContext.Nodes)
		                {
		                    var isValid = node.Validate(null);
		                    // A node counts as failed only if its Validate returns false and it
		                    // has messages; a failing node whose ValidationMessages is null leaves
		                    // the flag unchanged.
		                    if (!isValid && node.ValidationMessages != null)
		                    {
		                        changeDocStateAmendementValidationState = true;
		                        Model.AddValidationMessages(node.ValidationMessages);
		                    }
		                }
		                // Any failing node sets the flag to true, which makes Model.IsValid false
		                // and sends the request to the re-render at the end.
		                Model.IsValid = !changeDocStateAmendementValidationState;
		            }
		    	}
        	}
	        if (Model.IsValid)
	        {
	            
				// The result starts as an EmptyResult, which is what an AJAX caller gets on the
				// credit or meta-action failure paths, since no view is built for it.
				var returnResult = new EmptyResult() as ActionResult; 
				
	            // The credit key is the screen-independent action name; credits are charged only
	            // later, after a successful run.
	            if (HasCreditsToPerformAction("ProcedureEdit.ChangeDocStateAmendement"))
	            {
	                if (ExecuteBeforeActionMetaAction("ChangeDocStateAmendement"))
	                {
	                    returnResult = ChangeDocStateAmendementInternal(frmData);
	                    // The after-action meta action runs whenever the Internal method returned,
	                    // whether or not the action then counts as successful.
	                    ExecuteAfterActionMetaAction("ChangeDocStateAmendement");
	                    if (IsActionSuccesful())
	                    {
	                        // The charged key is prefixed with ScreenCode: with ScreenCode "PE" it
	                        // becomes "PE.ProcedureEdit.ChangeDocStateAmendement".
	                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ChangeDocStateAmendement", "ProcedureEdit","BusinessLine");
	                    }
	                }
	                else
	                {
	                    // A rejected before-action adds a message. Only a full-page request gets
	                    // the rebuilt view to show it.
	                    AddExecuteBeforeActionFailedMessage("ChangeDocStateAmendement");
	                    if (!Request.IsAjaxRequest())
	                    {
	                    	InitializeElements();
	                        returnResult = View(ViewName, Model);
	                    }
	                }
	            }
	            else
	            {
	                AddCreditsInsufficientMessage();
	                if (!Request.IsAjaxRequest())
	                {
	                	InitializeElements();
	                	returnResult = View(ViewName, Model);
	                }
	            }
		        return returnResult;
	        }
	        // An invalid model gives an AJAX caller an empty response; a normal post gets the view
	        // again with the validation messages added above.
	        if (Request.IsAjaxRequest())
	        {
	            return new EmptyResult();
	        }
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Default change-doc-state work rebuilds the elements and renders the view. A derived
        /// class overrides it and can use the captured JSON fields.
        /// </summary>
        protected virtual ActionResult ChangeDocStateAmendementInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        /// <summary>
        /// Empty hook, called inside the validation context, for extra nodes to check before a
        /// document state change.
        /// </summary>
        protected virtual void AddValidationNodesForChangeDocStateAmendement()
        {
        }

        /// <summary>
        /// ApplyAmendment is guarded by its authorization attribute and runs no node validation:
        /// after the form update it goes straight to the credit and meta-action checks.
        /// </summary>
        [ProcedureEditApplyAmendmentAuthorization]
        public ActionResult ApplyAmendment(FormCollection frmData)
        {
            if ((!ModelStorageEnabled) && (Model == null))
            {
                InitializeModel(false, null, null, null);
            }
             UpdateValueNodes(frmData);
             _applyAmendmentViewModelsDataJSONStringBusinessItemValues = System.Convert.ToString(Request.Form["viewModelsDataJSONStringBusinessItemValues"]);
             _applyAmendmentViewModelsDataJSONPricelistLineValues = System.Convert.ToString(Request.Form["viewModelsDataJSONPricelistLineValues"]);
             _applyAmendmentViewModelsDataJSONStringEvaluation = System.Convert.ToString(Request.Form["viewModelsDataJSONStringEvaluation"]);
             _applyAmendmentviewModelsDataJSONLotValues = System.Convert.ToString(Request.Form["viewModelsDataJSONLotValues"]);
             MainFormUpdateReferenceDataVersionNorm();
            // With no validation step, the result defaults to an EmptyResult. AJAX callers get
            // this when the credit or before-action check fails.
            ActionResult returnResult = new EmptyResult();
            if (HasCreditsToPerformAction("ProcedureEdit.ApplyAmendment"))
            {
                if (ExecuteBeforeActionMetaAction("ApplyAmendment"))
                {
                    returnResult = ApplyAmendmentInternal(frmData);
                    // As with the state change, the after-action meta action runs right after the
                    // Internal method, and credits are charged only if the action reports success.
                    ExecuteAfterActionMetaAction("ApplyAmendment");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ProcedureEdit.ApplyAmendment", "ProcedureEdit","BusinessLine");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ApplyAmendment");
                    if (!Request.IsAjaxRequest())
                    {
                    	InitializeElements();
                        returnResult = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                	InitializeElements();
                	returnResult = View(ViewName, Model);
                }
            }
            return returnResult;
        }

        /// <summary>
        /// Default amendment work rebuilds the elements and renders the view; a derived class
        /// overrides it to act on the captured JSON fields.
        /// </summary>
        protected virtual ActionResult ApplyAmendmentInternal(FormCollection frmData)
        {
            InitializeElements();
            return View(ViewName, Model);
        }

        #endregion
    }
}
