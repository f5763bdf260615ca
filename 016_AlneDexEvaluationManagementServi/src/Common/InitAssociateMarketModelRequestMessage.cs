/*
 * Concrete request message for InitAssociateMarketModel whose three constructors forward unchanged
 * to the generated base, so added behaviour can go in this partial class while the body members
 * stay in the generated one.
 */
namespace AlneDex.EvaluationManagement.Services.Contracts.Common
{
    using System.ServiceModel;
    using AlneDex.EvaluationManagement.Services.Contracts.Common.Generated;
    using AlneDex.Services.Marketplace.Contracts.References;
    using Fenlalio.CommonLibrary.SOA;


    [MessageContract]
    public partial class InitAssociateMarketModelRequestMessage : InitAssociateMarketModelRequestMessageGenerated
    {

        protected InitAssociateMarketModelRequestMessage()
        : base()
        {
        }

        public InitAssociateMarketModelRequestMessage(IRequestCaller reqCaller)
        : base(reqCaller)        
        {
        }
        public InitAssociateMarketModelRequestMessage(RequestMessageInfo reqInfo)
        : base(reqInfo)        
        {
        }
    }
}
