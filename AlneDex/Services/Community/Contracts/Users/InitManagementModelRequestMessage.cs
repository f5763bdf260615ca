// Stand-in for the product's own code: what the requests of the Community users service's management inits share, which no part
// ships: the management's opening search (its criteria TCriteria), the perspective, the user and the screen that ask it. Each init's
// request message derives from it.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public abstract class InitManagementModelRequestMessage<TCriteria> : RequestMessageDataContract
    {
        protected InitManagementModelRequestMessage()
        {
        }

        protected InitManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }

        [MessageBodyMember]
        public TCriteria InitialSearchParameters { get; set; }

        [MessageBodyMember]
        public string PerpectiveName { get; set; }

        [MessageBodyMember]
        public string LoggedUserCode { get; set; }

        [MessageBodyMember]
        public string ControllerScreenCode { get; set; }
    }
}
