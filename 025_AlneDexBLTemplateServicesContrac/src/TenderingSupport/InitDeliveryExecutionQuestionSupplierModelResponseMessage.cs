/*
 * Provides the supplier-side delivery execution question response message that services return. It
 * adds no members of its own; QuestionInEdition and SaveToViewModel are inherited from the
 * generated base.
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
    public class InitDeliveryExecutionQuestionSupplierModelResponseMessage : InitDeliveryExecutionQuestionSupplierModelResponseMessageGenerated {
        
        /// <summary>
        /// Chains to the base parameterless constructor, so SaveToViewModel starts as null.
        /// </summary>
        public InitDeliveryExecutionQuestionSupplierModelResponseMessage() { }
    }
}
