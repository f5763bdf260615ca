/*
 * The controller maps the step, document and task-approval properties of the generated base onto
 * the change-request model, returning the current amendment as the document. It suppresses the
 * approval area and leaves page refresh and model initialization empty. Before elements are built,
 * it registers validation-message screen codes and gives an enabled, empty BPIN list one entry for
 * the current year. For schedule amendments, the auction start and end pickers are re-enabled when
 * an editable past date appears in auctionsDates, and otherwise disabled once the participants
 * publication time has passed.
 */
using Newtonsoft.Json;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.ExternalIntegration;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ChangeRequestSettingsForAmendmentSupportController : ChangeRequestSettingsForAmendmentSupportControllerGenerated
    {
        /// <summary>
        /// Holds the same text as LOTS_TREE_DATA_KEY, so both constants address the same data
        /// entry.
        /// </summary>
        internal const string LOTS_AMMENDMENT_TREE_DATA_KEY = "LotsList";


        internal const string LOTS_TREE_DATA_KEY = "LotsList";

        #region Potentially virtual methods

        public override StepMetaDataModel CurrentStep
        {
            get
            {
                // Step state lives in the model's CurrentRequestStep node, so reads and writes go
                // through it instead of a controller field.
                return Model.CurrentRequestStep.Value;
            }
            set
            {
                Model.CurrentRequestStep.Value = value;
            }
        }

        public override IProcedureDocumentModel CurrentDocument
        {
            // The document exposed to the base is the amendment being edited, not the underlying
            // request.
            get { return this.Model.CurrentAmendment.Value; }
        }

        public override Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode TaskApprovalModelKey
        {
            get
            {
                // The getter hands out the model's own node, so callers that change it change the
                // model.
                return this.Model.TaskApprovalModelKey;
            }
            set
            {
                // Only the inner value is copied into the existing node, which keeps the node
                // bound to the model; the argument must not be null.
                Model.TaskApprovalModelKey.Value = value.Value;
            }
            
        }

        protected override Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewCompositeElement<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement> ApprovalArea
        {
            get
            {
                // Returning null means this screen supplies no approval area of its own.
                return null;
            }

        }

        #endregion

        #region Model API - cannot be modified - start

        public override string GetInitActionName()
        {
            // The init action name is the text form of the model's InitAction value.
            return Model.InitAction.ToString();
        }

        #endregion

        #region POST methods
        public override void RefresPageElements()
        {
        }

        #endregion

        protected override void InitModelInternal()
        {
        }

        public override void OnBeforeInitializeElements()
        {
            // The base setup runs first, so the codes below are added to whatever list it has
            // built.
            base.OnBeforeInitializeElements();
            IncludedScreenCodes.AddIfNew("Marketplace.Tendering.RequestAmendment.ValidationMessages");
            IncludedScreenCodes.AddIfNew("Marketplace.Tendering.FinancialSettings.ValidationMessages");
            IncludedScreenCodes.AddIfNew("Marketplace.ExternalIntegration.SIIFIntegration.ValidationMessages");
            IncludedScreenCodes.AddIfNew("Marketplace.ExternalIntegration.SPGRIntegration.ValidationMessages");

            // The profile screen code is built from the step's profile name, so it is added only
            // when a step exists.
            if (CurrentStep != null)
                IncludedScreenCodes.AddIfNew($"ProcedureProfile.{CurrentStep.ProfileName}");

            // Seeding applies only to an enabled BPIN list; a list with no value is first replaced
            // by an empty node so the count below can be taken.
            if (Model.CurrentAmendment.Value.BPINItems != null && Model.CurrentAmendment.Value.BPINItems.IsEnabled)
            {
                if (!Model.CurrentAmendment.Value.BPINItems.HasValue)
                {
                    Model.CurrentAmendment.Value.BPINItems.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModelValueNode>();
                }

                if (Model.CurrentAmendment.Value.BPINItems.Value.Count() == 0)
                {
                    AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModelValueNode newBpinItem = new AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModelValueNode();
                    newBpinItem.Value = new AlneDex.Mvc.Marketplace.ExternalIntegration.Models.BPINItemModel();
                    // The year comes from local time, while the auction checks below compare
                    // against UTC.
                    newBpinItem.Value.Year.Value = DateTime.Now.Year.ToString();
                    newBpinItem.Value.State.Value = StateDataContract.PlanForYear;

                    Model.CurrentAmendment.Value.BPINItems.Value.AddChildNode(newBpinItem);
                }
            }

        }

        #region Adjudication Auction Specific Logic
        public override void InitializeAuctionStartDateTimeGenElement()
        {
            base.InitializeAuctionStartDateTimeGenElement();

            if (this.Model.CurrentAmendment.HasValue)
            {
                // The nullable flag must be true; when it is null or false, the picker keeps the
                // state set by the base.
                if (this.Model.CurrentAmendment.Value.IsScheduleAmendment.Value.HasValue && this.Model.CurrentAmendment.Value.IsScheduleAmendment.Value.Value)
                {
                    //Check if user can send an amendment for this date
                    if (this.Model.AmendmentEditablePastDates.HasValue && this.Model.AmendmentEditablePastDates.Value.Any()
                        && this.Model.AmendmentEditablePastDates.Value.Any(s => auctionsDates.Contains((string)s)))
                    {
                        // Returning here stops the publication-time check below from disabling a
                        // date the user may still amend.
                        _dtmbAuctionStartDateTimeGen.IsEnabled = true;
                        return;
                    }

                    //Current date is past the participants publication date, should block startdatetime editing
                    if (this.Model.CurrentRequest.Value.AuctionPublishParticipantsDateTime.Value < DateTime.UtcNow)
                    {
                        // This branch only disables; if the publication time is still ahead, the
                        // base's enabled state is kept.
                        _dtmbAuctionStartDateTimeGen.IsEnabled = false;
                    }
                }
            }
        }

        public override void InitializeAuctionEndDateTimeGenElement()
        {
            // Follows the same rules as the start picker but applies them to the end picker.
            base.InitializeAuctionEndDateTimeGenElement();

            if (this.Model.CurrentAmendment.HasValue)
            {
                if (this.Model.CurrentAmendment.Value.IsScheduleAmendment.Value.HasValue && this.Model.CurrentAmendment.Value.IsScheduleAmendment.Value.Value)
                {
                    //Check if user can send an amendment for this date
                    if (this.Model.AmendmentEditablePastDates.HasValue && this.Model.AmendmentEditablePastDates.Value.Any()
                        && this.Model.AmendmentEditablePastDates.Value.Any(s => auctionsDates.Contains((string)s)))
                    {
                        // The early return again keeps the publication check from overriding an
                        // allowed amendment.
                        _dtmbAuctionEndDateTimeGen.IsEnabled = true;
                        return;
                    }

                    //Current date is past the participants publication date, should block enddatetime editing
                    if (this.Model.CurrentRequest.Value.AuctionPublishParticipantsDateTime.Value < DateTime.UtcNow)
                    {
                        // The end picker is locked under the same past-publication condition as
                        // the start picker.
                        _dtmbAuctionEndDateTimeGen.IsEnabled = false;
                    }
                }
            }
        }
        #endregion
    }
}
