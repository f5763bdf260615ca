/*
 * Decides which reply-envelope view elements are shown. Four predicates pass through the result of
 * CanLockQuestionnaire, three are fixed at false, and three judge one document item against the
 * controller's Model. All three per-document checks require the page to have no caller instance
 * name or to be called from ProcedureReplyEdit, and two of them also require a reply that is not a
 * counter-proposal. Each per-document check returns only true or false, and falls back to false
 * whenever a condition fails.
 */
using Fenlalio.CommonLibrary.MvcBase.ReferenceData;
using System.Linq.Expressions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Web;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
	public partial class ReplyEnvelopeController : AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated.ReplyEnvelopeControllerGenerated
	{
        /// <summary>
        /// Shares its result with three other predicates here through CanLockQuestionnaire, so
        /// changing that call's rule changes all four elements together.
        /// </summary>
        private bool? ShouldOtherReplyViewBeVisible()
        {
            return CanLockQuestionnaire();
        }
        private bool? ShouldConfigReplyViewBeVisible()
        {
            return CanLockQuestionnaire();
        }
        /// <summary>
        /// Fixed at false, so the element stays hidden whatever the model state.
        /// </summary>
        private static bool ShouldMainoviBeVisible()
        {
            return false;
        }
        private static bool ShouldQuestionnaireBeVisible()
        {
            return false;
        }
        private bool? ShouldRedirToPreviewReplyBtnBeVisible()
        {
            return CanLockQuestionnaire();
        }
        private static bool ShouldRefreshQuestionnairesAviable()
        {
            return false;
        }
        private bool? DevotionsBudget()
        {
            return CanLockQuestionnaire();
        }
        /// <summary>
        /// Shown only for an unsigned original document in a reply that is not a counter-proposal,
        /// when the envelope is not submitted, the document is not encrypted, the sales contract is
        /// signed and a main document type is set.
        /// </summary>
        private bool? ShloudReplyStateBaseBeVisible(ReplyEnvelopeItemDocModelValueNode documentsItem)
        {
            if (Model.IsCounterProposal.HasValue && (Model.IsCounterProposal.HasValue && Model.IsCounterProposal.Value == false))
            {
                if ((Model.CalledByInstanceName.Value == null || Model.CalledByInstanceName.Value == "ProcedureReplyEdit") && documentsItem.Value.OriginalDocumentId != null && documentsItem.Value.OriginalDocumentAux.Value.IsSigned != null && documentsItem.Value.OriginalDocumentAux.Value.IsSigned.Value == false)
                {
                    if (Model.CurrentEnvelope.Value.IsSubmitted != null && Model.CurrentEnvelope.Value.IsSubmitted == true) return false;
                    if (documentsItem.Value.IsEncrypted != null && documentsItem.Value.IsEncrypted == true) return false;
                    // If the sales contract is not signed or no main document type is set, control
                    // falls through to the false at the end of the outer block.
                    if (Model.SalesContractState != null && Model.SalesContractState.Value == SalesContractStateDataContract.Signed && Model.MainDocumentType.Value != null)
                    {
                        // For a Contract main document, only documents added during a contract
                        // modification qualify. For example, a signed contract with
                        // AddedOnContractModification null or false yields false, while any other
                        // document type yields true.
                        if ((PlaceDocTypeDataContract)Model.MainDocumentType.Value == PlaceDocTypeDataContract.Contract)
                        {
                            if (Model.MainDocumentType.Value == PlaceDocTypeDataContract.Contract && (documentsItem.Value.AddedOnContractModification != null && documentsItem.Value.AddedOnContractModification.Value != null && documentsItem.Value.AddedOnContractModification.Value.Value))
                            {
                                return true;
                            }
                            return false;
                        }
                        return true;
                    }
                }
                return false;
            }
            return false;
        }
        /// <summary>
        /// Handles a signed original document and, unlike the reply-state check, does not look at
        /// IsCounterProposal.
        /// </summary>
        private bool? ShouldReplyStatusBeVisible(ReplyEnvelopeItemDocModelValueNode documentsItem)
        {
            if ((Model.CalledByInstanceName.Value == null || Model.CalledByInstanceName.Value == "ProcedureReplyEdit") 
                && documentsItem.Value.OriginalDocumentId != null
                && documentsItem.Value.OriginalDocumentAux.Value.IsSigned != null
                && documentsItem.Value.OriginalDocumentAux.Value.IsSigned.Value == true) 
            {
                // Any one of these hides the status: a submitted envelope, an encrypted document,
                // or a sales contract state that is missing or not Signed. For example, a signed
                // original with an unsubmitted envelope, an unencrypted document and a null state
                // yields false.
                if ((Model.CurrentEnvelope.Value.IsSubmitted != null && Model.CurrentEnvelope.Value.IsSubmitted == true)
                    || (documentsItem.Value.IsEncrypted != null && documentsItem.Value.IsEncrypted.Value == true)
                    || (Model.SalesContractState == null || (Model.SalesContractState != null && Model.SalesContractState.Value != SalesContractStateDataContract.Signed)))
                {
                    return false;
                }

                return true;    
            }

            return false;
        }
        /// <summary>
        /// Applies only to questionnaire documents that are not PDFs and have an original document
        /// id, in a reply that is not a counter-proposal.
        /// </summary>
        private bool? ShouldGenerateReplyBeVisible(ReplyEnvelopeItemDocModelValueNode documentsItem)
        {
            if (Model.IsCounterProposal.HasValue && (Model.IsCounterProposal.HasValue && Model.IsCounterProposal.Value == false))
            {
                if ((Model.CalledByInstanceName.Value == null || Model.CalledByInstanceName.Value == "ProcedureReplyEdit") && documentsItem.Value.IsQuestionnaire != null && documentsItem.Value.IsQuestionnaire.Value == true)
                {
                    if (documentsItem.Value.IsQuestionnairePDF != null && documentsItem.Value.IsQuestionnairePDF.Value == true) return false;
                    if (documentsItem.Value.OriginalDocumentId.Value != null)
                    {
                        if (Model.CurrentEnvelope.Value.IsSubmitted != null && Model.CurrentEnvelope.Value.IsSubmitted == true) return false;
                        // At least one of these is needed: a contract modification, a signed sales
                        // contract, or a Valid reply base state. With none of them the result is
                        // false.
                        if ((Model.IsContractModification != null && Model.IsContractModification.Value == true) || (Model.SalesContractState != null && Model.SalesContractState.Value == SalesContractStateDataContract.Signed) ||
                            (Model.ReplyBaseState != null && Model.ReplyBaseState.Value == ReplyStateDataContract.Valid))
                        {
                            // Uses the same Contract rule as the reply-state check: only documents
                            // added on contract modification pass, and other main document types
                            // pass outright.
                            if (@Model.MainDocumentType.Value == PlaceDocTypeDataContract.Contract)
                            {
                                if (Model.MainDocumentType.Value == PlaceDocTypeDataContract.Contract && (documentsItem.Value.AddedOnContractModification != null && documentsItem.Value.AddedOnContractModification.Value != null && documentsItem.Value.AddedOnContractModification.Value.Value))
                                {
                                    return true;
                                }
                                return false;
                            }
                            return true;
                        }
                        return false;
                    }
                }
                return false;
            }
            return false;
        }
    }
}
