/*
 * Exposes InitAwardManagementModelRequestMessageGenerated in the Tendering namespace without
 * adding members. Since constructors are not inherited, all three are redeclared and forwarded
 * unchanged, and the parameterless one stays protected.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitAwardManagementModelRequestMessage : InitAwardManagementModelRequestMessageGenerated
    {
        protected InitAwardManagementModelRequestMessage()
        {
        }


        public InitAwardManagementModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public InitAwardManagementModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
