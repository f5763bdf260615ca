// Stand-in for the product's own code: the request message of the Community users service's InitMembershipAdministrativeUserEditModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the administrative user edit: the membership of the id updated (none on Create).</summary>
    [MessageContract]
    public class InitMembershipAdministrativeUserEditModelRequestMessage : RequestMessageDataContract
    {
        public InitMembershipAdministrativeUserEditModelRequestMessage()
        {
        }

        public InitMembershipAdministrativeUserEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }

        [MessageBodyMember]
        public long? Id { get; set; }
    }
}
