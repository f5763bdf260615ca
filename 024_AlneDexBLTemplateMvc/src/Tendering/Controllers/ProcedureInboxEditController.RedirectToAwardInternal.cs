/*
 * Decides whether the current inbox may move on to an award and, if so, creates the award and
 * navigates to it. RedirectToAwardInternal first requires, when opening phases are present, at
 * least one envelope not invalidated by an amendment. It then loads the buyer dossier and asks the
 * business-line tendering service whether the user may read the award and comparative analysis
 * documents. Only then does it request award creation, record CreateAward on the dossier step,
 * commit the dossier change and redirect either to the step returned by the service or to the
 * AwardEdit Create action. Every path returns an EmptyResult, and the user sees panel messages or
 * the written redirect.
 */
using ProcedureProfileServiceClient = AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.ProcedureProfileServiceClient;
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.Helpers;
using AlneDex.BLTemplate.Mvc.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.ProcedureProfile;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Business;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Extensions;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ProcedureInboxEditController : ProcedureInboxEditControllerGenerated
    {
        /// <summary>
        /// Model.CurrentInbox, Model.CurrentStep and Model.BuyerDossierCurrentStep are read through
        /// Value without checks, so they must already be populated when this runs.
        /// </summary>
        protected override ActionResult RedirectToAwardInternal()
        {
            // When OpeningPhases carries no value, the envelope check is skipped entirely and the
            // award flow goes on. When it carries a list, even an empty one, at least one eligible
            // envelope is required.
            if (Model.OpeningPhases.HasValue)
            {
                // found becomes true at the first envelope whose InvalidatedByAmendment holds
                // false. For example, with phase A holding two invalidated envelopes and phase B
                // holding one invalidated and one not, it is set at B's second envelope.
                bool found = false;
                foreach (var openingPhase in Model.OpeningPhases.Value)
                {
                    // The inner break only leaves the envelope loop, so this check stops the phase
                    // loop on the next iteration once a match is found.
                    if (found)
                        break;
                    if (openingPhase.HasValue)
                    {
                        if (openingPhase.Value.InboxEnvelopes.HasValue)
                        {
                            foreach (var envelope in openingPhase.Value.InboxEnvelopes.Value)
                            {
                                // Null entries, entries without a value, and envelopes whose
                                // InvalidatedByAmendment has no value are passed over, so they
                                // never count as eligible.
                                if (envelope != null && envelope.HasValue)
                                {
                                    if (envelope.Value.InvalidatedByAmendment.HasValue)
                                    {
                                        bool? invalidated = envelope.Value.InvalidatedByAmendment.Value;
                                        if (!invalidated.Value)
                                        {
                                            found = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // found is still false here when every envelope was invalidated, unflagged or
                // absent. The user gets a warning, and no dossier, permission or award call is
                // made.
                if (!found)
                {
                    AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.AwardWithEnvelopesInvalidatedByAmendment.Value);
                    return new EmptyResult();
                }
            }

            // The node gets an empty BuyerDossierModel up front so
            // TenderingModelsAdapter.Transform has a target to fill. If the lookup returns no
            // response or no QueryResult, this empty model is what the later requests carry.
            BuyerDossierModelValueNode buyerDossier = new BuyerDossierModelValueNode();
            buyerDossier.Value = new BuyerDossierModel();
            using (AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient tenderingClient = new AlneDex.Services.Marketplace.Contracts.Tendering.TenderingServiceClient())
            {
                // The dossier is read with the no-lock variant, keyed by the
                // BuyerDossierUniqueIdentifier of the current inbox.
                GetBuyerDossierByUniqueIdentifierWithNoLockRequestMessage buyerDossierWithNoLockReq = new GetBuyerDossierByUniqueIdentifierWithNoLockRequestMessage(CurrentUserContext);
                buyerDossierWithNoLockReq.UniqueIdentifier = Model.CurrentInbox.Value.BuyerDossierUniqueIdentifier.Value;
                GetBuyerDossierByUniqueIdentifierWithNoLockResponseMessage buyerDossierWithNoLockRsp = tenderingClient.GetBuyerDossierByUniqueIdentifierWithNoLock(buyerDossierWithNoLockReq);
                if (buyerDossierWithNoLockRsp != null && buyerDossierWithNoLockRsp.QueryResult != null)
                {
                    TenderingModelsAdapter.Transform(buyerDossier.Value, buyerDossierWithNoLockRsp.QueryResult);
                }
            }

            // The permission check is sent with Model.CurrentStep and two fixed document unique
            // names, while award creation below uses Model.BuyerDossierCurrentStep instead.
            CheckUserPermissionToReadComparativeAnalysisResponseMessage permissionResponse = null;
            using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient businessLineTenderingClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
            {
                CheckUserPermissionToReadComparativeAnalysisRequestMessage requestPermission = new CheckUserPermissionToReadComparativeAnalysisRequestMessage(CurrentUserContext);
                requestPermission.CurrentStep = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.CurrentStep.Value);
                requestPermission.AwardDocUniqueName = "Adjudicacao";
                requestPermission.ComparativeAnalysisDocUniqueName = "AnaliseComparativa";

                permissionResponse = businessLineTenderingClient.CheckUserPermissionToReadComparativeAnalysis(requestPermission);
            }

            // Only the first failing permission is reported: a missing award read right hides the
            // comparative analysis result, and either failure stops award creation.
            if (!permissionResponse.CanReadAward)
            {
                AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.UserCantReadAward.Value);
            }
            else if (!permissionResponse.CanReadComparativeAnalysis)
            {
                AddMessageToPanel(MessageType.Warning, BusinessLineSentences.TenderingMessages.UserCantReadComparativeAnalysis.Value);
            }
            else if (buyerDossier.Value != null)
            {
                // Both document names in the creation request come from the parameters of the
                // CreateAwardFromCOAwithBODrafting action on CurrentStep. The same values are read
                // again for the fallback redirect further down.
                CreateAwardFromProcedureRequestResponseMessage createAwardRsp = null;
                using (AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient businessLineTenderingClient = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
                {
                    CreateAwardFromProcedureRequestRequestMessage createAwardReq = new CreateAwardFromProcedureRequestRequestMessage(CurrentUserContext);
                    createAwardReq.CurrentStep = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.BuyerDossierCurrentStep.Value);
                    createAwardReq.AwardDocUniqueName = CurrentStep.GetActionParameterValue(ActionTypeName.CreateAwardFromCOAwithBODrafting, DOC_UNIQUE_NAME_PARAM_NAME);
                    createAwardReq.RequestDocUniqueName = CurrentStep.GetActionParameterValue(ActionTypeName.CreateAwardFromCOAwithBODrafting, "RequestUniqueName");

                    // The process info is filled from the buyer dossier, with the contracting
                    // authority as origin side, before the request is sent.
                    ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(createAwardReq, ProcedureOriginSideDataContract.ContractingAuthority, buyerDossier.Value);

                    createAwardRsp = businessLineTenderingClient.CreateAwardFromProcedureRequest(createAwardReq);
                }

                // A non-empty ErrorMessage takes precedence: it is shown as a warning, and neither
                // the dossier commit nor any redirect happens.
                if (!string.IsNullOrEmpty(createAwardRsp.ErrorMessage))
                {
                    Messages.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage() { Text = createAwardRsp.ErrorMessage, MessageType = MessageType.Warning });
                }
                else if (!string.IsNullOrEmpty(createAwardRsp.CreatedAwardUniqueIdentifier) && createAwardRsp.DorviFen != null)
                {
                    // ExecutedActionName is set before the step is transformed into the commit
                    // request, so the committed step records CreateAward. Moving it below that
                    // Transform call would commit the step without it.
                    Model.BuyerDossierCurrentStep.Value.ExecutedActionName.Value = ActionTypeName.CreateAward.ToString();
                    using (ProcedureProfileServiceClient callerService = new ProcedureProfileServiceClient())
                    {
                        var commitDocInstanceChangeReq = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.CommitDocumentInstanceChangeRequestMessage(CurrentUserContext);
                        // The change is stamped with the current UTC time.
                        commitDocInstanceChangeReq.ChangeEffectiveDate = DateTime.UtcNow;
                        commitDocInstanceChangeReq.Document = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(buyerDossier.Value);
                        commitDocInstanceChangeReq.CurrentStep = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.BuyerDossierCurrentStep.Value);

                        ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(commitDocInstanceChangeReq, ProcedureOriginSideDataContract.ContractingAuthority, buyerDossier.Value);

                        callerService.CommitDocumentInstanceChange(commitDocInstanceChangeReq);
                    }

                    // The null argument is cast to StepMetaDataModel so the compiler can pick the
                    // Transform overload. The step itself is built from DorviFen, and the redirect
                    // targets the newly created award identifier.
                    var step = ProcedureProfileModelsAdapter.Transform((StepMetaDataModel)null, createAwardRsp.DorviFen);
                    RedirectToStep(step, createAwardRsp.CreatedAwardUniqueIdentifier);
                }
                else
                {
                    // This branch runs when creation reported no error but returned no award
                    // identifier or no DorviFen. It commits the same dossier change as the branch
                    // above and then falls back to the AwardEdit Create action.
                    Model.BuyerDossierCurrentStep.Value.ExecutedActionName.Value = ActionTypeName.CreateAward.ToString();
                    using (ProcedureProfileServiceClient callerService = new ProcedureProfileServiceClient())
                    {
                        var commitDocInstanceChangeReq = new AlneDex.BLTemplate.Services.Contracts.ProcedureProfile.CommitDocumentInstanceChangeRequestMessage(CurrentUserContext);
                        commitDocInstanceChangeReq.ChangeEffectiveDate = DateTime.UtcNow;
                        commitDocInstanceChangeReq.Document = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(buyerDossier.Value);
                        commitDocInstanceChangeReq.CurrentStep = AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureProfileModelsAdapter.Transform(Model.BuyerDossierCurrentStep.Value);

                        ProcedureProfileRuntime.FillBusinessTransactionProcessInfo(commitDocInstanceChangeReq, ProcedureOriginSideDataContract.ContractingAuthority, buyerDossier.Value);

                        callerService.CommitDocumentInstanceChange(commitDocInstanceChangeReq);
                    }

                    // The redirect carries the document unique name, the inbox PPI and the request
                    // unique name, under the same parameter names used to read them from the
                    // action parameters.
                    Dictionary<string, object> parameters = new Dictionary<string, object>();
                    parameters.Add(DOC_UNIQUE_NAME_PARAM_NAME, CurrentStep.GetActionParameterValue(ActionTypeName.CreateAwardFromCOAwithBODrafting, DOC_UNIQUE_NAME_PARAM_NAME));
                    parameters.Add("PPI", Model.CurrentInbox.Value.PPI.Value);
                    parameters.Add("RequestUniqueName", CurrentStep.GetActionParameterValue(ActionTypeName.CreateAwardFromCOAwithBODrafting, "RequestUniqueName"));

                    // The redirect markup is written through an HTML text writer that the using
                    // block disposes after the write.
                    using (var writer = CreateHtmlTextWriter())
                    {
                        WriteRedirectToAction(writer, "Tendering", "AwardEdit", "Create", parameters);
                    }
                }
            }

            // Both this line and the early return hand back an EmptyResult, because the visible
            // outcome comes from the panel messages or from the step or written redirect.
            return new EmptyResult();
        }
    }
}
