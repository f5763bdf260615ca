// Stand-in for the product's own code: the response message InitMarkShoppingCartAsPaidModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Catalogs
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitMarkShoppingCartAsPaidModelResponseMessage : ResponseMessageDataContract
    {
        /// <summary>What the catalogue answered to the payment mark, written back to the caller as it stands.</summary>
        [MessageBodyMember]
        public string ResponseMessage { get; set; }
    }
}
