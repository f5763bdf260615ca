// Stand-in for the product's own code: the response message NotifyInvitedSuppliersResponseMessage of the community tendering service, which no part ships (part 024's procedure edit calls it).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Whether the invited suppliers were notified, and the error's text when not.</summary>
    [MessageContract]
    public class NotifyInvitedSuppliersResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public bool Success { get; set; }

        [MessageBodyMember]
        public string ErrorMessage { get; set; }
    }
}
