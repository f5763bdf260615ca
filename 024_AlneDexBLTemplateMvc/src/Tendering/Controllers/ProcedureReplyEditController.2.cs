using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.ProcedureProfile.Api.Contracts;
using AlneDex.ProcedureProfile.Api.Contracts.Questionnaire;
using AlneDex.ProcedureProfile.Api.Contracts.Requests;
using AlneDex.ProcedureProfile.Api.Contracts.Templates.EnvelopeRules.Requests;
using AlneDex.ProcedureProfile.Api.Contracts.Templates.Evaluation.Requests;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Tendering.Models.Questionnaire;
using Fenlalio.CommonLibrary.Common.Simple;
using Fenlalio.CommonLibrary.Common.Utility;
using Fenlalio.CommonLibrary.Context;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Client;
using Fenlalio.CommonLibrary.EntityServiceContracts;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Documents;
using Fenlalio.CommonLibrary.MvcBase.Properties.Controllers.EntityData.Properties;
using Fenlalio.CommonLibrary.MvcBase.Properties.Utility;
using Fenlalio.CommonLibrary.MvcLib.Auth;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Search;
using Fenlalio.ContentManager.MvcLib.Models;
using Fenlalio.ContentManager.MvcLib.ViewElements.FlatTree;
using Fenlalio.ContentManager.UserData.Contracts;
using Fenlalio.ContentManager.UserData.Contracts.SearchContracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.Menu;
using Fenlalio.ContentManager.Services.Contracts;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.BLTemplate.Mvc.Contacts.Controllers;
using Fenlalio.ConsultingFirm.ApiContracts.Notification;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels.Patterns;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.PersonalService.Mvc;
using AlneDex.Mvc.Community.Member;
using AlneDex.Services.Community.Contracts.Community;
using AlneDex.Mvc.Community.Member.Generated;
using AlneDex.Mvc.Community.Models.Generated;
using AlneDex.Mvc.Community.Models;
using AlneDex.Services.Community.Contracts.Profile;
using AlneDex.Services.Community.Contracts.Member;
using Newtonsoft.Json;
using AlneDex.ReferenceData.Services.Contracts.Currencies;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Countries;
using Fenlalio.ReferenceData.Services.Contracts.Vatrates;
using Fenlalio.ReferenceData.Mvc;
using AlneDex.ReferenceData.Mvc.Client.Currencies;
using Fenlalio.ReferenceData.Mvc.Client.Countries;
using AlneDex.ReferenceData.Mvc.Client.Unitofmeasures;
using Fenlalio.ReferenceData.Mvc.Client.Vatrates;
using AlneDex.Mvc.Marketplace.Company.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.Lookup;
using AlneDex.Archive.Client;
using AlneDex.Services.Community.Contracts.Structures;
using AlneDex.Mvc.Marketplace.Procedure.Models;
using Fenlalio.CommonLibrary.MvcLib.FilesUtility;
using Fenlalio.CommonLibrary.MvcLib.DocumentsUtility;
using Fenlalio.CommonLibrary.MvcLib.DocumentsUtility.UploadUtility;
using AlneDex.Archive.Azure.Storage;
using AlneDex.Services.Community.Contracts.Agencies;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.CompanyProfile;
using AlneDex.BLTemplate.Services.Contracts.CommonApi;
using Fenlalio.Translator.Client;
using Fenlalio.ConsultingFirm.ApiContracts.Authentication;
using AlneDex.CommonBusiness.Services.Contracts.Search;
using AlneDex.Services.Community.Contracts.Search;
using Fenlalio.CommonLibrary.EntitiesBase.Client.Generated;
using Fenlalio.CommonLibrary.EntitiesBase.Client.Models.Generated;
using Fenlalio.CommonLibrary.EntitiesBase.Client.Models;
using Fenlalio.CommonLibrary.DocumentsManager;
using AlneDex.BusinessItemLibrary.MVC.Controllers.Procurement.Documents.Generated;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.EntitiesBase.Client.SpecificationCreation;
using Fenlalio.BI.MvcLib.Controllers.BussinessIntelligence;
using Fenlalio.CommonLibrary.MvcLib.Auth.Generated.ControllersAccess;
using AlneDex.BLTemplate.Mvc.PublicMarketplace.Controllers;
using Fenlalio.ContentManager.MvcLib.Auth;
using AlneDex.ProcurementProcedureDocuments.MetaModel.Definitions.Base;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.Mvc.Marketplace.Replies.Groups.EvaluationTemplates;
using AlneDex.BLTemplate.Mvc.StaticTemplates.Controllers;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc.Tendering.Models;
using AlneDex.Mvc.Procurement.DossierQuestionnaire.Tendering;
using System.Net.Mime;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
using AlneDex.Mvc.Procurement.Dossier;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers {
    public partial class ProcedureReplyEditController : ProcedureReplyEditControllerGenerated, IMVCViewFlatTreeController {

        #region Private functions

        #region Helpers

        /// <summary>
        /// Returns true only when the questionnaire is locked, the reply is in
        /// OFFER_SIGNING_CHECKING, and no checked document lacks a signature; any other state gives
        /// false rather than true.
        /// </summary>
        private bool ValidateIfHasSignedAll() {
            // A null QuestionnaireLocked counts as unlocked, so the method falls through to the
            // final false.
            if (this.Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.HasValue && this.Model.CurrentReply.Value.Data.Value.QuestionnaireLocked.Value == true) {
                if (this.Model.CurrentReply.Value.BaseState.HasValue && this.Model.CurrentReply.Value.BaseState.Value == ReplyStateDataContract.OFFER_SIGNING_CHECKING) {
                    // A reply with no envelopes at all, or envelopes with no items or documents,
                    // passes: nothing is left to check, so the result is true.
                    if (this.Model.CurrentReply.Value.ReplyEnvelopes.HasValue) {
                        foreach (ReplyEnvelopeModelValueNode replyEnvelopeModelValueNode in this.Model.CurrentReply.Value.ReplyEnvelopes.Value) {
                            // The envelope's own IsSigned flag marks whether its documents must be
                            // signed; null is treated as not required.
                            bool isAttachmentRequired = replyEnvelopeModelValueNode.Value.IsSigned.HasValue && replyEnvelopeModelValueNode.Value.IsSigned.Value == true;
                            if (replyEnvelopeModelValueNode.Value.Items.HasValue) {
                                foreach (ReplyEnvelopeItemModelValueNode replyEnvelopeItemModelValueNode in replyEnvelopeModelValueNode.Value.Items.Value) {
                                    if (replyEnvelopeItemModelValueNode.Value.Documents.HasValue) {
                                        foreach (ReplyEnvelopeItemDocModelValueNode replyEnvelopeItemDocModelValueNode in replyEnvelopeItemModelValueNode.Value.Documents.Value) {
                                            // Documents hidden on screen are skipped before any
                                            // other test, so an unsigned hidden document never
                                            // blocks submission.
                                            if (replyEnvelopeItemDocModelValueNode.Value.HideOnScreen.HasValue && replyEnvelopeItemDocModelValueNode.Value.HideOnScreen.Value == true) continue;
                                            // Only documents with an OriginalDocumentId are
                                            // checked; a document without one passes.
                                            if (replyEnvelopeItemDocModelValueNode.Value.OriginalDocumentId.HasValue) {
                                                // The signature rule applies only when the envelope
                                                // requires signing and the item is not hidden on the
                                                // prepare-to-submit step.
                                                if (isAttachmentRequired && !replyEnvelopeItemModelValueNode.Value.IsHiddenOnPrepareToSubmit()) {
                                                    // OriginalDocumentAux.Value is read without a
                                                    // HasValue test, so a checked document is expected
                                                    // to carry its aux data. A null IsSigned falls
                                                    // through to the return false below.
                                                    if (replyEnvelopeItemDocModelValueNode.Value.OriginalDocumentAux.Value.IsSigned.HasValue) {
                                                        // A document passes only if IsSigned is true and it
                                                        // has at least one signature node; IsSigned true
                                                        // with an empty or missing Signatures list still
                                                        // fails.
                                                        if (replyEnvelopeItemDocModelValueNode.Value.OriginalDocumentAux.Value.IsSigned.Value == true && replyEnvelopeItemDocModelValueNode.Value.OriginalDocumentAux.Value.Signatures.HasValue && replyEnvelopeItemDocModelValueNode.Value.OriginalDocumentAux.Value.Signatures.Value.ChildNodesCount > 0) continue;
                                                    }
                                                    // The first unsigned required document ends the
                                                    // whole check; later envelopes are not examined.
                                                    return false;
                                                }
                                            }
                                        }
                                    }

                                }
                            }
                        }
                    }
                    // Reached once every envelope has been walked without a failure.
                    return true;
                }
            }
            // Either the questionnaire is not locked or the reply is in another state, so signing
            // cannot be confirmed.
            return false;
        }
        #endregion

        #endregion

    }
}
