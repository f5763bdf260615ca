// Stand-in for the product's own code: the response message of the Community users service's GetUserBlockStateByUserCode, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Whether the user is blocked, and why.</summary>
    [MessageContract]
    public class GetUserBlockStateByUserCodeResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public bool? IsBlocked { get; set; }

        [MessageBodyMember]
        public UserBlockReasonDataContract? BlockingReason { get; set; }
    }
}
