// Stand-in for the product's own code: the request message InitGuarantingContractManagementModelRequestMessage, which no part ships: what
// part 006's InitGuarantingContractManagementModel transaction takes to open the guaranting contract management screen (its input's members).
namespace AlneDex.Guaranting.Services.Contracts.Contracts
{
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.Guaranting;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitGuarantingContractManagementModelRequestMessage : RequestMessageDataContract
    {
        public InitGuarantingContractManagementModelRequestMessage()
        {
        }

        public InitGuarantingContractManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public InitGuarantingContractManagementModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        /// <summary>The first search; none searches the first page.</summary>
        [MessageBodyMember]
        public GuarantingContractSearchQueryParametersDataContract InitialSearchParameters { get; set; }

        [MessageBodyMember]
        public string PerpectiveName { get; set; }

        [MessageBodyMember]
        public string LoggedUserCode { get; set; }

        [MessageBodyMember]
        public string ControllerScreenCode { get; set; }

        [MessageBodyMember]
        public string ControllerInitActionName { get; set; }
    }
}
