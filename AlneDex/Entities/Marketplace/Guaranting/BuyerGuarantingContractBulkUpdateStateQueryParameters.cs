// Stand-in for the product's marketplace entities: the arguments of BuyerGuarantingContractRepository.BuyerGuarantingContractBulkUpdateState.
namespace AlneDex.Entities.Marketplace.Guaranting
{
    using Fenlalio.CommonLibrary.Collections;

    public class BuyerGuarantingContractBulkUpdateStateQueryParameters
    {
        /// <summary>The contracts to change.</summary>
        public EntityIdListDataRecord BuyerGuarantingContractIds { get; set; }

        /// <summary>The state they all take.</summary>
        public GuarantingContractStateEnum State { get; set; }
    }
}
