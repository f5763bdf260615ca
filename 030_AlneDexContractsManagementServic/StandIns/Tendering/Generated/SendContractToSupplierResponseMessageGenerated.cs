// Stand-in for the product's own code: the generated base of SendContractToSupplierResponseMessage, which no part ships.
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The send-contract-to-supplier response: no caller reads a member of it.</summary>
    [MessageContract]
    public class SendContractToSupplierResponseMessageGenerated : ResponseMessageDataContract
    {
    }
}
