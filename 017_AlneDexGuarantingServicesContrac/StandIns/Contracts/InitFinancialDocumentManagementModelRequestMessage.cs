// Stand-in for the product's own code: the request message InitFinancialDocumentManagementModelRequestMessage, which no part ships: what
// part 006's InitFinancialDocumentManagementModel transaction takes to open the financial document management screen (its input's members).
namespace AlneDex.Guaranting.Services.Contracts.Contracts
{
    using System.ServiceModel;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitFinancialDocumentManagementModelRequestMessage : RequestMessageDataContract
    {
        public InitFinancialDocumentManagementModelRequestMessage()
        {
        }

        public InitFinancialDocumentManagementModelRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public InitFinancialDocumentManagementModelRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }

        /// <summary>The first search; none searches the first page.</summary>
        [MessageBodyMember]
        public FinancialDocumentSearchQueryParametersDataContract InitialSearchParameters { get; set; }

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
