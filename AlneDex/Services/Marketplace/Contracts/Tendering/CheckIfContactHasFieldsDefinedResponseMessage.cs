// Stand-in for the product's own code: the response message CheckIfContactHasFieldsDefinedResponseMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class CheckIfContactHasFieldsDefinedResponseMessage : ResponseMessageDataContract
    {
        /// <summary>Whether the company has a contact with its fields filled.</summary>
        [MessageBodyMember]
        public bool HasFieldsDefined { get; set; }
    }
}
