// Stand-in for the product's own code: the request message InitCompanyRegistrationConfirmationEditModelRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Opens the CompanyRegistrationConfirmationEdit screen with the caller's context, the action that opens it (Update or View) and the registration confirmation updated or viewed.</summary>
    [MessageContract]
    public class InitCompanyRegistrationConfirmationEditModelRequestMessage : RequestMessageDataContract
    {
        public InitCompanyRegistrationConfirmationEditModelRequestMessage()
        {
        }

        public InitCompanyRegistrationConfirmationEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }

        [MessageBodyMember]
        public long? CompRegConfId { get; set; }
    }
}
