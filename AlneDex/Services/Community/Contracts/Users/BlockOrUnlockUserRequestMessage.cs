// Stand-in for the product's own code: the request message of the Community users service's BlockOrUnlockUser, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Blocks or unblocks the user of a code (the unblock at a date).</summary>
    [MessageContract]
    public class BlockOrUnlockUserRequestMessage : RequestMessageDataContract
    {
        public BlockOrUnlockUserRequestMessage()
        {
        }

        public BlockOrUnlockUserRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string UserCode { get; set; }

        [MessageBodyMember]
        public bool IsBlocked { get; set; }

        [MessageBodyMember]
        public DateTime? UnlockDate { get; set; }

        // Why the user is blocked (the login blocks one that a blocking policy's time limit passed), and the address of the
        // administrator who can unblock it.
        [MessageBodyMember]
        public UserBlockReasonDataContract? BlockReason { get; set; }

        [MessageBodyMember]
        public string AdminEmail { get; set; }
    }
}
