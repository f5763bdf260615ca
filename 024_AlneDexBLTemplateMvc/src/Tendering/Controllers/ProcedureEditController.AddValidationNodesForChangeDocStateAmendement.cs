/*
 * Builds the set of nodes the validation context checks before a procedure document moves to
 * another state, for both requests and amendments. The shared routine matches the post-back
 * argument against the next-state names of the current step's options. It adds that option's
 * document nodes to NodeValidationContext.Current, then removes rules that don't apply and adds
 * invitation, evaluation and delivery-date checks. The amendment path runs the shared routine
 * first and then removes nodes, so its removals always follow the additions. The request path adds
 * announcement nodes last.
 */
#region Usings

using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Eauctions.Models;
using AlneDex.Mvc.Marketplace.Eauctions.Models.Generated;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models;
using AlneDex.Mvc.Marketplace.ExternalIntegration.Models.Generated;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts;
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.BI.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MetaModels.Common;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.UIElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tree;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
#endregion Usings
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureEditController
        : ProcedureEditControllerGenerated
        , IMVCViewFlatTreeController
    {
        /// <summary>
        /// Runs the shared state-change validation first, so every removal below acts on nodes
        /// already added; an exception from it ends this method before any amendment removals.
        /// </summary>
        protected override void AddValidationNodesForChangeDocStateAmendement()
        {
            AddValidationNodesForChangeDocState();
            if (Model.CurrentAmendment.HasValue)
            {
                // Remove fields and validations for dates if date has not been filled in
                if (Model.CurrentAmendment.Value.Schedule.Value != null && Model.CurrentAmendment.Value.Schedule.Value.ChildNodesCount > 0)
                {
                    // Schedule dates the user left untouched (not dirty) are dropped from
                    // validation, so date rules apply only to dates edited in this amendment; the
                    // ContainsNode check limits RemoveNode to nodes that were added.
                    foreach (var itemDateNode in Model.CurrentAmendment.Value.Schedule.Value.ChildNodes)
                    {
                        if (!itemDateNode.Value.SelectedDateTime.IsDirty && NodeValidationContext.Current.ContainsNode(itemDateNode.Value.SelectedDateTime))
                        {
                            NodeValidationContext.Current.RemoveNode(itemDateNode.Value.SelectedDateTime);
                        }
                    }
                }

                //Validate if the amendment shouldn't suffer changes when a schedule amendment happens
                if (Model.CurrentAmendment.HasValue && Model.CurrentAmendment.Value.IsScheduleAmendment.HasValue)
                {
                    // Only a value of true triggers the removals below; false or no value leaves
                    // every added node in place.
                    bool? isScheduleAmendment = Model.CurrentAmendment.Value.IsScheduleAmendment.Value;
                    if (isScheduleAmendment == true && isScheduleAmendment.HasValue)
                    {

                        // In a schedule amendment, these nodes are taken out of validation so that
                        // only schedule changes are checked: invitations, auction percentage
                        // bounds, warranties, seriousness value and the SIIF integration fields.
                        NodeValidationContext.Current.RemoveNode(Model.CurrentRequestInvitations);
                        NodeValidationContext.Current.RemoveNode(Model.Auction.Value.MinimumPercentage);
                        NodeValidationContext.Current.RemoveNode(Model.Auction.Value.MaximumPercentage);
                        NodeValidationContext.Current.RemoveNode(Model.CurrentAmendment.Value.FinancialSettings.Value.WarrantiesByLotsGroupsStages);
                        NodeValidationContext.Current.RemoveNode(Model.CurrentAmendment.Value.FinancialSettings.Value.SeriousnessValue);

                        NodeValidationContext.Current.RemoveNode(Model.CurrentAmendment.Value.SIIFIntegration.Value.FrameworkAgreement);
                        NodeValidationContext.Current.RemoveNode(Model.CurrentAmendment.Value.SIIFIntegration.Value.AgreementPointCode);
                        NodeValidationContext.Current.RemoveNode(Model.CurrentAmendment.Value.SIIFIntegration.Value.AgreementPillarCode);
                        NodeValidationContext.Current.RemoveNode(Model.CurrentAmendment.Value.SIIFIntegration.Value.ExpenseType);
                    }
                }
            }
        }

        /// <summary>
        /// Adds the validation nodes for change document state request.
        /// </summary>
        protected override void AddValidationNodesForChangeDocStateRequest()
        {
            // Delivery and execution dates are checked here and again at the end of the shared
            // routine; announcement nodes are added only on this request path.
            ValidateDeliveryExecutionDates();
            AddValidationNodesForChangeDocState();

            AddAnnouncementNodesForValidation();
        }

        private void AddValidationNodesForChangeDocState()
        {
            // The placeholders take the step's unique name and the post-back argument.
            const string CONFIGURATION_ERROR_MESSAGE = "PPC Configuration Error: Could not find any option in step (unique name: '{0}') with NextDocStateName equals to '{1}'.";

            StepMetaDataOptionModelValueNode dorviFen = null;
            BooleanValueNode allowAuctionValueNode;

            // A missing step, a step without options or an empty post-back argument throws the
            // configuration error instead of searching.
            if (CurrentStep != null && CurrentStep.Options.HasValue && !String.IsNullOrEmpty(PostBackArguments))
            {
                // Takes the first option whose NextDocStateName equals the post-back argument; a
                // post-back of 'X' matches the option with NextDocStateName 'X', and that option's
                // Name selects the document nodes below. If nothing matches, dorviFen stays null.
                dorviFen = CurrentStep.Options.Value.FirstOrDefault(o => o.Value.NextDocStateName.Value == PostBackArguments);
            }
            else
            {
                // CurrentStep may be null here, in which case the step name is left empty in the
                // message.
                throw new Exception(string.Format(CONFIGURATION_ERROR_MESSAGE, CurrentStep != null ? CurrentStep.StepUniqueName.Value : null, PostBackArguments));
            }

            if (dorviFen != null && dorviFen.HasValue)
            {
                NodeValidationContext.Current.AddNodes(GetDocumentNodesForValidation(dorviFen.Value.Name.Value));

                // Removal of the generic date rules and of the auction publishing date happens
                // only when a current request exists.
                if (Model.CurrentRequest.HasValue)
                {
                    RemoveGenericRulesValidation();
                    allowAuctionValueNode = Model.CurrentRequest.Value.AllowAuctionInfo;
                    // True when AllowAuctionInfo is false or unset; the publishing date is then
                    // removed both under the 'requiredAuctionPublishingDate' key and under '*'.
                    if ((allowAuctionValueNode.HasValue && allowAuctionValueNode.Value != true) || allowAuctionValueNode.HasValue == false)
                    {
                        NodeValidationContext.Current.RemoveNode(Model.Auction.Value.AuctionPublishingDate, "requiredAuctionPublishingDate");
                        NodeValidationContext.Current.RemoveNode(Model.Auction.Value.AuctionPublishingDate, "*");
                    }
                }
                // Invitation and evaluation elements are created and loaded on demand before their
                // nodes are added, except in the amendment-request perspective, where an
                // uninitialized element stays null.
                if (_incInvitations == null && Model.CurrentPerspective != ProcedureEditPerspectiveEnum.AmendmentRequest)
                {
                    InitializeInvitationsElement();
                    _incInvitations.ModelCreator.LoadModel(_incInvitations);
                }
                if (_incEvaluation == null && Model.CurrentPerspective != ProcedureEditPerspectiveEnum.AmendmentRequest)
                {
                    InitializeEvaluationElement();
                    _incEvaluation.ModelCreator.LoadModel(_incEvaluation);
                }
                AddInvitationNodesForValidation();
                AddEvaluationNodesForValidation();
                ValidateDeliveryExecutionDates();

            }
            else
            {
                // Reached when no option leads to the requested state, so the transition is
                // refused with an access error instead of a configuration error.
                throw new UnauthorizedAccessException();
            }
        }

        /// <summary>
        /// Removes from validation those request date properties whose schedule entry has
        /// ValidateGenericRules set to true and a Type set; entries without a value, flag or type
        /// are skipped.
        /// </summary>
        private void RemoveGenericRulesValidation()
        {
            DateTimeValueNode currentDate;
            if (Model.CurrentRequest != null && Model.CurrentRequest.HasValue)
            {
                foreach (var itemDateNode in Model.CurrentRequest.Value.Schedule.Value.ChildNodes)
                {
                    if (itemDateNode.HasValue)
                    {
                        if (itemDateNode.Value.ValidateGenericRules.HasValue)
                        {
                            if (itemDateNode.Value.ValidateGenericRules.Value == true && itemDateNode.Value.Type.HasValue)
                            {
                                if (itemDateNode.Value.Type.Value.HasValue)
                                {
                                    // The Type value's name is used as a property name on the
                                    // request, so a type whose ToString gives 'D' looks up
                                    // property 'D'; a null result removes nothing, and a property
                                    // that isn't a DateTimeValueNode makes the cast throw.
                                    currentDate = (DateTimeValueNode)Model.CurrentRequest.Value.TryGetPropertyValue(itemDateNode.Value.Type.Value.Value.ToString());
                                    if (currentDate != null)
                                    {
                                        NodeValidationContext.Current.RemoveNode(currentDate);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
