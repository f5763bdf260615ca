/*
 * Provides the supplier-side delivery execution question request message that callers use. It
 * declares nothing beyond the generated base class, so ControllerInitActionName is its only body
 * member.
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
    public class InitDeliveryExecutionQuestionSupplierModelRequestMessage : InitDeliveryExecutionQuestionSupplierModelRequestMessageGenerated {
        
        /// <summary>
        /// Each of the three constructors is repeated because C# does not inherit constructors.
        /// Each passes its argument straight to the base, keeping the same access levels.
        /// </summary>
        protected InitDeliveryExecutionQuestionSupplierModelRequestMessage() { }
        public InitDeliveryExecutionQuestionSupplierModelRequestMessage(IRequestCaller reqCaller)
    : base(reqCaller)
    { }
 public InitDeliveryExecutionQuestionSupplierModelRequestMessage(RequestMessageInfo reqInfo)
    : base(reqInfo)
    { }
    }
}
