/*
 * Gives the management response its public name over the generated type. It adds no members, and
 * its public parameterless constructor lets it be created directly.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.Services.Marketplace.Contracts.Tendering;


namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitSalesContractManagementModelResponseMessage : Generated.InitSalesContractManagementModelResponseMessageGenerated
    {
        public InitSalesContractManagementModelResponseMessage() { }
    }
} 
