/*
 * Public request type for the proposal-list model. It inherits all body parts from its base and
 * restates the three base constructors, since C# does not inherit constructors. Each one passes
 * its argument on unchanged.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA.Validator.Annotation;
    using AlneDex.BLTemplate.Services.Contracts.Tendering.Generated;

    [MessageContract()]
    public class InitRequestProposalListModelRequestMessage : InitRequestProposalListModelRequestMessageGenerated
    {
        protected InitRequestProposalListModelRequestMessage() : 
                base()
        {
        }

        public InitRequestProposalListModelRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitRequestProposalListModelRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
