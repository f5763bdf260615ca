// Stand-in for the product's own code: the request message of the Community users service's RepeatedFailedAuthenticationLimitationProcess, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Counts a failed sign-in of a user name against the blocking policy.</summary>
    [MessageContract]
    public class RepeatedFailedAuthenticationLimitationProcessRequestMessage : RequestMessageDataContract
    {
        public RepeatedFailedAuthenticationLimitationProcessRequestMessage()
        {
        }

        public RepeatedFailedAuthenticationLimitationProcessRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string UserName { get; set; }
    }
}
