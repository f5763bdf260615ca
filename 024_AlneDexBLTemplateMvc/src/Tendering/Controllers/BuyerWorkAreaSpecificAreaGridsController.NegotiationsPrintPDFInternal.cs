/*
 * Builds the negotiations part of a buyer work area: printing the negotiation requests to PDF,
 * setting up the negotiations actions menu, re-rendering the negotiation grid and creating a new
 * negotiation request. Printing and "see more" both rebuild the _sumNegotiationRequests element
 * through InitializeNegotiationRequestsElement before using it. The menu gets print and delete
 * links only when the model holds negotiation requests, and delete works only if one of them is in
 * draft state. Creating a request first reads the opened opening phases to set the model's
 * assessment state, stops with an error while assessment is unfinished, then calls the tendering
 * service and redirects to the step it returns.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.Services.Community.Contracts.Common;
using AlneDex.Services.Marketplace;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.References;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.Web.UI;
using System.IO;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Global;
using Fenlalio.CommonLibrary.Logs;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ControllerBase;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Panels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layout;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Request;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using TenderingMessages = AlneDex.BLTemplate.Mvc.Helpers.BusinessLineSentences.TenderingMessages;
using ProcedureProfileRuntime = AlneDex.BLTemplate.Mvc.ProcedureProfile.ProcedureProfileRuntime;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    /// <summary>
    /// Controller that Holds all domain interactions for the BuyerWorkAreaGrids model.
    /// </summary>
    public partial class BuyerWorkAreaSpecificAreaGridsController
    {
        /// <summary>
        /// Action responsible for executing the print action
        /// </summary>
        /// <returns>The PDF of the negotiation requests, or an empty result when there is nothing to print</returns>
        protected override ActionResult NegotiationsPrintPDFInternal()
        {
            // Clears any print elements gathered earlier, so the set that follows starts empty.
            this.PrintElements.Clear();
            this.InitializeNegotiationRequestsElement();
            // If initialization leaves the element null, an EmptyResult is returned instead of a
            // PDF.
            if (this._sumNegotiationRequests != null)
            {
                return this.PrintPdfGeneric(this._sumNegotiationRequests);
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Initializes the context menu element for the results of the Negotiations search result
        /// </summary>
        public override void InitializeNegotiationsActionsContextMenuElement()
        {
            // The base menu is built first. The lines below restyle it and append links, and the
            // empty-links check at the end also counts any links the base added.
            base.InitializeNegotiationsActionsContextMenuElement();
            this._cmNegotiationsActionsContextMenu.ButtonTitle = TenderingMessages.BuyerDossierWorkAreaCreateRequestOptionsText;
            this._cmNegotiationsActionsContextMenu.CssClass = "ContextMenu4 ContextMenuRightAligned";
            this._cmNegotiationsActionsContextMenu.MenuButtonCssClass = "ContextMenuButton_4";
            this._cmNegotiationsActionsContextMenu.MenuButtonNoContentCssClass = "ContextMenuButtonNoContent_4";
            this._cmNegotiationsActionsContextMenu.MenuContentCssClass = "CleanContextMenuItemsContainer_4";

            // Both links are added only when at least one negotiation request exists. With an
            // empty list this block adds nothing, and the menu may end up disabled below.
            if (this.Model.NegotiationRequestList.Count() > 0)
            {
                MVCViewLink lnkNegotiationsPrintPDFLink = new MVCViewLink();
                lnkNegotiationsPrintPDFLink.Id = "NegotiationsPrintPDFLink";
                lnkNegotiationsPrintPDFLink.Text = TenderingMessages.ActionsContextMenuPrintPDFAction;
                MVCViewArgumentCollection lnkNegotiationsPrintPDFLink_NegotiationsPrintPDFActionArguments = new MVCViewArgumentCollection();
                // Clicking calls the NegotiationsPrintPDF action of this controller in the
                // Tendering area through an Ajax GET that carries the model key.
                lnkNegotiationsPrintPDFLink.OnClick.Add(new MVCViewElementCallActionTrigger()
                    {
                        ActionName = "NegotiationsPrintPDF",
                        ControllerName = "BuyerWorkAreaSpecificAreaGrids",
                        Arguments = lnkNegotiationsPrintPDFLink_NegotiationsPrintPDFActionArguments,
                        AreaName = "Tendering",
                        UseAjax = true,
                        IncludeModelKey = true,
                        Method = HttpVerbs.Get,
                    }
                );

                this._cmNegotiationsActionsContextMenu.Links.Add(lnkNegotiationsPrintPDFLink);

                // The delete link is always shown when requests exist. Whether it does anything
                // depends on the draft check below.
                MVCViewLink lnkNegotiationsDeleteLink = new MVCViewLink();
                lnkNegotiationsDeleteLink.Id = "NegotiationsDeleteLink";
                lnkNegotiationsDeleteLink.Text = TenderingMessages.BuyerDossierDeleteNegotiationsText;

                if (this.Model.NegotiationRequestListInDraftState.Count() > 0)
                {
                    // With at least one draft request, clicking opens the
                    // DisplayNegotiationsSupport view in a modal. Its callback URL targets
                    // RefreshFullDetail on this controller for the current model key.
                    lnkNegotiationsDeleteLink.OnClick.Add(new MVCViewElementOpenNewModalSupportViewTrigger()
                        {
                            ActionName = "View",
                            AreaName = "Tendering",
                            ControllerName = "DisplayNegotiationsSupport",
                            ShowTitle = false,
                            ModalClose = false,
                            EscClose = false,
                            ModalDialogId = "DeleteNegotiationsModal1",
                            CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, "Tendering", "BuyerWorkAreaSpecificAreaGrids", "RefreshFullDetail", false),
                        }
                    );
                }
                else
                {
                    // Without draft requests the link gets no click trigger and is only styled as
                    // disabled.
                    lnkNegotiationsDeleteLink.CssClass = "DisabledIcon";
                }

                this._cmNegotiationsActionsContextMenu.Links.Add(lnkNegotiationsDeleteLink);
            }

            // The menu is disabled when it ends up with no links. For example, an empty
            // negotiation list plus no base links turns the whole menu off.
            if (this._cmNegotiationsActionsContextMenu.Links == null || (this._cmNegotiationsActionsContextMenu.Links != null && this._cmNegotiationsActionsContextMenu.Links.Count == 0))
            {
                this._cmNegotiationsActionsContextMenu.IsEnabled = false;
            }
        }
        protected override ActionResult SeeMoreNegotiationsInternal()
        {
            // Copies the full negotiation request list into the grid before the element is
            // rebuilt, so the rendered grid shows every request.
            Model.NegotiationGrid.Value = this.Model.NegotiationRequestList.Value;

            this.UpdateCurrentContextUrl();
            this.InitializeNegotiationRequestsElement();

            // The element's HTML goes straight to the writer from CreateHtmlTextWriter, which is
            // why the action itself returns an EmptyResult.
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _sumNegotiationRequests.Render(writer);
            }

            return new EmptyResult();
        }

        protected override ActionResult CreateNegotiationRequestInternal()
        {
            using (var proxyMkp = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {

                CustomListDataContract<OpeningPhaseDataContract> opgndcOpeningPhases = new CustomListDataContract<OpeningPhaseDataContract>();
                var request = new GetOpenedOpeningPhasesByRequestIdentifierWithNolockRequestMessage(CurrentUserContext);
                // Picks the request whose opening phases are read. With more than one procedure
                // request node the selected identifier is used; with exactly one node, that node's
                // identifier is used. Without procedure requests it falls back to the selected
                // identifier.
                if (Model.ProceduresRequests != null && Model.ProceduresRequests.HasValue)
                {
                    if (Model.ProceduresRequests.ChildNodesCount > 1)
                    {
                        request.RequestIdentifier = Model.SelectedRequestUniqueIdentifier;
                    }
                    else
                    {
                        request.RequestIdentifier = Model.ProceduresRequests.Value.Last().Value.UniqueIdentifier;
                    }
                }
                else
                {
                    request.RequestIdentifier = Model.SelectedRequestUniqueIdentifier;
                }

                var response = new GetOpenedOpeningPhasesByRequestIdentifierWithNolockResponseMessage();
                response = proxyMkp.GetOpenedOpeningPhasesByRequestIdentifierWithNolock(request);
                if (response != null)
                {
                    opgndcOpeningPhases = response.QueryResult;
                    if (opgndcOpeningPhases != null && opgndcOpeningPhases.Count > 0)
                    {
                        // Keeps only opened phases that have an effective opening time, since that
                        // time decides which phase wins below.
                        var opgndcFilteredBySubmitInReplyToInvitationPhasesAsListOpGnDC = opgndcOpeningPhases.Items.Where(o => o.BaseState == OpeningPhaseStateDataContract.Opened && o.EffectiveOpeningDateTime != null);
                        if (opgndcFilteredBySubmitInReplyToInvitationPhasesAsListOpGnDC != null && opgndcFilteredBySubmitInReplyToInvitationPhasesAsListOpGnDC.Count() > 0)
                        {
                            // Only non-negotiation phases count, and the one with the latest
                            // effective opening time is used; nothing is set if every opened phase
                            // is a negotiation phase.
                            var opGnDCFlinalSubmitInReplyToInvitationPhase = opgndcFilteredBySubmitInReplyToInvitationPhasesAsListOpGnDC.Where(o => o.IsNegotiation is null || o.IsNegotiation.Value == false).ToList().OrderBy(i => i.EffectiveOpeningDateTime).LastOrDefault();
                            if (opGnDCFlinalSubmitInReplyToInvitationPhase != null)
                            {
                                // Converts between the two enum types by name. This needs
                                // AssessmentState to have a value whose name exists in
                                // OpeningPhaseAssessmentStateDataContract, otherwise Enum.Parse
                                // throws.
                                Model.AssessmentState.Value = (OpeningPhaseAssessmentStateDataContract)Enum.Parse(typeof(OpeningPhaseAssessmentStateDataContract), opGnDCFlinalSubmitInReplyToInvitationPhase.AssessmentState.Value.ToString());
                            }
                        }
                    }
                }
            }

            // The type is Regular by default and becomes Auction only when
            // CreateNegotiationRequestIsAuctionRequest is set and true.
            NegotiationRequestTypeDataContract negType = NegotiationRequestTypeDataContract.Regular;
            if (CreateNegotiationRequestIsAuctionRequest != null)
            {
                if ((bool)CreateNegotiationRequestIsAuctionRequest)
                {
                    negType = NegotiationRequestTypeDataContract.Auction;
                }
            }


            // Blocks creation when the assessment state is None, unless
            // HasAssessmentInProcedureInbox holds an explicit false. For example, state None with
            // the inbox flag true or unset shows the error, while state None with the flag false
            // lets creation go on. Without an assessment state the check does not apply.
            if (Model.AssessmentState.HasValue && Model.AssessmentState.Value == OpeningPhaseAssessmentStateDataContract.None && !(Model.HasAssessmentInProcedureInbox.HasValue && !Model.HasAssessmentInProcedureInbox.Value.Value))
            {
                this.AddMessageToPanel(MessageType.Error, TenderingMessages.FinishAssessmentAwardValidation.Value);
                return new EmptyResult();
            }

            // Runs the document's Create action handling before the negotiation request is sent to
            // the service.
            OnDocumentExecutedAction(ActionTypeName.Create);

            using (var proxyMkt = new BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                StepMetaDataModel dorviFen;

                // The request carries the current dossier identifier, the current step converted
                // to the service contract, the DocUniqueName parameter of the step's Create action
                // and the step's PPI.
                var request = new CreateNegotiationRequestRequestMessage(CurrentUserContext)
                {
                    BuyerDossierUniqueIdentifier = this.Model.CurrentDossier.Value.UniqueIdentifier.Value,
                    CurrentStep = ProcedureProfileModelsAdapter.Transform(this.Model.CurrentStep.Value),
                    DocUniqueName = CurrentStep.GetActionParameterValue(ActionTypeName.Create, "DocUniqueName"),
                    PPI = CurrentStep.PPI.Value,
                    NegotiationRequestType = negType
                    
                };
                // Adds business transaction process information to the request, marking the buyer
                // as the originating side.
                ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(request, ProcedureOriginSideDataContract.Buyer, CurrentDocument, null);

                var response = proxyMkt.CreateNegotiationRequest(request);

                // On a service error the message is shown and no redirect happens. Both paths
                // still return an EmptyResult.
                if (!String.IsNullOrEmpty(response.ErrorMessage))
                {
                    Messages.Add(new MVCViewMessage() { Text = response.ErrorMessage, MessageType = MessageType.Error });
                }
                else
                {
                    var cStep = response.DorviFen;
                    var NRCreated = response.CreatedNegotiationRequestUniqueIdentifier;

                    // Converts the step returned by the service into a step model and redirects
                    // there with the newly created negotiation request identifier.
                    dorviFen = ProcedureProfileModelsAdapter.Transform(null, cStep);
                    RedirectToStep(dorviFen, NRCreated);
                }
                return new EmptyResult();
            }
        }
    }
}
