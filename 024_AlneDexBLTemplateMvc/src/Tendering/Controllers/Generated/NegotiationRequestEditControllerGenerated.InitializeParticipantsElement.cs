/*
 * Builds the "stpParticipants" step of the negotiation request edit screen once per controller
 * instance and registers it with the step manager and the view element registry. The step gets a
 * click trigger that posts back to StepManagerGoToStep, and, when unlocked, six fieldset children
 * that are each built by their own Initialize method just before being attached. When unlocked,
 * the step's RealStep is then refilled with a fixed list of model fields from
 * CurrentNegotiationRequest, Auction and the request's Invitations, each first given a translated
 * step name if it has none. Last, service action configuration is applied, and a step disabled or
 * hidden by resource is flagged on the model's step manager to be stepped over.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
// MVC Related
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Data;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Views;

// Service Related
using Fenlalio.CommonLibrary.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Services.Proxies;

// Services Generated
using Fenlalio.CommonLibrary.Services.Contracts.WorkflowService;

// Model(s)
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using System.ComponentModel;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class NegotiationRequestEditControllerGenerated : ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<NegotiationRequestEditModel>
    {
        #region InitializeParticipantsElement
        /// <summary>
        /// Callers can run this more than once: only the first call does any work, because every
        /// later call finds _stpParticipants already set and returns without touching the step, its
        /// children, the nodes or the model.
        /// </summary>
        public virtual void InitializeParticipantsElement()
        {
            // The null guard keeps the step from being added twice to _stpmStepManager and its
            // children from being added twice. It also means changes made to the model after the
            // first call are not reflected in the step's node list.
            if (this._stpParticipants == null)
            {
                // Title and HelpText share this one empty wrapper instance. The only non-empty
                // text given to the step in this method is the "Select Round Participants" text of
                // the AssociatedLabel set further down.
                StringValueWrapper emptyValueWrapper = new StringValueWrapper("");
                // The constructor argument is the same screen code string used later by the label
                // and by every translator lookup, so renaming it in one place and not the others
                // splits them apart. ParentElement reads the step-place field as it stands when
                // this line runs; this method does not initialize that field.
                this._stpParticipants = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewStep("BusinessLine.Tendering.NegotiationRequestEdit.stpParticipants") { Controller = this, Id = "stpParticipants", ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1StphStepPlace, HelpText = emptyValueWrapper, Title = emptyValueWrapper, IsLocked = false, Printable = true };
                // Clicking the step posts back by Ajax to StepManagerGoToStep in the current area
                // and controller, passing "stpParticipants" as the command argument. The form is
                // still submitted (BypassFormSubmit false) and is not blocked while the request
                // runs.
                this._stpParticipants.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "StepManagerGoToStep", UseAjax = true, BlockForm = false, CommandArguments = new StringValueWrapper("stpParticipants") });

                // Child fieldsets are built and attached only when the step is not locked. A
                // locked step keeps an empty ChildElements list but still gets its label, its
                // registration and the resource checks below.
                if (!_stpParticipants.IsLocked)
                {

                    // Each Initialize call must come before the Add that follows it, because Add
                    // reads the field that the Initialize method fills. Swapped, the Add would
                    // read the field before it is set. The order of the six Add calls is the order
                    // of the children in ChildElements.
                    this.InitializeRequestSummaryP2GenElement();
                    _stpParticipants.ChildElements.Add(this._fdsRequestSummaryP2Gen);
                    // The auction settings fieldset is added second, between the request summary
                    // and the lots grid.
                    this.InitializeAuctionSettingsElement();
                    _stpParticipants.ChildElements.Add(this._fdsAuctionSettings);
                    // Third child, the lots grid fieldset, follows the same initialize-then-add
                    // pairing.
                    this.InitializeLotsGridP2GenElement();
                    _stpParticipants.ChildElements.Add(this._fdsLotsGridP2Gen);
                    // The invitation scope fieldset comes fourth; the Invitations nodes added to
                    // RealStep below belong to the same part of the model.
                    this.InitializeInvitationScopeP2GenElement();
                    _stpParticipants.ChildElements.Add(this._fdsInvitationScopeP2Gen);
                    // Fifth child, the notification settings fieldset, again initialized before
                    // being added.
                    this.InitializeNotificationSettingsP2GenElement();
                    _stpParticipants.ChildElements.Add(this._fdsNotificationSettingsP2Gen);
                    // The last child added is _fdsMipyme, filled by InitializeMipymeElement.
                    this.InitializeMipymeElement();
                    _stpParticipants.ChildElements.Add(this._fdsMipyme);
                }
                // The label reuses the step's screen code, but its Id "ParticipantsLabel" differs
                // from the step Id. Its text is a fixed wrapper, not a translator lookup.
                this._stpParticipants.AssociatedLabel = new MVCViewLabel("BusinessLine.Tendering.NegotiationRequestEdit.stpParticipants") { Id = "ParticipantsLabel", Controller = this, Text = new StringValueWrapper("Select Round Participants") };
                // The step is handed to the step manager only after its children and label are in
                // place.
                this._stpmStepManager.AddStep(_stpParticipants);

                if (!_stpParticipants.IsLocked)
                {
                    // RealStep's node list is cleared before the fields below are added, so it
                    // holds exactly those fields in this order and nothing left from before.
                    _stpParticipants.RealStep.ClearNodes();
                    // Each field below follows the same pattern: only a null or empty StepName is
                    // replaced, so a name already set on the model field is kept as it is. For
                    // example, a Reference whose StepName is "" gets the translated value, while
                    // one whose StepName is already set passes straight to AddNode unchanged.
                    if (string.IsNullOrEmpty(Model.CurrentNegotiationRequest.Value.Reference.StepName) == true)
                    {
                        // The lookup is keyed by this screen's code and the Step sentence type,
                        // with "Select Round Participants" as DefaultValue. Every field in this
                        // step uses these same three settings, so all of them get the same step
                        // name.
                        TranslatorValueWrapper valKeyCurrentNegotiationReferenceBusinessLineTenderingNegotiationRequestEditstpParticipants = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.NegotiationRequestEdit.stpParticipants", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Step, DefaultValue = new StringValueWrapper("Select Round Participants") };
                        // This writes into the model field itself, not into a copy held by the
                        // step, so the name stays on the model after this method returns.
                        Model.CurrentNegotiationRequest.Value.Reference.StepName = valKeyCurrentNegotiationReferenceBusinessLineTenderingNegotiationRequestEditstpParticipants.Value;
                    }
                    // The node is added whether or not its StepName was just filled in. It is
                    // always added after the naming check, so it goes into the step already named.
                    _stpParticipants.RealStep.AddNode(Model.CurrentNegotiationRequest.Value.Reference);



                    if (string.IsNullOrEmpty(Model.CurrentNegotiationRequest.Value.Name.StepName) == true)
                    {
                        TranslatorValueWrapper valKeyCurrentNegotiationBusinessLineTenderingNegotiationRequestEditstpParticipants = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.NegotiationRequestEdit.stpParticipants", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Step, DefaultValue = new StringValueWrapper("Select Round Participants") };
                        Model.CurrentNegotiationRequest.Value.Name.StepName = valKeyCurrentNegotiationBusinessLineTenderingNegotiationRequestEditstpParticipants.Value;
                    }
                    // Name follows Reference and comes before Description among the request
                    // fields.
                    _stpParticipants.RealStep.AddNode(Model.CurrentNegotiationRequest.Value.Name);



                    if (string.IsNullOrEmpty(Model.CurrentNegotiationRequest.Value.Description.StepName) == true)
                    {
                        TranslatorValueWrapper valKeyCurrentNegotiationDescriptionBusinessLineTenderingNegotiationRequestEditstpParticipants = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.NegotiationRequestEdit.stpParticipants", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Step, DefaultValue = new StringValueWrapper("Select Round Participants") };
                        Model.CurrentNegotiationRequest.Value.Description.StepName = valKeyCurrentNegotiationDescriptionBusinessLineTenderingNegotiationRequestEditstpParticipants.Value;
                    }
                    // Description is the last of the three nodes taken directly from
                    // CurrentNegotiationRequest.Value before the Auction fields start.
                    _stpParticipants.RealStep.AddNode(Model.CurrentNegotiationRequest.Value.Description);



                    // From here the nodes come from Model.Auction.Value instead of the negotiation
                    // request. Their StepName is still set from this screen's stpParticipants
                    // lookup.
                    if (string.IsNullOrEmpty(Model.Auction.Value.ExtensionMethod.StepName) == true)
                    {
                        TranslatorValueWrapper valKeyAuctionExtensionMethodBusinessLineTenderingNegotiationRequestEditstpParticipants = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.NegotiationRequestEdit.stpParticipants", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Step, DefaultValue = new StringValueWrapper("Select Round Participants") };
                        Model.Auction.Value.ExtensionMethod.StepName = valKeyAuctionExtensionMethodBusinessLineTenderingNegotiationRequestEditstpParticipants.Value;
                    }
                    // ExtensionMethod is the first of the Auction nodes.
                    _stpParticipants.RealStep.AddNode(Model.Auction.Value.ExtensionMethod);



                    // The minimum percentage field gets the same fallback name as all other fields
                    // in this step.
                    if (string.IsNullOrEmpty(Model.Auction.Value.MinimumPercentage.StepName) == true)
                    {
                        TranslatorValueWrapper valKeyAuctionMinimumPercentageBusinessLineTenderingNegotiationRequestEditstpParticipants = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.NegotiationRequestEdit.stpParticipants", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Step, DefaultValue = new StringValueWrapper("Select Round Participants") };
                        Model.Auction.Value.MinimumPercentage.StepName = valKeyAuctionMinimumPercentageBusinessLineTenderingNegotiationRequestEditstpParticipants.Value;
                    }
                    // MinimumPercentage is added directly before MaximumPercentage, so the two
                    // stay next to each other in the node list.
                    _stpParticipants.RealStep.AddNode(Model.Auction.Value.MinimumPercentage);



                    if (string.IsNullOrEmpty(Model.Auction.Value.MaximumPercentage.StepName) == true)
                    {
                        TranslatorValueWrapper valKeyAuctionMaximumPercentageBusinessLineTenderingNegotiationRequestEditstpParticipants = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.NegotiationRequestEdit.stpParticipants", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Step, DefaultValue = new StringValueWrapper("Select Round Participants") };
                        Model.Auction.Value.MaximumPercentage.StepName = valKeyAuctionMaximumPercentageBusinessLineTenderingNegotiationRequestEditstpParticipants.Value;
                    }
                    // MaximumPercentage closes the percentage pair; the remaining Auction nodes
                    // are the bidder visibility flags.
                    _stpParticipants.RealStep.AddNode(Model.Auction.Value.MaximumPercentage);



                    // The visibility flags from here through
                    // AllowEachBidderToViewOtherParticipantsSubmittedValues are handled in the
                    // same order as they are written.
                    if (string.IsNullOrEmpty(Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues.StepName) == true)
                    {
                        TranslatorValueWrapper valKeyAuctionAllowEachBidderToViewTheirCurrentSubmitedValuesBusinessLineTenderingNegotiationRequestEditstpParticipants = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.NegotiationRequestEdit.stpParticipants", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Step, DefaultValue = new StringValueWrapper("Select Round Participants") };
                        Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues.StepName = valKeyAuctionAllowEachBidderToViewTheirCurrentSubmitedValuesBusinessLineTenderingNegotiationRequestEditstpParticipants.Value;
                    }
                    // This node covers whether a bidder sees their own submitted values.
                    _stpParticipants.RealStep.AddNode(Model.Auction.Value.AllowEachBidderToViewTheirCurrentSubmitedValues);



                    if (string.IsNullOrEmpty(Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition.StepName) == true)
                    {
                        TranslatorValueWrapper valKeyAuctionAllowEachBidderToViewTheirRankingPositionBusinessLineTenderingNegotiationRequestEditstpParticipants = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.NegotiationRequestEdit.stpParticipants", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Step, DefaultValue = new StringValueWrapper("Select Round Participants") };
                        Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition.StepName = valKeyAuctionAllowEachBidderToViewTheirRankingPositionBusinessLineTenderingNegotiationRequestEditstpParticipants.Value;
                    }
                    // This node covers whether a bidder sees their own ranking position.
                    _stpParticipants.RealStep.AddNode(Model.Auction.Value.AllowEachBidderToViewTheirRankingPosition);



                    if (string.IsNullOrEmpty(Model.Auction.Value.AllowEachBidderToViewBestAuctionValue.StepName) == true)
                    {
                        TranslatorValueWrapper valKeyAuctionAllowEachBidderToViewBestAuctionValueBusinessLineTenderingNegotiationRequestEditstpParticipants = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.NegotiationRequestEdit.stpParticipants", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Step, DefaultValue = new StringValueWrapper("Select Round Participants") };
                        Model.Auction.Value.AllowEachBidderToViewBestAuctionValue.StepName = valKeyAuctionAllowEachBidderToViewBestAuctionValueBusinessLineTenderingNegotiationRequestEditstpParticipants.Value;
                    }
                    // This node covers whether a bidder sees the best auction value.
                    _stpParticipants.RealStep.AddNode(Model.Auction.Value.AllowEachBidderToViewBestAuctionValue);



                    if (string.IsNullOrEmpty(Model.Auction.Value.AllowEachBidderToKnowTheNumberOfParticipants.StepName) == true)
                    {
                        TranslatorValueWrapper valKeyAuctionAllowEachBidderToKnowTheNumberOfParticipantsBusinessLineTenderingNegotiationRequestEditstpParticipants = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.NegotiationRequestEdit.stpParticipants", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Step, DefaultValue = new StringValueWrapper("Select Round Participants") };
                        Model.Auction.Value.AllowEachBidderToKnowTheNumberOfParticipants.StepName = valKeyAuctionAllowEachBidderToKnowTheNumberOfParticipantsBusinessLineTenderingNegotiationRequestEditstpParticipants.Value;
                    }
                    // This node covers whether a bidder is told how many participants there are.
                    _stpParticipants.RealStep.AddNode(Model.Auction.Value.AllowEachBidderToKnowTheNumberOfParticipants);



                    if (string.IsNullOrEmpty(Model.Auction.Value.AllowEachBidderToViewTheirEvaluationScore.StepName) == true)
                    {
                        TranslatorValueWrapper valKeyAuctionAllowEachBidderToViewTheirEvaluationScoreBusinessLineTenderingNegotiationRequestEditstpParticipants = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.NegotiationRequestEdit.stpParticipants", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Step, DefaultValue = new StringValueWrapper("Select Round Participants") };
                        Model.Auction.Value.AllowEachBidderToViewTheirEvaluationScore.StepName = valKeyAuctionAllowEachBidderToViewTheirEvaluationScoreBusinessLineTenderingNegotiationRequestEditstpParticipants.Value;
                    }
                    // This node covers whether a bidder sees their own evaluation score.
                    _stpParticipants.RealStep.AddNode(Model.Auction.Value.AllowEachBidderToViewTheirEvaluationScore);



                    if (string.IsNullOrEmpty(Model.Auction.Value.AllowEachBidderToViewOtherParticipantsEvaluation.StepName) == true)
                    {
                        TranslatorValueWrapper valKeyAuctionAllowEachBidderToViewOtherParticipantsEvaluationBusinessLineTenderingNegotiationRequestEditstpParticipants = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.NegotiationRequestEdit.stpParticipants", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Step, DefaultValue = new StringValueWrapper("Select Round Participants") };
                        Model.Auction.Value.AllowEachBidderToViewOtherParticipantsEvaluation.StepName = valKeyAuctionAllowEachBidderToViewOtherParticipantsEvaluationBusinessLineTenderingNegotiationRequestEditstpParticipants.Value;
                    }
                    // This node covers whether a bidder sees the other participants' evaluation.
                    _stpParticipants.RealStep.AddNode(Model.Auction.Value.AllowEachBidderToViewOtherParticipantsEvaluation);



                    if (string.IsNullOrEmpty(Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues.StepName) == true)
                    {
                        TranslatorValueWrapper valKeyAuctionAllowEachBidderToViewOtherParticipantsSubmittedValuesBusinessLineTenderingNegotiationRequestEditstpParticipants = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.NegotiationRequestEdit.stpParticipants", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Step, DefaultValue = new StringValueWrapper("Select Round Participants") };
                        Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues.StepName = valKeyAuctionAllowEachBidderToViewOtherParticipantsSubmittedValuesBusinessLineTenderingNegotiationRequestEditstpParticipants.Value;
                    }
                    // This is the last Auction node; after it the list goes back to the
                    // negotiation request.
                    _stpParticipants.RealStep.AddNode(Model.Auction.Value.AllowEachBidderToViewOtherParticipantsSubmittedValues);



                    // These fields are reached through Invitations.Value. If that Value were null,
                    // the property access would throw a NullReferenceException before any of the
                    // four invitation nodes are named or added.
                    if (string.IsNullOrEmpty(Model.CurrentNegotiationRequest.Value.Invitations.Value.InvitationScope.StepName) == true)
                    {
                        TranslatorValueWrapper valKeyCurrentNegotiationRequestInvitationsInvitationScopeBusinessLineTenderingNegotiationRequestEditstpParticipants = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.NegotiationRequestEdit.stpParticipants", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Step, DefaultValue = new StringValueWrapper("Select Round Participants") };
                        Model.CurrentNegotiationRequest.Value.Invitations.Value.InvitationScope.StepName = valKeyCurrentNegotiationRequestInvitationsInvitationScopeBusinessLineTenderingNegotiationRequestEditstpParticipants.Value;
                    }
                    // InvitationScope matches the invitation scope fieldset attached as the fourth
                    // child above.
                    _stpParticipants.RealStep.AddNode(Model.CurrentNegotiationRequest.Value.Invitations.Value.InvitationScope);



                    if (string.IsNullOrEmpty(Model.CurrentNegotiationRequest.Value.Invitations.Value.NotificationByEmail.StepName) == true)
                    {
                        TranslatorValueWrapper valKeyCurrentNegotiationRequestInvitationsNotificationByEmailBusinessLineTenderingNegotiationRequestEditstpParticipants = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.NegotiationRequestEdit.stpParticipants", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Step, DefaultValue = new StringValueWrapper("Select Round Participants") };
                        Model.CurrentNegotiationRequest.Value.Invitations.Value.NotificationByEmail.StepName = valKeyCurrentNegotiationRequestInvitationsNotificationByEmailBusinessLineTenderingNegotiationRequestEditstpParticipants.Value;
                    }
                    // NotificationByEmail starts the notification fields, which match the
                    // notification settings fieldset.
                    _stpParticipants.RealStep.AddNode(Model.CurrentNegotiationRequest.Value.Invitations.Value.NotificationByEmail);



                    if (string.IsNullOrEmpty(Model.CurrentNegotiationRequest.Value.Invitations.Value.UseStandardNotification.StepName) == true)
                    {
                        TranslatorValueWrapper valKeyCurrentNegotiationRequestInvitationsUseStandardNotificationBusinessLineTenderingNegotiationRequestEditstpParticipants = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.NegotiationRequestEdit.stpParticipants", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Step, DefaultValue = new StringValueWrapper("Select Round Participants") };
                        Model.CurrentNegotiationRequest.Value.Invitations.Value.UseStandardNotification.StepName = valKeyCurrentNegotiationRequestInvitationsUseStandardNotificationBusinessLineTenderingNegotiationRequestEditstpParticipants.Value;
                    }
                    // UseStandardNotification comes directly before NotificationMessage in the
                    // node list.
                    _stpParticipants.RealStep.AddNode(Model.CurrentNegotiationRequest.Value.Invitations.Value.UseStandardNotification);



                    if (string.IsNullOrEmpty(Model.CurrentNegotiationRequest.Value.Invitations.Value.NotificationMessage.StepName) == true)
                    {
                        TranslatorValueWrapper valKeyCurrentNegotiationRequestInvitationsNotificationMessageBusinessLineTenderingNegotiationRequestEditstpParticipants = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.NegotiationRequestEdit.stpParticipants", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Step, DefaultValue = new StringValueWrapper("Select Round Participants") };
                        Model.CurrentNegotiationRequest.Value.Invitations.Value.NotificationMessage.StepName = valKeyCurrentNegotiationRequestInvitationsNotificationMessageBusinessLineTenderingNegotiationRequestEditstpParticipants.Value;
                    }
                    // NotificationMessage is the last field taken from Invitations.
                    _stpParticipants.RealStep.AddNode(Model.CurrentNegotiationRequest.Value.Invitations.Value.NotificationMessage);



                    // LimitRepliesToSmallCompanies sits directly on the request, not under
                    // Invitations, and is the last node added to RealStep.
                    if (string.IsNullOrEmpty(Model.CurrentNegotiationRequest.Value.LimitRepliesToSmallCompanies.StepName) == true)
                    {
                        TranslatorValueWrapper valKeyCurrentNegotiationRequestLimitRepliesToSmallCompaniesBusinessLineTenderingNegotiationRequestEditstpParticipants = new TranslatorValueWrapper() { ScreenCode = "BusinessLine.Tendering.NegotiationRequestEdit.stpParticipants", ScopeCode = Fenlalio.Translator.Services.Contracts.Core.SentenceTypeDataContract.Step, DefaultValue = new StringValueWrapper("Select Round Participants") };
                        Model.CurrentNegotiationRequest.Value.LimitRepliesToSmallCompanies.StepName = valKeyCurrentNegotiationRequestLimitRepliesToSmallCompaniesBusinessLineTenderingNegotiationRequestEditstpParticipants.Value;
                    }
                    _stpParticipants.RealStep.AddNode(Model.CurrentNegotiationRequest.Value.LimitRepliesToSmallCompanies);

                }

                // The action key names this controller, action and step. This call runs before the
                // two resource flags are read on the next line and is applied to the step whether
                // or not it is locked.
                base.GetServiceActionConfiguration(new List<string>() { "NegotiationRequestEdit.StepManagerGoToStep.Participants" }, this._stpParticipants);
                // A step that is either disabled or hidden by resource takes the same branch. A
                // step that is neither keeps whatever StepOver value the model already has,
                // because this code never sets it to false.
                if (_stpParticipants.DisableByResource == true || _stpParticipants.InvisibleByResource == true)
                {
                    // The lookup uses the literal "stpParticipants", which must match the Id given
                    // on creation for the model's step entry to be found. StepOver is set on the
                    // model's step manager, not on the view element.
                    Model.StepManager.GetStepById("stpParticipants").StepOver = true;
                }
                // The instance is registered under the key "Participants", which differs from its
                // Id "stpParticipants". Lookups through this registry must use this key.
                base.AddViewElementInstance("Participants", _stpParticipants);
            }
        }
        #endregion
    }
}
