// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.References.UserRefSearchMembersResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.References
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The users found among some members by a text.</summary>
    [MessageContract]
    public class UserRefSearchMembersResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<UserRefDataContract> QueryResult { get; set; }
    }
}
