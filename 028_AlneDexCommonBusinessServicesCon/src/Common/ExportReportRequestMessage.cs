/*
 * Request message for the export operation. It adds nothing to its base and forwards either a
 * caller or a request info object, while its protected constructor can be reached only from
 * derived types.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.CommonBusiness.Services.Contracts.Common.Generated;

namespace AlneDex.CommonBusiness.Services.Contracts.Common {
    [MessageContract]
    public class ExportReportRequestMessage : ExportReportRequestMessageGenerated {
        protected ExportReportRequestMessage() {
        }

        public ExportReportRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller) {
        }

        public ExportReportRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo) {
        }
    }
}
