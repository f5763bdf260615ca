// Stand-in for the product's own contracts (no part ships them): the response message AlneDex.Services.Marketplace.Contracts.References.GetUserRefsByCodeResponseMessage.
namespace AlneDex.Services.Marketplace.Contracts.References
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The users of some codes.</summary>
    [MessageContract]
    public class GetUserRefsByCodeResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<UserRefDataContract> UsersRef { get; set; }
    }
}
