// Stand-in for the product's own code: the request message of the Community users service's InitMembershipAdministrativeUserDisplayModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the administrative user display: the membership of the id shown.</summary>
    [MessageContract]
    public class InitMembershipAdministrativeUserDisplayModelRequestMessage : RequestMessageDataContract
    {
        public InitMembershipAdministrativeUserDisplayModelRequestMessage()
        {
        }

        public InitMembershipAdministrativeUserDisplayModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }

        [MessageBodyMember]
        public long? Id { get; set; }
    }
}
