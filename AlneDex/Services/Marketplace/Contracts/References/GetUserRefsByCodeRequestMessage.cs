// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.References.GetUserRefsByCodeRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.References
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the users of some codes.</summary>
    [MessageContract]
    public class GetUserRefsByCodeRequestMessage : RequestMessageDataContract
    {
        public GetUserRefsByCodeRequestMessage()
        {
        }

        public GetUserRefsByCodeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<string> UserCodes { get; set; }
    }
}
