/*
 * Marks one contract document as public through the tendering service and then merges the
 * service's reply into the document list this model holds. The request names the current procedure
 * request and the current amendment, or an empty string when there is none, and says whether the
 * amendment perspective is active. Only a non-null, successful reply changes the model. The list's
 * version number is then replaced, and every returned document that exists locally gets its
 * amendment flag, public flag, version number and signatures overwritten.
 */
using System;
using System.Linq;
using System.Web;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib;
using AlneDex.BLTemplate.Services.Contracts.Tendering;
using Fenlalio.CommonLibrary.MvcLib.STS;

namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
    [Serializable]
    public partial class RequestContractDocumentsModel : Generated.RequestContractDocumentsModelGenerated
    {

        public RequestContractDocumentsModel(RequestContractDocumentsInitActionEnum? initAction, RequestContractDocumentsPerspectiveEnum? initPerspective)
           : base(initAction, initPerspective)
        {
        }


        public void MakeDocumentPublic(long docId, UserContext userContext)
        {
            ContractDocumentsChangeBooleanValueResponseMessage responseMsg = null;

            // The using block disposes the client as soon as the call returns, before the reply is
            // applied to the model.
            using (TenderingServiceClient svcClt = new TenderingServiceClient())
            {
                var request = new ContractDocumentsChangeBooleanValueRequestMessage(userContext)
                {
                    ProcedureRequestUniqueIdentifier = CurrentRequest.Value.UniqueIdentifier.Value,
                    RequestAmendmentUniqueIdentifier=CurrentAmendment != null && CurrentAmendment.HasValue ? CurrentAmendment.Value.UniqueIdentifier.Value : string.Empty,
                    IsAmendment = CurrentPerspective == RequestContractDocumentsPerspectiveEnum.Amendment,
                    ContractDocumentId = docId,
                    ChangeType = AlneDex.Services.Marketplace.Contracts.Tendering.ContractDocumentBooleanChangeTypeDataContract.Public
                };

                responseMsg = svcClt.ContractDocumentsChangeBooleanValue(request);
            }

            if (responseMsg != null && responseMsg.Success)
            {
                DocumentList.Value.VersionNumber.Value = responseMsg.ContractDocListVersionNumber;
                // With no documents to update, only the list version number changes.
                if (responseMsg.ContractDocumentsToUpdate != null && responseMsg.ContractDocumentsToUpdate.Count > 0)
                {
                    foreach (var cDocRefresh in responseMsg.ContractDocumentsToUpdate.Items)
                    {
                        // SingleOrDefault throws if two documents share this id and returns null
                        // if none does; a document not found locally is skipped.
                        var cDocTgt = DocumentList.Value.ContractDocuments.Value.SingleOrDefault(obj => obj.Value.Id.Value == cDocRefresh.Id);
                        if (cDocTgt == null)
                            continue;

                        // Fields other than these four keep their local values.
                        cDocTgt.Value.ChangedOnAmendment.Value = cDocRefresh.ChangedOnAmendment;
                        cDocTgt.Value.IsPublic.Value = cDocRefresh.IsPublic;
                        cDocTgt.Value.VersionNumber.Value = cDocRefresh.VersionNumber;
                        cDocTgt.Value.Signatures.Value = cDocRefresh.Signatures;
                    }
                }
            }
        }

    }

}
