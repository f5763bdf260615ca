/*
 * Concrete request message that adds nothing to its generated base except a wrapped message
 * contract. Its body members go inside an element named
 * InitBidValueQuestionBuyerModelRequestMessage in the ServiceBusiness.FullName namespace, and its
 * constructors forward to the base ones.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    using System.ServiceModel;
    
    #pragma warning disable 1591

    [System.ServiceModel.MessageContractAttribute(WrapperName="InitBidValueQuestionBuyerModelRequestMessage", WrapperNamespace=ServiceBusiness.FullName, IsWrapped=true)]
    public class InitBidValueQuestionBuyerModelRequestMessage : AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated.InitBidValueQuestionBuyerModelRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so callers must provide a caller or request info.
        /// </summary>
        protected InitBidValueQuestionBuyerModelRequestMessage()
        {
        }

        public InitBidValueQuestionBuyerModelRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public InitBidValueQuestionBuyerModelRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
    
    #pragma warning restore 1591
    
}
