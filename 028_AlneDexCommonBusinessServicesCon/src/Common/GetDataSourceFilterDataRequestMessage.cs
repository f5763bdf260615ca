/*
 * Public request type for the filter data operation, which callers build with an IRequestCaller or
 * a RequestMessageInfo. All body members come from GetDataSourceFilterDataRequestMessageGenerated.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.CommonBusiness.Services.Contracts.Common.Generated;

namespace AlneDex.CommonBusiness.Services.Contracts.Common {
    [MessageContract]
    public class GetDataSourceFilterDataRequestMessage : GetDataSourceFilterDataRequestMessageGenerated {
        protected GetDataSourceFilterDataRequestMessage() {
        }

        public GetDataSourceFilterDataRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller) {
        }

        public GetDataSourceFilterDataRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo) {
        }
    }
}
