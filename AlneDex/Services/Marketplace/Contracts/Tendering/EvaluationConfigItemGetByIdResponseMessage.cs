// Stand-in for the product's own contracts (no part ships them): the response of the operation that answers an evaluation config item by its id.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class EvaluationConfigItemGetByIdResponseMessage : ResponseMessageDataContract
    {
        // The item (none when no item has that id).
        [MessageBodyMember]
        public EvaluationConfigItemDataContract QueryResult { get; set; }
    }
}
