// Stand-in for the product's own contracts (no part ships them): the user of an id (none when the id is unknown).
namespace AlneDex.Services.Marketplace.Contracts.References
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class UserRefGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public UserRefDataContract QueryResult { get; set; }
    }
}
