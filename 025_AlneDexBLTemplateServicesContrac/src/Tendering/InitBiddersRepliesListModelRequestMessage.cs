/*
 * Exposes InitBiddersRepliesListModelRequestMessageGenerated in the Tendering namespace without
 * adding members. Constructors are not inherited in C#, so all three are redeclared and forwarded
 * unchanged, and the parameterless one stays protected.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitBiddersRepliesListModelRequestMessage : InitBiddersRepliesListModelRequestMessageGenerated
    {
        protected InitBiddersRepliesListModelRequestMessage()
        {
        }


        public InitBiddersRepliesListModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public InitBiddersRepliesListModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
