/*
 * Request message contract for creating a sales contract of the FronorneRia kind. Constructors
 * pass straight through to CreateSalesContractFronorneRiaContractRequestMessageGenerated. The
 * TenderingSupport import matches the base type's execution plan list.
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
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated;

    
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateSalesContractFronorneRiaContractRequestMessage : CreateSalesContractFronorneRiaContractRequestMessageGenerated {
        
        /// <summary>
        /// Kept protected so only derived types can build the message without an IRequestCaller or
        /// RequestMessageInfo.
        /// </summary>
        protected CreateSalesContractFronorneRiaContractRequestMessage() {
        }
        
        /// <summary>
        /// Forwards the caller to the base constructor; whatever is passed, including null, reaches
        /// the base type as is.
        /// </summary>
        public CreateSalesContractFronorneRiaContractRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller) {
        }
        
        /// <summary>
        /// Same forwarding for a RequestMessageInfo; nothing is copied or validated here.
        /// </summary>
        public CreateSalesContractFronorneRiaContractRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }
    }
}
