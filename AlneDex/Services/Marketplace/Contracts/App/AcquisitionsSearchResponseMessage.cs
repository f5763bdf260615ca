// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.App.AcquisitionsSearchResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The response of the acquisitions search operation.</summary>
    [MessageContract]
    public class AcquisitionsSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AcquisitionsSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
