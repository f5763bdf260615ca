// Stand-in for the product's own code: the request message of the Community users service's InitUserEditModel, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the user edit: the user of the id edited (none on Create).</summary>
    [MessageContract]
    public class InitUserEditModelRequestMessage : RequestMessageDataContract
    {
        public InitUserEditModelRequestMessage()
        {
        }

        public InitUserEditModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
