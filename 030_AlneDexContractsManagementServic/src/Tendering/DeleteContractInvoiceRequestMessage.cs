/*
 * Request message contract for deleting a contract invoice. The invoice to delete sits in
 * DeleteContractInvoiceRequestMessageGenerated, and the constructors here only forward to it.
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
    public class DeleteContractInvoiceRequestMessage : DeleteContractInvoiceRequestMessageGenerated {

        /// <summary>
        /// Protected, so the request cannot be created from outside the hierarchy without caller or
        /// request information.
        /// </summary>
        protected DeleteContractInvoiceRequestMessage() {
        }

        /// <summary>
        /// Forwards the caller unchanged; no validation happens at this level.
        /// </summary>
        public DeleteContractInvoiceRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {
        }

        /// <summary>
        /// Forwards the RequestMessageInfo unchanged.
        /// </summary>
        public DeleteContractInvoiceRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {
        }
    }
}
