/*
 * Exposes the generated business item line values request as a message contract in the parent
 * namespace; its protected and two public constructors pass straight to the base and add no
 * members.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class UpdateBusinessItemLineValuesRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.UpdateBusinessItemLineValuesRequestMessageGenerated
    {
        protected UpdateBusinessItemLineValuesRequestMessage() : base() {}

        public UpdateBusinessItemLineValuesRequestMessage(IRequestCaller reqCaller) : base(reqCaller) {}

        public UpdateBusinessItemLineValuesRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) {}
    }
}
