namespace AlneDex.Guaranting.Services.Contracts.Contracts
{
    using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;


    /// <summary>
    /// Response message data contract for the BuyerGuarantingContractActivateResponseMessage operation
    /// </summary>
    [MessageContractAttribute()]
    public partial class BuyerGuarantingContractActivateResponseMessage : Generated.BuyerGuarantingContractActivateResponseMessageGenerated
    {
    }
}
