// Stand-in for the product's own code: the request message ConfirmAlreadyActivatedAccountRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Confirms again an account whose access is already confirmed.</summary>
    [MessageContract]
    public class ConfirmAlreadyActivatedAccountRequestMessage : RequestMessageDataContract
    {
        public ConfirmAlreadyActivatedAccountRequestMessage()
        {
        }

        public ConfirmAlreadyActivatedAccountRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>The guid of the confirmation link.</summary>
        [MessageBodyMember]
        public System.Guid ConfirmationGuid { get; set; }
    }
}
