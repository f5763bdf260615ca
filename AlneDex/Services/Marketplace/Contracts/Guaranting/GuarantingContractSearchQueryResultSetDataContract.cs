// Stand-in for the product's own code: the data contract GuarantingContractSearchQueryResultSetDataContract (a row of a guaranting contract search), which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Guaranting
{
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Marketplace.Contracts.Guaranting")]
    public class GuarantingContractSearchQueryResultSetDataContract
    {
    }
}
