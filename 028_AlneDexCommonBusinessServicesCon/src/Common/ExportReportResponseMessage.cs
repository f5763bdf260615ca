/*
 * Response message of the export operation. All its content is inherited, and it has a public
 * parameterless constructor.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.CommonBusiness.Services.Contracts.Common.Generated;

namespace AlneDex.CommonBusiness.Services.Contracts.Common {
    [MessageContract]
    public class ExportReportResponseMessage : ExportReportResponseMessageGenerated {
        public ExportReportResponseMessage() {
        }
    }
}
