/*
 * Public request type for the buyer price list init. It adds no members of its own and repeats all
 * three constructors, because C# does not inherit constructors and each has to be declared again
 * to be callable on this type.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    using AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitPriceListQuestionBuyerModelRequestMessage : InitPriceListQuestionBuyerModelRequestMessageGenerated
    {
        /// <summary>
        /// Stays protected like the base one, so callers outside the hierarchy must still supply a
        /// caller or request info.
        /// </summary>
        protected InitPriceListQuestionBuyerModelRequestMessage() :
            base()
        {
        }
        
        /// <summary>
        /// Parameterized constructor
        /// </summary>
        /// <param name="reqCaller">Request caller</param>
        public InitPriceListQuestionBuyerModelRequestMessage(IRequestCaller reqCaller) :
            base(reqCaller)
        {
        }

        /// <summary>
        /// Parameterized constructor to set request message info
        /// </summary>
        /// <param name="reqInfo">Request message</param>
        public InitPriceListQuestionBuyerModelRequestMessage(RequestMessageInfo reqInfo) :
            base(reqInfo)
        {
        }
    }
}
