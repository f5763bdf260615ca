// Stand-in for the product's own code: the request message InitContractNoticePhasesModelRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The model of the contract notice phases screen: the phases of the procedure of the PPI given.</summary>
    [MessageContract]
    public class InitContractNoticePhasesModelRequestMessage : RequestMessageDataContract
    {
        public InitContractNoticePhasesModelRequestMessage()
        {
        }

        public InitContractNoticePhasesModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string PPI { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
