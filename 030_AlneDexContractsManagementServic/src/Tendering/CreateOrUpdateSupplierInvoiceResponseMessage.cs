/*
 * Wraps the reply to a create-or-update supplier invoice call as a WCF message contract. Every
 * body member comes from CreateOrUpdateSupplierInvoiceResponseMessageGenerated, and this class
 * adds nothing of its own.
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
    /// No constructor is declared, so C# supplies a public parameterless one. That only builds
    /// while the base type keeps an accessible parameterless constructor.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateOrUpdateSupplierInvoiceResponseMessage : CreateOrUpdateSupplierInvoiceResponseMessageGenerated {
        
    }
}
