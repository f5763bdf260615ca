// Stand-in for the product's own code: the response message GetAwardeesByPPIResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The awardees of a procedure request.</summary>
    [MessageContract]
    public class GetAwardeesByPPIResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GetAwardeesByPPIQueryResultSetDataContract> QueryResult { get; set; }
    }
}
