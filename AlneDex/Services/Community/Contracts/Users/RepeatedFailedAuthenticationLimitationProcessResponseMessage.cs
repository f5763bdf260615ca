// Stand-in for the product's own code: the response message of the Community users service's RepeatedFailedAuthenticationLimitationProcess, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The attempts left, whether the user is now blocked (and why) and whether the captcha is to be asked.</summary>
    [MessageContract]
    public class RepeatedFailedAuthenticationLimitationProcessResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public int? AttemptsLimit { get; set; }

        [MessageBodyMember]
        public bool? IsBlocked { get; set; }

        [MessageBodyMember]
        public UserBlockReasonDataContract? BlockingReason { get; set; }

        [MessageBodyMember]
        public bool? IsVisibleCaptcha { get; set; }
    }
}
