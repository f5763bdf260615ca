/*
 * Request message contract for deleting draft warranties by identifier. The identifier list lives
 * in DeleteDraftWarrantyRequestMessageGenerated, and each constructor forwards to the matching
 * base one.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering {
    using Fenlalio.CommonLibrary.Common.DataContracts;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.Crm;
    using AlneDex.Services.Community.Contracts.Base;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.BLTemplate.Services.Contracts.Base;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated;

    
    [System.ServiceModel.MessageContractAttribute()]
    public class DeleteDraftWarrantyRequestMessage : DeleteDraftWarrantyRequestMessageGenerated {

        /// <summary>
        /// Protected, so outside code must start from an IRequestCaller or a RequestMessageInfo.
        /// </summary>
        protected DeleteDraftWarrantyRequestMessage() {
        }

        /// <summary>
        /// The caller goes to the base constructor as given, with no null check here.
        /// </summary>
        public DeleteDraftWarrantyRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {
        }

        /// <summary>
        /// The RequestMessageInfo goes to the base constructor as given.
        /// </summary>
        public DeleteDraftWarrantyRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {
        }
    }
}
