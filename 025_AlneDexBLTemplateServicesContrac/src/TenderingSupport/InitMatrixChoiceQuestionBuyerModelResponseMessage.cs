/*
 * Provides the buyer-side matrix choice question response message that services return. It
 * declares nothing itself, so all six body members come from the generated base class.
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
    public class InitMatrixChoiceQuestionBuyerModelResponseMessage : InitMatrixChoiceQuestionBuyerModelResponseMessageGenerated {
        
        /// <summary>
        /// Chains to the base constructor, which leaves every member null.
        /// </summary>
        public InitMatrixChoiceQuestionBuyerModelResponseMessage() { }
    }
}
