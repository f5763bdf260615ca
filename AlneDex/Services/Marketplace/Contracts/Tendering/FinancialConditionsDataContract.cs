// Stand-in for the product's own code: the data contract FinancialConditionsDataContract, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Marketplace.Contracts.Tendering")]
    public class FinancialConditionsDataContract
    {
    }
}
