// Stand-in for the product's own code: the request message ConfirmAccountRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Confirms the account of the confirmation link.</summary>
    [MessageContract]
    public class ConfirmAccountRequestMessage : RequestMessageDataContract
    {
        public ConfirmAccountRequestMessage()
        {
        }

        public ConfirmAccountRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>The guid of the confirmation link.</summary>
        [MessageBodyMember]
        public System.Guid ConfirmationGuid { get; set; }
    }
}
