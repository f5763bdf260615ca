/*
 * Response message contract that adds nothing to
 * CreateAwardSupplierContractResponseMessageGenerated. Its public parameterless constructor is its
 * only constructor.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using CD = Fenlalio.CommonLibrary.SOA;

    [System.ServiceModel.MessageContract()]
    public class CreateAwardSupplierContractResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CreateAwardSupplierContractResponseMessageGenerated
    {
        public CreateAwardSupplierContractResponseMessage()
            : base()
        {
        }
    }
}
