/*
 * Provides the buyer-side matrix choice question request message that callers use. Its body
 * members, MatrixChoiceQuestionPimId and ControllerInitActionName, all come from the generated
 * base.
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
    public class InitMatrixChoiceQuestionBuyerModelRequestMessage : InitMatrixChoiceQuestionBuyerModelRequestMessageGenerated {
        
        /// <summary>
        /// Repeated because C# does not inherit constructors. Each one passes its argument straight
        /// to the base, keeping the same access levels.
        /// </summary>
        protected InitMatrixChoiceQuestionBuyerModelRequestMessage() { }
        public InitMatrixChoiceQuestionBuyerModelRequestMessage(IRequestCaller reqCaller)
    : base(reqCaller)
    { }
 public InitMatrixChoiceQuestionBuyerModelRequestMessage(RequestMessageInfo reqInfo)
    : base(reqInfo)
    { }
    }
}
