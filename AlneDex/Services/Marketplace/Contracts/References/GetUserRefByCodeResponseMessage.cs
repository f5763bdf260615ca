// Stand-in for the product's own contracts (no part ships them): the user of a code (none when the code is unknown).
namespace AlneDex.Services.Marketplace.Contracts.References
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetUserRefByCodeResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public UserRefDataContract QueryResult { get; set; }
    }
}
