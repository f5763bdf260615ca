/*
 * Provides the buyer-side multiple choice question edit request message that callers use. It adds
 * no members, so its body holds only the generated PIMId and ControllerInitActionName.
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
    public class InitMultipleChoiceQuestionBuyerEditModelRequestMessage : InitMultipleChoiceQuestionBuyerEditModelRequestMessageGenerated {
        
        /// <summary>
        /// Redeclared because C# does not inherit constructors. Each forwards its argument to the
        /// base and keeps the same access levels.
        /// </summary>
        protected InitMultipleChoiceQuestionBuyerEditModelRequestMessage() { }
        public InitMultipleChoiceQuestionBuyerEditModelRequestMessage(IRequestCaller reqCaller)
    : base(reqCaller)
    { }
 public InitMultipleChoiceQuestionBuyerEditModelRequestMessage(RequestMessageInfo reqInfo)
    : base(reqInfo)
    { }
    }
}
