/*
 * Provides the buyer-side delivery execution question response message that services return. It
 * adds no members, so QuestionInEdition and ExtensionData come entirely from the generated base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.PExceptions;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Contracts;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated;

    [MessageContract()]
    public class InitDeliveryExecutionQuestionBuyerModelResponseMessage : InitDeliveryExecutionQuestionBuyerModelResponseMessageGenerated {
        
        /// <summary>
        /// Forwards to the base parameterless constructor, which leaves every member null.
        /// </summary>
        public InitDeliveryExecutionQuestionBuyerModelResponseMessage() { }
    }
}
