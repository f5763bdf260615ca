using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public partial class ReplyEnvelopeController : ReplyEnvelopeControllerGenerated
    {
        //NOTE: Customization service class. Add ad hoc methods as required.

        /// <summary>
        /// Validates whether the envelope document can be submitted:
        /// CalledByInstanceName == ProcedureReplyEdit and Id != null => return true
        /// IsCounterProposal has a value other than false => return false
        /// CalledByInstanceName == null
        /// AND IsQuestionnaire != true
        /// AND IsQuestionnairePDF != true
        /// AND OriginalDocumentId != null
        /// => return true unless ShowDocumentsConfidentialityStatus is true
        /// otherwise => return false
        /// </summary>
        /// <returns>boolean value</returns>
        public bool? IsSubmitEnvelopeObjectEnabledEvaluatorDocument(ReplyEnvelopeItemDocModelValueNode documentsItem)
        {
            bool? result;
            // The first matching branch decides, so an existing document opened from
            // ProcedureReplyEdit can be submitted even on a counter proposal or when
            // confidentiality status is shown.
            if (Model.CalledByInstanceName.Value == "ProcedureReplyEdit" && documentsItem.Value.Id.Value != null)
            {
                result = true;
            }
            else if (Model.IsCounterProposal.HasValue && Model.IsCounterProposal.Value != false)
            {
                // Any counter proposal blocks submission unless the first branch already matched.
                result = false;
            }
            // customization for conf level
            else if (Model.CalledByInstanceName.Value == null
                && documentsItem.Value.IsQuestionnaire.Value != true
                && !(documentsItem.Value.IsQuestionnairePDF.HasValue && documentsItem.Value.IsQuestionnairePDF.Value == true)
                && documentsItem.Value.OriginalDocumentId.Value.HasValue)
            {
                // A null ShowDocumentsConfidentialityStatus counts as false, so only an explicit
                // true blocks submission here.
                result = !Model.ShowDocumentsConfidentialityStatus.Value.HasValue
                    || Model.ShowDocumentsConfidentialityStatus.Value == false;
            }
            else
            {
                // Covers any other caller name, questionnaire documents and documents without an
                // OriginalDocumentId.
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Evaluate OriginalDocumentId != null
        /// AND (CalledByInstanceName == null and SalesContractState has a value
        /// other than NotConcluded, Activated, Rejected, Finished and Frozen
        /// OR
        /// CalledByInstanceName == ProcurementContract)
        /// AND Type != ProcedureInformation
        /// </summary>
        /// <returns>boolean value or null if expression can't be evaluated</returns>
        public object ConfidentialityAcceptedVisibleExpression(Fenlalio.CommonLibrary.MvcLib.TreeModel.INode documentsItem, ReplyEnvelopeItemModelValueNode item)
        {
            // The as cast yields null for any other node type, and reading Value on it then
            // throws, so callers must pass a ReplyEnvelopeItemDocModelValueNode.
            var doc = (documentsItem as ReplyEnvelopeItemDocModelValueNode).Value;
            // The && inside the state checks binds tighter than the ||, so a ProcurementContract
            // caller is visible whatever the contract state, and the ProcedureInformation check
            // applies to both branches.
            return (bool?)
                   ((doc.OriginalDocumentId.Value.HasValue) && ((this.Model.CalledByInstanceName.Value == null && this.Model.SalesContractState.Value.HasValue &&
                                                                   this.Model.SalesContractState.Value != SalesContractStateDataContract.NotConcluded
                                                                 && this.Model.SalesContractState.Value != SalesContractStateDataContract.Activated
                                                                 && this.Model.SalesContractState.Value != SalesContractStateDataContract.Rejected
                                                                 && this.Model.SalesContractState.Value != SalesContractStateDataContract.Finished
                                                                 && this.Model.SalesContractState.Value != SalesContractStateDataContract.Frozen
                                                                 || this.Model.CalledByInstanceName.Value == "ProcurementContract")
                                                                && item.Value.Type.Value != ProcedureRequestEnvelopeContentTypeDataContract.ProcedureInformation));
        }
    }
}
