/*
 * Reply message contract for the FronorneRia sales contract call. It inherits its single
 * CreatedContract body member from CreateSalesContractFronorneRiaContractResponseMessageGenerated.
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
    /// An empty subclass. C# provides a public parameterless constructor, so the base type must
    /// expose an accessible one.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateSalesContractFronorneRiaContractResponseMessage : CreateSalesContractFronorneRiaContractResponseMessageGenerated {
        
    }
}
