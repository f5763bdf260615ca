/*
 * Decides whether the current negotiation reply may be submitted, reading only the controller's
 * Model and changing nothing. The checks run in a fixed order and the first failing one returns
 * false. They require finished envelope encryption, no enabled PrepareToSend action, a locked
 * questionnaire and a reply state other than REJECTED. They also require a signed original for
 * every qualifying document in a signed envelope.
 */
#pragma warning disable CS1591, CS0419, CS1574
using System;
using System.Web.Mvc;
using System.Dynamic;
using Fenlalio.CommonLibrary.Binding;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Utils;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.CommonBusiness.Mvc.Models.Generated;
using AlneDex.CommonBusiness.Mvc.Utils;
using AlneDex.CommonBusiness.Mvc.Validators;
using AlneDex.DataSheetManager;
using AlneDex.BusinessItemLibrary.Mvc;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Mvc.Community.Models.Generated;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.ProcedureProfile;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Models.Generated;
using AlneDex.Services.Community.Contracts.User;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.Services.Marketplace.Contracts.Messages;
using AlneDex.Services.Marketplace.Contracts.Notification;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.Translator.Services.Contracts;
using System.Xml.Serialization;
using AlneDex.Mvc.Community.Models;
using AlneDex.Services.Community.Contracts.Common;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using Fenlalio.CommonLibrary.EntitiesBase;


using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class NegotiationReplyEditController : NegotiationReplyEditControllerGenerated
    {

        private bool ValidateIfCanSubmit()
        {



            // Encryption must be complete before any other rule is considered; this flag is
            // unwrapped twice without a HasValue check.
            if (!Model.EnvelopeFinshedEncryption.Value.Value)
            {
                return false;
            }

            // A PrepareToSend action that exists, has Enabled set and is enabled blocks
            // submission. A missing action or an unset Enabled lets the check pass.
            if (Model.CurrentStep.Value.GetActionByName(ActionTypeName.PrepareToSend) != null&&Model.CurrentStep.Value.GetActionByName(ActionTypeName.PrepareToSend).Enabled.HasValue)
            {
                if (Model.CurrentStep.Value.GetActionByName(ActionTypeName.PrepareToSend).Enabled.Value.Value)
                {
                    return false;
                }
            }



            // Only an explicit true lock passes. An unset or false QuestionnaireLocked both return
            // false.
            if (!Model.CurrentNegotiationReply.Value.NegotiationData.Value.QuestionnaireLocked.HasValue || Model.CurrentNegotiationReply.Value.NegotiationData.Value.QuestionnaireLocked.Value != true)
            {
                return false;
            }

            // Submission is blocked while the reply's BaseState is REJECTED. An unset state
            // counts as not matching, so it does not block the reply.
            if (Model.CurrentNegotiationReply.Value.BaseState.HasValue && Model.CurrentNegotiationReply.Value.BaseState.Value == ReplyStateDataContract.REJECTED)
            {
                return false;
            }

            // With no envelope collection set, the document checks are skipped and the method
            // falls through to true.
            if (Model.CurrentNegotiationReply.Value.ReplyEnvelopes.HasValue)
            {
                foreach (var envelope in Model.CurrentNegotiationReply.Value.ReplyEnvelopes.Value)
                {

                    // The envelope counts as signed only when both nullable layers of IsSigned are
                    // set and the inner value is true; any unset layer counts as unsigned.
                    var tenderingOfferSN = envelope.Value.IsSigned.HasValue && envelope.Value.IsSigned.Value.HasValue ? envelope.Value.IsSigned.Value.Value : false;



                    if (envelope.Value.Items.HasValue)
                        foreach (var i in envelope.Value.Items.Value)
                        {


                            if (i.Value.Documents.HasValue)
                                foreach (var documentModel in i.Value.Documents.Value)
                                {
                                    // Documents flagged hidden on screen are ignored entirely,
                                    // even when they would otherwise need a signed original.
                                    if (documentModel.Value.HideOnScreen.HasValue && documentModel.Value.HideOnScreen.Value.Value)
                                    {
                                        continue;
                                    }

                                    // The signature rule applies only when all three hold: the
                                    // document has an original, its envelope is signed, and the
                                    // item is not hidden on prepare-to-submit. Unsigned envelopes
                                    // never block here.
                                    if (documentModel.Value.OriginalDocumentId.HasValue && tenderingOfferSN && !i.Value.IsHiddenOnPrepareToSubmit())
                                    {
                                        // For example, an original whose IsSigned is unset or
                                        // false skips the continue and reaches the return false
                                        // below.
                                        if (documentModel.Value.OriginalDocumentAux.Value.IsSigned.HasValue)
                                        {
                                            if (documentModel.Value.OriginalDocumentAux.Value.IsSigned.Value == true)
                                            {

                                                continue;
                                            }
                                        }
                                        // One unsigned original is enough to reject the whole
                                        // reply; the remaining envelopes are not examined.
                                        return false;
                                    }
                                }
                        }
                }
            }

            // Reached only when every earlier check passed, including the case of no envelopes or
            // no documents.
            return true;
        }
    }
}
