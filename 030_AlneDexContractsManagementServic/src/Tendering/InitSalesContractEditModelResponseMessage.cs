/*
 * Gives the edit-model response its public name by deriving from the generated response type. It
 * adds only a public parameterless constructor, and every member comes from the base class.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Buyer;


namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitSalesContractEditModelResponseMessage : Generated.InitSalesContractEditModelResponseMessageGenerated
    {
        public InitSalesContractEditModelResponseMessage() { }
    }
} 
