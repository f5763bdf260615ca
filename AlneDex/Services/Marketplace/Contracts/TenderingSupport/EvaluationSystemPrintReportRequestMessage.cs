// Stand-in for the product's own code: the request of the operation that prints the report of an evaluation system with a print template.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class EvaluationSystemPrintReportRequestMessage : RequestMessageDataContract
    {
        protected EvaluationSystemPrintReportRequestMessage()
        {
        }

        public EvaluationSystemPrintReportRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long PrintTemplateIdentifier { get; set; }

        [MessageBodyMember]
        public long EvaluationSystemIdentifier { get; set; }

        [MessageBodyMember]
        public bool PrintToPDF { get; set; }

        [MessageBodyMember]
        public AlneDex.Services.Marketplace.Contracts.Office.PDocTargetDataContract ReportType { get; set; }
    }
}
