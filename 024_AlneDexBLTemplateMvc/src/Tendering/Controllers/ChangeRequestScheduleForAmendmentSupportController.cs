/*
 * Drives a modal screen that edits the schedule dates of a procedure request amendment, building
 * on a generated base controller and keeping its state in the tree model exposed as Model. The row
 * overrides name each schedule date box and its label from the date type plus an opening envelope
 * index or a request unique name. They then decide row by row whether a date stays editable, using
 * past-date locking, the list of editable past dates and the state of opened opening phases.
 * AddValidationNodesForConfirm prunes rules from the shared NodeValidationContext. ConfirmInternal
 * sends the schedule, phases and contract terms to the tendering service and, on success, asks the
 * opener page to refresh its schedule. UpdateInternal and SuggestDatesInternal read dates back
 * from services into the model, and suggested dates are re-rendered with a warning style.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;

using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ActionParams;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.DocumentsManager.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.ReferenceData.Services.Contracts;

using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using AlneDex.Services.Marketplace.Contracts.Tendering.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Common.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.BLTemplate.Mvc.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Change request schedule for amendment support controller.
    /// </summary>
    public class ChangeRequestScheduleForAmendmentSupportController : ChangeRequestScheduleForAmendmentSupportControllerGenerated
    {
        #region Properties
        /// <summary>
        /// Gets or sets the current step.
        /// </summary>
        public override StepMetaDataModel CurrentStep
        {
            // Reads from and writes to Model.CurrentRequestStep, so the step is kept in the model
            // rather than in a controller field; OnBeforeInitializeElements and the schedule label
            // builder read ProfileName from it.
            get
            {
                return this.Model.CurrentRequestStep.Value;
            }

            set
            {
                this.Model.CurrentRequestStep.Value = value;
            }
        }

        /// <summary>
        /// Gets the current document.
        /// </summary>
        public override IProcedureDocumentModel CurrentDocument
        {
            get
            {
                // The document being edited is the amendment, not the request itself, so
                // CurrentDocument resolves to Model.CurrentAmendment.Value.
                return this.Model.CurrentAmendment.Value;
            }
        }

        /// <summary>
        /// The getter hands out the model's own node, but the setter copies only the incoming
        /// node's Value into it, so the model keeps its node instance even when a different node is
        /// assigned.
        /// </summary>
        public override Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TaskApprovalModelKey
        {
            get
            {
                return this.Model.TaskApprovalModelKey;
            }
            set
            {
                this.Model.TaskApprovalModelKey.Value = value.Value;
            }
        }

        protected override MVCViewCompositeElement<MVCViewElement> ApprovalArea
        {
            get
            {
                // Returning null means this screen supplies no approval area element.
                return null;
            }
        }
        #endregion

        #region Overriden Methods
        /// <summary>
        /// Gets the init action.
        /// </summary>
        /// <returns></returns>
        public override string GetInitActionName()
        {
            // The init action name is the model's InitAction node rendered as text, so whatever
            // action is stored there drives initialisation.
            return this.Model.InitAction.ToString();
        }

        public override void OnBeforeInitializeElements()
        {
            // Base setup runs first; AddIfNew keeps the screen code list free of duplicates, which
            // matters because RefresPageElements calls this method again on every refresh.
            base.OnBeforeInitializeElements();

            this.IncludedScreenCodes.AddIfNew("Marketplace.Tendering.RequestAmendment.ValidationMessages");

            // The profile screen code depends on the step; with no step, only the validation
            // messages are included. Example: a step with ProfileName X adds ProcedureProfile.X.
            if (this.CurrentStep != null)
            {
                this.IncludedScreenCodes.AddIfNew(string.Format("ProcedureProfile.{0}", this.CurrentStep.ProfileName));
            }
        }

        public override void RefresPageElements()
        {
            // Re-runs the screen code setup before rebuilding the main form so the sentences it
            // needs are registered, then renders the whole form through the writer from
            // CreateHtmlTextWriter, which is disposed afterwards.
            this.OnBeforeInitializeElements();

            this.InitializeMainFormElement();

            using (var writer = this.CreateHtmlTextWriter())
            {
                this._frmMainForm.Render(writer);
            }
        }
        #endregion

        /// <summary>
        /// Left empty, so no model initialisation is added on top of the inherited flow.
        /// </summary>
        protected override void InitModelInternal()
        {
        }

        protected override ActionResult RenewableContractChangedSupportInternal()
        {
            // Stores the posted toggle in the amendment before rebuilding the due date row, so the
            // row is built from the new value; only that row is written out, and the action
            // returns an EmptyResult with no further content.
            this.Model.CurrentAmendment.Value.RenewableContract.Value = this.RenewableContractChangedSupportValue;
            this.InitializeDueDateRenewingContractElement();

            using (var writer = this.CreateHtmlTextWriter())
            {
                this.WriteRow(writer, this._trDueDateRenewingContract);
            }

            return new EmptyResult();
        }

        protected override void AddValidationNodesForConfirm()
        {
            // Base rules and the document nodes are added first, because the removals below can
            // only take out rules that are already in the context; reversing the order would leave
            // them active.
            base.AddValidationNodesForConfirm();
            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.Current.AddNodes(GetDocumentNodesForValidation());

            // Counts the amendment's schedule entries of type OpeningRepliesDate. Example: with
            // two such entries, the first block drops the cross-date rules tied to the single
            // OpeningRepliesDate field; with three or more, the second block also drops the
            // publishing and award meeting rules.
            List<RequestDateModelValueNode> allAvailableRequestSchedules = this.Model.CurrentAmendment.Value.Schedule.Value.ChildNodes.Where(o => o.Value.Type.Value == DateTypeDataContract.OpeningRepliesDate).ToList();
            if (allAvailableRequestSchedules != null && allAvailableRequestSchedules.Count > 1)
            {
                // schedules dates
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.Current.RemoveNode(this.Model.CurrentAmendment.Value.AwardExpeditionDate, "greaterOrEqualThanOpeningRepliesDate");
                // Each field loses its named comparison rule and then the rule keyed "*", so no
                // rule tying it to the single opening date remains.
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.Current.RemoveNode(this.Model.CurrentAmendment.Value.AwardExpeditionDate, "*");
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.Current.RemoveNode(this.Model.CurrentAmendment.Value.DeadlineForContractSubscription, "greaterThanOpeningRepliesDate");
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.Current.RemoveNode(this.Model.CurrentAmendment.Value.DeadlineForContractSubscription, "*");
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.Current.RemoveNode(this.Model.CurrentAmendment.Value.DueDateForReceivingReplies, "lowerThanOpeningRepliesDate");
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.Current.RemoveNode(this.Model.CurrentAmendment.Value.DueDateForReceivingReplies, "*");
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.Current.RemoveNode(this.Model.CurrentAmendment.Value.OpeningRepliesDate, "greaterThanDueDateForReceivingReplies");
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.Current.RemoveNode(this.Model.CurrentAmendment.Value.OpeningRepliesDate, "*");
            }

            // With three or more opening dates this block runs together with the one above, also
            // dropping the comparisons of the publishing and award meeting dates against
            // OpeningRepliesDate.
            if (allAvailableRequestSchedules != null && allAvailableRequestSchedules.Count > 2)
            {
                // schedules dates
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.Current.RemoveNode(this.Model.CurrentAmendment.Value.RepliesListPublishingDate, "greaterThanOpeningRepliesDate");
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.Current.RemoveNode(this.Model.CurrentAmendment.Value.RepliesListPublishingDate, "*");
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.Current.RemoveNode(this.Model.CurrentAmendment.Value.EvaluationReportPublishingDate, "greaterThanOpeningRepliesDate");
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.Current.RemoveNode(this.Model.CurrentAmendment.Value.EvaluationReportPublishingDate, "*");
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.Current.RemoveNode(this.Model.CurrentAmendment.Value.AwardDecisionMeetingDate, "greaterThanOpeningRepliesDate");
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.Current.RemoveNode(this.Model.CurrentAmendment.Value.AwardDecisionMeetingDate, "*");
            }

            // For any scope other than International, the international publishing date's whole
            // entry is taken out of RulesToExecute instead of one named rule.
            if (this.Model.CurrentRequest.Value.BuyerDossierContractScope.Value != ContractScopeDataContract.International)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.Current.RulesToExecute.Remove(this.Model.CurrentAmendment.Value.InternationalOfficialPublishingDate);
            }

            // Each "greater than today" rule runs only for dates changed in this edit; an
            // untouched date keeps its stored value even if it has already passed, so a schedule
            // with elapsed dates can still be confirmed.
            if (!this.Model.CurrentAmendment.Value.DueDateForReceivingReplies.IsDirty)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.Current.RemoveNode(this.Model.CurrentAmendment.Value.DueDateForReceivingReplies, "DueDateForReceivingRepliesIsDateGreaterThanToday");
            }
            
            if (!this.Model.CurrentAmendment.Value.OpeningRepliesDate.IsDirty)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.Current.RemoveNode(this.Model.CurrentAmendment.Value.OpeningRepliesDate, "OpeningRepliesDateIsDateGreaterThanToday");
            }

            if (!this.Model.CurrentAmendment.Value.DueDateForReceivingClarifications.IsDirty)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.Current.RemoveNode(this.Model.CurrentAmendment.Value.DueDateForReceivingClarifications, "DueDateForReceivingClarificationsIsDateGreaterThanToday");
            }
            
            if (!this.Model.CurrentAmendment.Value.DueDateForReceivingObjections.IsDirty)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.Current.RemoveNode(this.Model.CurrentAmendment.Value.DueDateForReceivingObjections, "DueDateForReceivingObjectionsIsDateGreaterThanToday");
            }
           
            if (!this.Model.CurrentAmendment.Value.DeliveryExecutionStartDate.IsDirty)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.Current.RemoveNode(this.Model.CurrentAmendment.Value.DeliveryExecutionStartDate, "DeliveryExecutionStartDateIsDateGreaterThanToday");
            }
            
            if (!this.Model.CurrentAmendment.Value.DeliveryExecutionEndDate.IsDirty)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.Current.RemoveNode(this.Model.CurrentAmendment.Value.DeliveryExecutionEndDate, "DeliveryExecutionEndDateIsDateGreaterThanToday");
            }
         
            // For the auction end time, the rule removed is its required rule rather than a today
            // comparison, so an unchanged empty auction end time does not block confirmation.
            if (!this.Model.CurrentAmendment.Value.AuctionEndDateTime.IsDirty)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.Current.RemoveNode(this.Model.CurrentAmendment.Value.AuctionEndDateTime, "requiredAuctionEndDateTime");
            }
            
            // Runs last, after the named removals, and drops every rule on dates whose schedule
            // entry opts out of generic rules.
            RemoveGenericRulesValidation();
        }

        /// <summary>
        /// Walks the amendment schedule and, for each entry whose ValidateGenericRules is false and
        /// whose Type is set, removes all validation nodes on the amendment property named after
        /// that date type. Example: an OpeningRepliesDate entry with ValidateGenericRules false
        /// clears the rules on CurrentAmendment.OpeningRepliesDate.
        /// </summary>
        private void RemoveGenericRulesValidation()
        {
            foreach (RequestDateModelValueNode item in this.Model.CurrentAmendment.Value.Schedule.Value.ChildNodes)
            {
                // A null ValidateGenericRules leaves the rules in place; only an explicit false
                // opts out.
                if (item.HasValue && item.Value.ValidateGenericRules.HasValue && item.Value.ValidateGenericRules.Value == false)
                {
                    if (item.Value.Type.HasValue)
                    {
                        System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.DateTypeDataContract> type = item.Value.Type.Value;
                        if (type.HasValue)
                        {
                            // Resolves the property by the date type's enum name through
                            // GetPropertyValue; the cast assumes that property is a
                            // DateTimeValueNode.
                            Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode property = (Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.DateTimeValueNode)this.Model.CurrentAmendment.Value.GetPropertyValue(item.Value.Type.Value.Value.ToString());
                            Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeValidationContext.Current.RemoveNode(property);
                        }
                    }
                }
            }
        }

        protected override ActionResult ConfirmInternal(FormCollection frmData)
        {
            ChangeRequestScheduleAmendmentResponseMessage response = null;
            // Builds the schedule change request from the amendment and posts it to the BLTemplate
            // tendering service; the using block disposes the client before the response is
            // handled.
            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                ChangeRequestScheduleAmendmentRequestMessage request = new ChangeRequestScheduleAmendmentRequestMessage(this.CurrentUserContext);

                request.AmendmentUniqueIdentifier = this.Model.CurrentAmendment.Value.UniqueIdentifier;
                request.TimeZoneCode = this.Model.CurrentAmendment.Value.TimeZoneCode.Value;
                request.BidMaintenanceTerm = this.Model.CurrentAmendment.Value.BidMaintenanceTerm.Value;
                request.BidMaintenanceTermType = this.Model.CurrentAmendment.Value.BidMaintenanceTermType.Value;
                // Opening phases are sent from PhasesInEdition, the phases being edited on this
                // screen, not from the amendment.
                request.OpeningPhaseConfiguration = TenderingModelsAdapter.Transform(this.Model.PhasesInEdition.Value);
                request.LimitProcedureToSmallCompanies = this.Model.CurrentAmendment.Value.LimitRepliesToSmallCompanies.Value;

                request.DueDateForBidMaintenanceTerm = this.Model.CurrentAmendment.Value.DueDateForBidMaintenanceTerm.Value;
                request.RenewableContract = this.Model.CurrentAmendment.Value.RenewableContract.Value;
                // The renewal due date is sent only when RenewableContract is true; a null or
                // false flag sends null instead, so a date left in the model after unticking is
                // not passed on.
                if (request.RenewableContract.HasValue && request.RenewableContract.Value)
                {
                    request.DueDateRenewingContract = this.Model.CurrentAmendment.Value.DueDateRenewingContract.Value;
                }
                else
                {
                    request.DueDateRenewingContract = null;
                }

                request.ScheduleDates = TenderingModelsAdapter.Transform(this.Model.CurrentAmendment.Value.Schedule.Value);

                response = client.ChangeRequestScheduleAmendment(request);
            }

            // A null response is handled the same way as an unsuccessful one and shows the confirm
            // error.
            if (response != null && response.Success)
            {
                if (response.OpeningPhaseConfiguration != null)
                {
                    // Clears the phases before refilling them from the returned configuration, so
                    // phases that are no longer returned do not remain next to the new ones.
                    this.Model.PhasesInEdition.Value.ClearChildNodes();
                    TenderingModelsAdapter.Transform(this.Model.PhasesInEdition.Value, response.OpeningPhaseConfiguration);
                }
                
                // When the whole procedure is limited to small companies, the by-lot flag and
                // every lot's flag are reset to null, so only the overall flag stays set in the
                // model.
                if (this.Model.CurrentAmendment.Value.LimitRepliesToSmallCompanies.Value == true)
                {
                    this.Model.CurrentAmendment.Value.LimitRepliesToSmallCompaniesByLot.Value = null;
                    if (this.Model.CurrentAmendmentLots.HasValue)
                    {
                        foreach (LotModelValueNode currentLot in this.Model.CurrentAmendmentLots.Value)
                        {
                            currentLot.Value.LimitRepliesToSmallCompanies.Value = null;
                        }
                    }
                }
                
                // Closes the modal and asks the opener's Tendering/ProcedureEdit controller to run
                // RefreshScheduleFieldset so the parent page shows the confirmed schedule.
                return this.CloseModalAndCallOpenerAction("Tendering", "ProcedureEdit", "RefreshScheduleFieldset");
            }
            else
            {
                // On failure the error goes to the message panel and the modal is not closed, so
                // the user can correct the dates and confirm again.
                this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, BusinessLineSentences.TenderingMessages.ChangeRequestScheduleConfirmError.Value);
                return new EmptyResult();
            }
        }

        protected override ActionResult UpdateInternal()
        {
            // The base update runs first; the stored schedule values loaded below then overwrite
            // what it left in the model, and its result is still the one returned.
            ActionResult result = base.UpdateInternal();

            using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient client = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
                // Asks the marketplace tendering service, not the BLTemplate one used by confirm,
                // for this amendment's stored schedule by unique identifier; with a null response
                // or result the model stays as the base update left it.
                RequestAmendmentGetRequestScheduleRequestMessage getRequestStartAndEndDateRequest = new RequestAmendmentGetRequestScheduleRequestMessage(this.CurrentUserContext) { UniqueIdentifier = this.Model.CurrentAmendment.Value.UniqueIdentifier.Value };
                RequestAmendmentGetRequestScheduleResponseMessage getRequestStartAndEndDateResponse = client.RequestAmendmentGetRequestSchedule(getRequestStartAndEndDateRequest);

                if (getRequestStartAndEndDateResponse != null && getRequestStartAndEndDateResponse.QueryResult != null)
                {
                    this.UpdateScheduleValuesFromDB(getRequestStartAndEndDateResponse.QueryResult);
                }
            }

            return result;
        }

        /// <summary>
        /// Copies the stored time zone, start time, the main named date fields and the bid
        /// maintenance term onto the amendment. It does not touch the Schedule child list or fields
        /// such as DeadlineForContractSubscription.
        /// </summary>
        void UpdateScheduleValuesFromDB(RequestAmendmentGetRequestScheduleQueryResultSetDataContract queryResult)
        {
            this.Model.CurrentAmendment.Value.TimeZoneCode.Value = queryResult.TimeZoneCode;
            this.Model.CurrentAmendment.Value.StartDateTime.Value = queryResult.StartDateTime;
            this.Model.CurrentAmendment.Value.OpeningRepliesDate.Value = queryResult.OpeningRepliesDate;
            this.Model.CurrentAmendment.Value.DueDateForReceivingReplies.Value = queryResult.DueDateForReceivingReplies;
            this.Model.CurrentAmendment.Value.DueDateForReceivingClarifications.Value = queryResult.DueDateForReceivingClarifications;
            this.Model.CurrentAmendment.Value.DueDateForReceivingObjections.Value = queryResult.DueDateForReceivingObjections;
            this.Model.CurrentAmendment.Value.NationalOfficialPublishingDate.Value = queryResult.NationalOfficialPublishingDate;
            this.Model.CurrentAmendment.Value.DeliveryExecutionStartDate.Value = queryResult.DeliveryExecutionStartDate;
            this.Model.CurrentAmendment.Value.DeliveryExecutionEndDate.Value = queryResult.DeliveryExecutionEndDate;
            this.Model.CurrentAmendment.Value.BidMaintenanceTerm.Value = queryResult.BidMaintenanceTerm;
            this.Model.CurrentAmendment.Value.BidMaintenanceTermType.Value = queryResult.BidMaintenanceTermType;
        }

        /// <summary>
        /// Builds one schedule row label whose text is the entry's own label. data-sentencecode
        /// names the translation sentence from the profile, the document and the date type, with a
        /// suffix for the envelope index or the request unique name. AssociatedElementId points at
        /// the matching date box text input. Example: OpeningRepliesDate with envelope index 1
        /// gives dtmbOpeningRepliesDate_1_txt.
        /// </summary>
        public override MVCViewLabel InitializeScheduleItemLabelElement(MVCViewElement parent, RequestDateModelValueNode item, int rowIdxRequestSchedule)
        {
            MVCViewLabel scheduleItemLabel = base.InitializeScheduleItemLabelElement(parent, item, rowIdxRequestSchedule);
            scheduleItemLabel.Text = new StringValueWrapper(item.Value.Label);

            // Requires CurrentStep to be non-null here; the same profile code is registered as a
            // screen code further down so the sentence can be resolved.
            string stepProfileName = string.Format("ProcedureProfile_{0}", this.CurrentStep.ProfileName);

            if (item.Value.OpeningEnvelopeIndex.HasValue)
            {
                // The envelope index takes priority over the request unique name, so an entry with
                // both gets the Phase form of the code.
                scheduleItemLabel.Attributes["data-sentencecode"] = string.Format("{0}_{1}_Schedule_{2}_Phase_{3}", stepProfileName, this.Model.CurrentRequest.Value.ProfileDocUniqueName, item.Value.Type, item.Value.OpeningEnvelopeIndex.Value);
            }
            else
            {
                if (!string.IsNullOrEmpty(item.Value.RequestUniqueName))
                {
                    scheduleItemLabel.Attributes["data-sentencecode"] = string.Format("{0}_{1}_Schedule_{2}_ConfiguredDateLabelFor_{3}", stepProfileName, this.Model.CurrentRequest.Value.ProfileDocUniqueName, item.Value.Type.ToString(), item.Value.RequestUniqueName);
                }
                else
                {
                    scheduleItemLabel.Attributes["data-sentencecode"] = string.Format("{0}_{1}_Schedule_{2}", stepProfileName, this.Model.CurrentRequest.Value.ProfileDocUniqueName, item.Value.Type);
                }
            }

            this.IncludedScreenCodes.AddIfNew(stepProfileName);

            // The id follows the same precedence as InitializeScheduleItemElement, which builds
            // the box name and then the _txt identifier from it, so each label stays paired with
            // its own input.
            string txt = "";
            if (item.Value.OpeningEnvelopeIndex.HasValue)
            {
                txt = string.Format("dtmb{0}_{1}_txt", item.Value.Type.Value.ToString(), item.Value.OpeningEnvelopeIndex.Value);
            }
            else if (!string.IsNullOrEmpty(item.Value.RequestUniqueName.Value))
            {
                txt = string.Format("dtmb{0}_{1}_txt", item.Value.Type.Value.ToString(), item.Value.RequestUniqueName.Value);
            }
            else
            {
                txt = string.Format("dtmb{0}_txt", item.Value.Type.Value.ToString());
            }

            scheduleItemLabel.AssociatedElementId = txt;

            return scheduleItemLabel;
        }

        /// <summary>
        /// Builds the date box for one schedule row and then decides whether it stays editable. Id
        /// and Name share one pattern: dtmb plus the date type, plus the envelope index or request
        /// unique name when present. The checks that follow can only disable; several of them clear
        /// item.IsEnabled on the model node rather than on the box.
        /// </summary>
        public override MVCViewDateTimeBox InitializeScheduleItemElement(MVCViewElement parent, RequestDateModelValueNode item, int rowIdxRequestSchedule)
        {
            MVCViewDateTimeBox scheduleItemElement = base.InitializeScheduleItemElement(parent, item, rowIdxRequestSchedule);

            if (item.Value.OpeningEnvelopeIndex.HasValue)
            {
                scheduleItemElement.Id = string.Format("dtmb{0}_{1}", item.Value.Type.Value.ToString(), item.Value.OpeningEnvelopeIndex.Value);
                scheduleItemElement.Name = string.Format("dtmb{0}_{1}", item.Value.Type.Value.ToString(), item.Value.OpeningEnvelopeIndex.Value);
            }
            else if (!string.IsNullOrEmpty(item.Value.RequestUniqueName.Value))
            {
                scheduleItemElement.Id = string.Format("dtmb{0}_{1}", item.Value.Type.Value.ToString(), item.Value.RequestUniqueName.Value);
                scheduleItemElement.Name = string.Format("dtmb{0}_{1}", item.Value.Type.Value.ToString(), item.Value.RequestUniqueName.Value);
            }
            else
            {
                scheduleItemElement.Id = string.Format("dtmb{0}", item.Value.Type.Value.ToString());
                scheduleItemElement.Name = string.Format("dtmb{0}", item.Value.Type.Value.ToString());
            }

            // Gives the selected date node an identifier with the same _txt name the label's
            // AssociatedElementId uses, along with the entry's label, so validation for that node
            // refers to this row's input.
            if (item.HasValue && !object.ReferenceEquals(item.Value.SelectedDateTime, null) && item.Value.SelectedDateTime.IsEnabled)
            {
                MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(item.Value.SelectedDateTime);
                identifier.Name = scheduleItemElement.Name  + "_txt";
                identifier.Label = item.Value.Label;
                item.Value.SelectedDateTime.NodeId = identifier;

            }

            // Any date type whose name contains PublishingPlan is read-only, and no later check
            // can enable it again.
            if (item.Value.Type.Value.ToString().Contains("PublishingPlan"))
            {
                scheduleItemElement.IsEnabled = false;
            }

            // A null Editable flag leaves the box unchanged; only an explicit false disables it.
            if (item.Value.Editable.HasValue)
            {
                bool editable = item.Value.Editable.Value.Value;
                if (editable == false)
                {
                    scheduleItemElement.IsEnabled = false;
                }
            }

            if (this.Model.CurrentAmendment.HasValue)
            {
                // For a schedule amendment, if the model lists editable past date keys, a date
                // type that matches none of them is locked once it has a value, and a matching
                // type is locked only at envelope index 0. Example: with the list
                // ["OpeningRepliesDate"], a filled DueDateForReceivingReplies row is disabled,
                // OpeningRepliesDate at envelope 0 is disabled, and at envelope 1 it stays
                // enabled.
                if (this.Model.CurrentAmendment.Value.IsScheduleAmendment.Value.Value)
                {
                    if (this.Model.AmendmentEditablePastDates.HasValue && this.Model.AmendmentEditablePastDates.Value.Count() > 0)
                    {
                        // Matching is by substring of the date type's name, so one key can cover
                        // several date types.
                        if (!this.Model.AmendmentEditablePastDates.Value.Any(s => item.Value.Type.Value.ToString().Contains(s)))
                        {
                            if (scheduleItemElement.Value.HasValue) 
                            {
                                item.IsEnabled = false;
                            }    
                        }
                        else if (item.Value.OpeningEnvelopeIndex.HasValue)
                        {
                            if (item.Value.OpeningEnvelopeIndex.Value == 0)
                            {
                                item.IsEnabled = false;
                            }
                        }
                    }
                    else
                    {
                        // Without that list, only a value already earlier than the current UTC
                        // time locks the row; an empty box stays editable.
                        if (scheduleItemElement.Value.HasValue && scheduleItemElement.Value.Value < DateTime.UtcNow)
                        {
                            item.IsEnabled = false;
                        }
                    }
                }
                
            }
            
            // With LockPastDates on, the row is locked when the request's schedule, not the
            // amendment's, has an already-passed date of the same type and envelope index, even if
            // the amendment moves it later. Entries without an envelope index match each other,
            // because two nulls compare equal.
            if (this.Model.CurrentAmendment.HasValue && this.Model.LockPastDates.HasValue)
            {
                if (this.Model.LockPastDates.Value == true && item.HasValue && item.Value.Type.HasValue)
                {
                    IEnumerable<RequestDateModelValueNode> previousItems = this.Model.CurrentRequest.Value.Schedule.Value.ChildNodes.Where(x => x.Value.Type.Value == item.Value.Type.Value && x.Value.OpeningEnvelopeIndex.Value == item.Value.OpeningEnvelopeIndex.Value);
                    RequestDateModelValueNode prevDate = previousItems.FirstOrDefault();
                    if (prevDate != null && prevDate.HasValue && prevDate.Value.SelectedDateTime.HasValue)
                    {
                        if (prevDate.Value.SelectedDateTime.Value < DateTime.UtcNow)
                        {
                            item.IsEnabled = false;
                        }
                    }
                }
            }

            // When past dates are not locked and schedule amendment is available, opening reply
            // dates tied to an envelope are checked against the opening phases the service reports
            // as opened. Each such row rendered makes its own service call.
            if (this.Model.LockPastDates.HasValue)
            {
                // Not lock dates?
                if (!this.Model.LockPastDates.Value.Value)
                {
                    // Is Schedule amdendment available?
                    if (this.Model.ScheduleAmendmentAvailable.Value == true)
                    {
                        if (item.Value.Type.Value.ToString().Contains("OpeningRepliesDate"))
                        {
                            // OpeningEnvelopeIndex is used as a position in the returned phase
                            // list, so index 0 is the first phase returned.
                            if (item.Value.OpeningEnvelopeIndex.HasValue && item.Value.OpeningEnvelopeIndex.Value >= 0)
                            {
                                using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient openingPhasesClient = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
                                {
                                    // Check for opening phases for this initialize
                                    GetOpenedOpeningPhasesByRequestIdentifierWithNolockRequestMessage request = new GetOpenedOpeningPhasesByRequestIdentifierWithNolockRequestMessage(this.CurrentUserContext);
                                    request.RequestIdentifier = this.Model.CurrentAmendment.Value.ProcedureRequestUniqueIdentifier.Value;
                                    GetOpenedOpeningPhasesByRequestIdentifierWithNolockResponseMessage response = new GetOpenedOpeningPhasesByRequestIdentifierWithNolockResponseMessage();

                                    response = openingPhasesClient.GetOpenedOpeningPhasesByRequestIdentifierWithNolock(request);

                                    IEnumerable<OpeningPhaseDataContract> openingPhases = response.QueryResult.Items;
                                    if (openingPhases != null && openingPhases.Count() > 0)
                                    {
                                        // Notified phases are never locked here. The envelope index
                                        // is looked up among all phases, so it keeps matching its
                                        // phase when an earlier phase is notified.
                                        IEnumerable<OpeningPhaseDataContract> openingPhasesApplicable = openingPhases.Where(o => o.BaseState != OpeningPhaseStateDataContract.Notified);
                                        List<OpeningPhaseDataContract> openingPhasesApplicableList = openingPhasesApplicable.ToList();
                                        List<OpeningPhaseDataContract> openingPhasesList = openingPhases.ToList();

                                        // Indexes the full list, so an index at or beyond the
                                        // phase count leaves the row enabled. Example: with three
                                        // phases, index 2 reads the third phase and index 3 is
                                        // skipped.
                                        if (item.Value.OpeningEnvelopeIndex.Value.Value < openingPhasesList.Count)
                                        {
                                            OpeningPhaseDataContract phase = openingPhasesList[item.Value.OpeningEnvelopeIndex.Value.Value];
                                            // Only Finished locks the row; every other state,
                                            // Notified included, leaves it editable.
                                            if ( phase.BaseState == OpeningPhaseStateDataContract.Finished )
                                            {
                                                item.IsEnabled = false;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return scheduleItemElement;
        }
        /// <summary>
        /// Sends the current amendment dates, with the procedure profile name, version and document
        /// name, to the BLTemplate service for suggested dates. Each returned date is matched to a
        /// schedule entry by Id. An entry that is empty or differs takes the suggested value, and
        /// its box is re-rendered with WarningBackground. Any returned messages are joined into one
        /// warning.
        /// </summary>
        protected override ActionResult SuggestDatesInternal(FormCollection frmData)
        {
            var request = new GetSuggestedDatesRequestMessage(this.CurrentUserContext);

            request.ProcedureProfileName = this.Model.ProcedureProfileUniqueName.Value;
            request.ProcedureProfileVersion = this.Model.ProcedureProfileVersion.Value.Value;
            request.DocUniqueName = this.Model.CurrentAmendment.Value.ProfileDocUniqueName.Value;
            request.CurrentDates = TenderingModelsAdapter.Transform(this.Model.CurrentAmendment.Value.Schedule.Value);

            GetSuggestedDatesResponseMessage response;

            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                response = client.GetSuggestedDates(request);
            }

            if (response != null)
            {
                if (response.CalculatedDates != null && response.CalculatedDates.Count > 0)
                {
                    foreach (var changedDate in response.CalculatedDates.Items)
                    {
                        // First throws if a returned Id has no schedule entry, so every id in the
                        // service response must exist in the current schedule.
                        var date = this.Model.CurrentAmendment.Value.Schedule.Value.ChildNodes.First(o => o.Value.Id.Value == changedDate.Id);

                        // A date counts as changed when the entry has no value yet or its value
                        // differs from the suggestion, so only dates that really move get
                        // highlighted. Example: an empty entry takes the suggestion; an equal
                        // value is left untouched.
                        bool changed = !date.Value.SelectedDateTime.HasValue ||
                            !date.Value.SelectedDateTime.Value.HasValue ||
                            (date.Value.SelectedDateTime.HasValue &&
                                date.Value.SelectedDateTime.Value.HasValue &&
                                changedDate.SelectedDateTime.Value.CompareTo(date.Value.SelectedDateTime.Value) != 0);

                        if (changed)
                        {
                            // update the model
                            date.Value.SelectedDateTime.Value = changedDate.SelectedDateTime.Value;

                            // and render the date
                            MVCViewDateTimeBox dtmProcBox = this.InitializeScheduleItemElement(null, date, 0);
                            // The box is rebuilt through InitializeScheduleItemElement with no
                            // parent and row 0, so it gets the same id and enablement rules as on
                            // first render; the warning class is then appended to its existing
                            // classes.
                            dtmProcBox.CssClass = dtmProcBox.CssClass + " WarningBackground";

                            using (var writer = this.CreateHtmlTextWriter())
                            {
                                dtmProcBox.Render(writer);
                            }
                        }
                    }
                }

                if (response.Messages != null && response.Messages.Count > 0)
                {
                    // Starts from the translated missing-dates sentence, falling back to its
                    // default text, then appends each message with a space before the first and a
                    // comma before the rest. Example: messages A and B give "Sentence A, B".
                    var mesg = TranslatorManager.GetSentenceValue(BusinessLineSentences.TenderingMessages.DatesMissingForAutomaticEvaluation.Value, SentenceTypeDataContract.Message, BusinessLineSentences.TenderingMessages.DatesMissingForAutomaticEvaluation.DefaultValue.Value);
                    string sep = " ";
                    foreach (string message in response.Messages.Items)
                    {
                        mesg += sep + message;
                        sep = ", ";
                    }

                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, mesg);
                }
            }

            return new EmptyResult();
        }

        /// <summary>
        /// Applies the same past-date rule as the schedule rows: with LockPastDates true and a
        /// renewal due date earlier than UtcNow, the box is disabled. Unlike the rows, it is the
        /// box that is disabled here, not a model node.
        /// </summary>
        public override void InitializeDueDateRenewingContractDateBoxElement()
        {
            base.InitializeDueDateRenewingContractDateBoxElement();

            if (this.Model.CurrentAmendment.HasValue && this.Model.LockPastDates.HasValue)
            {
                if (this.Model.LockPastDates.Value.Value && this._dtmbDueDateRenewingContractDateBox != null && this._dtmbDueDateRenewingContractDateBox.Value.HasValue)
                {
                    if (this._dtmbDueDateRenewingContractDateBox.Value.Value < DateTime.UtcNow)
                    {
                        this._dtmbDueDateRenewingContractDateBox.IsEnabled = false;
                    }
                }
            }

        }
    }
}
