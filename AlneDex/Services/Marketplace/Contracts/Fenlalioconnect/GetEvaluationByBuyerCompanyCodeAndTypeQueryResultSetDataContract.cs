// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Fenlalioconnect.GetEvaluationByBuyerCompanyCodeAndTypeQueryResultSetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Fenlalioconnect
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The get evaluation by buyer company code and type query result set on the wire.</summary>
    [Serializable]
    [DataContract]
    public class GetEvaluationByBuyerCompanyCodeAndTypeQueryResultSetDataContract
    {
    }
}
