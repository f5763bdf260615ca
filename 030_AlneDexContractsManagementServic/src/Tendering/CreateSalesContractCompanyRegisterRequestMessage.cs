/*
 * Request message contract for creating a sales contract from company register data. Constructors
 * forward unchanged to CreateSalesContractCompanyRegisterRequestMessageGenerated. The Companies
 * namespace is imported for the CompanyDataContract members that the base type declares.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering {
    using Fenlalio.CommonLibrary.Common.DataContracts;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.Crm;
    using AlneDex.Services.Community.Contracts.Base;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Companies;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.BLTemplate.Services.Contracts.Base;
    using AlneDex.BLTemplate.Services.Contracts;
    using AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated;

    
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateSalesContractCompanyRegisterRequestMessage : CreateSalesContractCompanyRegisterRequestMessageGenerated {

        /// <summary>
        /// Protected: outside callers cannot create this request without supplying caller or
        /// request information.
        /// </summary>
        protected CreateSalesContractCompanyRegisterRequestMessage() {
        }

        /// <summary>
        /// The IRequestCaller goes to the base constructor untouched; this class does no checking
        /// of its own.
        /// </summary>
        public CreateSalesContractCompanyRegisterRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {
        }

        /// <summary>
        /// The RequestMessageInfo overload, likewise forwarded as given.
        /// </summary>
        public CreateSalesContractCompanyRegisterRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {
        }
    }
}
