/*
 * Provides the buyer-side delivery execution question request message that callers use, adding no
 * members of its own. All data comes from the generated base class.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.PExceptions;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Contracts;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated;

    [MessageContract()]
    public class InitDeliveryExecutionQuestionBuyerModelRequestMessage : InitDeliveryExecutionQuestionBuyerModelRequestMessageGenerated {
        
        /// <summary>
        /// C# does not inherit constructors, so each base constructor is repeated here and forwards
        /// its argument unchanged.
        /// </summary>
        protected InitDeliveryExecutionQuestionBuyerModelRequestMessage() { }
        public InitDeliveryExecutionQuestionBuyerModelRequestMessage(IRequestCaller reqCaller)
    : base(reqCaller)
    { }
 public InitDeliveryExecutionQuestionBuyerModelRequestMessage(RequestMessageInfo reqInfo)
    : base(reqInfo)
    { }
    }
}
