/*
 * Request type passed to InitObjectContextDetailModel on the client. It forwards an IRequestCaller
 * or a RequestMessageInfo to its base and adds no members of its own.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

using AlneDex.CommonBusiness.Services.Contracts.Common.Generated;

namespace AlneDex.CommonBusiness.Services.Contracts.Common {
    [MessageContract]
    public class InitObjectContextDetailModelRequestMessage : InitObjectContextDetailModelRequestMessageGenerated {
        protected InitObjectContextDetailModelRequestMessage() {
        }

        public InitObjectContextDetailModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller) {
        }

        public InitObjectContextDetailModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo) {
        }
    }
}
