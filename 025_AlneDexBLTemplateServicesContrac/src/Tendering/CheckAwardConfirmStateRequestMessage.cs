/*
 * Concrete request for checking an award's confirm state. Its three constructors forward unchanged
 * to the generated base, and the award id to check is declared on that base.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class CheckAwardConfirmStateRequestMessage : CheckAwardConfirmStateRequestMessageGenerated
    {
        protected CheckAwardConfirmStateRequestMessage()
        {

        }
        public CheckAwardConfirmStateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {

        }
        public CheckAwardConfirmStateRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {

        }
     }
}
