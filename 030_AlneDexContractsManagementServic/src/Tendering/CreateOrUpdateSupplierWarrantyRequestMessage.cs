/*
 * Request message contract for creating or updating a supplier warranty. Its body members live in
 * CreateOrUpdateSupplierWarrantyRequestMessageGenerated, and each constructor here forwards
 * straight to the matching base constructor.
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
    public class CreateOrUpdateSupplierWarrantyRequestMessage : CreateOrUpdateSupplierWarrantyRequestMessageGenerated {

        /// <summary>
        /// Protected, so code outside the hierarchy must build the request from an IRequestCaller
        /// or a RequestMessageInfo.
        /// </summary>
        protected CreateOrUpdateSupplierWarrantyRequestMessage() {
        }

        /// <summary>
        /// Passes the caller to the base type unchanged; no null check is made at this level.
        /// </summary>
        public CreateOrUpdateSupplierWarrantyRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {
        }

        /// <summary>
        /// Seeds the request from a RequestMessageInfo, which is passed to the base type as given.
        /// </summary>
        public CreateOrUpdateSupplierWarrantyRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {
        }
    }
}
