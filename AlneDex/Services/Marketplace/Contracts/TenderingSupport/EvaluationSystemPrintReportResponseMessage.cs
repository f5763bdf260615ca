// Stand-in for the product's own code: the response of the operation that prints the report of an evaluation system: whether it printed, the document printed and its address, the system as the print left it.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class EvaluationSystemPrintReportResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public bool Sucess { get; set; }

        // Why the report was not printed.
        [MessageBodyMember]
        public string ErrorMessage { get; set; }

        [MessageBodyMember]
        public string DocumentUri { get; set; }

        [MessageBodyMember]
        public DocumentDataContract Document { get; set; }

        [MessageBodyMember]
        public EvaluationSystemDataContract ChangedEvaluation { get; set; }
    }
}
