/*
 * Request message for recording a contract modification detail when a document is removed. The
 * generated base carries the document id, the RemoveFinalDocument flag and the sales contract
 * modification.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped = false)]
    public class CreateProcurementContractModificationDetailForRemoveDocumentRequestMessage : Generated.CreateProcurementContractModificationDetailForRemoveDocumentRequestMessageGenerated
    {
        protected CreateProcurementContractModificationDetailForRemoveDocumentRequestMessage() : base() { }

        /// <summary>
        /// Callers build it from an IRequestCaller or a RequestMessageInfo, and both constructors
        /// just forward to the base.
        /// </summary>
        public CreateProcurementContractModificationDetailForRemoveDocumentRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }

        public CreateProcurementContractModificationDetailForRemoveDocumentRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
