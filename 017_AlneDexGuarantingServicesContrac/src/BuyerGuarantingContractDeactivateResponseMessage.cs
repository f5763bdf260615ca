namespace AlneDex.Guaranting.Services.Contracts.Contracts
{
    using System.ServiceModel;
	using Fenlalio.CommonLibrary.SOA;


    /// <summary>
    /// Response message data contract for the BuyerGuarantingContractDeactivateResponseMessage operation
    /// </summary>
    [MessageContractAttribute()]
    public partial class BuyerGuarantingContractDeactivateResponseMessage : Generated.BuyerGuarantingContractDeactivateResponseMessageGenerated
    {
    }
}
