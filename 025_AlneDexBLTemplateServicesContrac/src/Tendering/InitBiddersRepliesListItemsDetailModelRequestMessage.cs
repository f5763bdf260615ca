/*
 * Exposes InitBiddersRepliesListItemsDetailModelRequestMessageGenerated in the Tendering namespace
 * without adding members. C# does not inherit constructors, so all three are redeclared and passed
 * straight to the base, and the parameterless one stays protected.
 */
using System.ServiceModel;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [MessageContract]
    public class InitBiddersRepliesListItemsDetailModelRequestMessage :
        InitBiddersRepliesListItemsDetailModelRequestMessageGenerated
    {
        protected InitBiddersRepliesListItemsDetailModelRequestMessage()
        {
        }


        public InitBiddersRepliesListItemsDetailModelRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public InitBiddersRepliesListItemsDetailModelRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
    }
}
