// Stand-in for the product's own contracts (no part ships them): a procedure request's interested list to publish (none: null).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetProcedureInterestedListToPublishResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public ProcedureInterestedListToPublishDataContract QueryResult { get; set; }
    }
}
