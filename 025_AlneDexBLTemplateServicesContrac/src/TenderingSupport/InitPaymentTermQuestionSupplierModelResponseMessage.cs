/*
 * Public reply type for the supplier payment term init; it adds no members to the generated base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.TenderingSupport
{
    using AlneDex.BLTemplate.Services.Contracts.TenderingSupport.Generated;
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class InitPaymentTermQuestionSupplierModelResponseMessage : InitPaymentTermQuestionSupplierModelResponseMessageGenerated
    {
    }
}
