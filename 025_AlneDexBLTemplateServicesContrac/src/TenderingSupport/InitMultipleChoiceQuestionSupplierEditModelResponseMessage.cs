/*
 * Public reply type for the supplier multiple-choice edit init; it adds no members to the
 * generated base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    using AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitMultipleChoiceQuestionSupplierEditModelResponseMessage : InitMultipleChoiceQuestionSupplierEditModelResponseMessageGenerated
    {
    }
}
