/*
 * Reply message contract for the company-register sales contract call. The buyer account and sales
 * contract body members come from CreateSalesContractCompanyRegisterResponseMessageGenerated.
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

    
    /// <summary>
    /// Declares no members. C# gives it a public parameterless constructor, which relies on the
    /// base type having one that is accessible.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateSalesContractCompanyRegisterResponseMessage : CreateSalesContractCompanyRegisterResponseMessageGenerated {
        
    }
}
