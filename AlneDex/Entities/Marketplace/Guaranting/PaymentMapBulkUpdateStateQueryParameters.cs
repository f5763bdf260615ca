// Stand-in for the product's marketplace entities: the arguments of PaymentMapRepository.PaymentMapBulkUpdateState.
namespace AlneDex.Entities.Marketplace.Guaranting
{
    using Fenlalio.CommonLibrary.Collections;

    public class PaymentMapBulkUpdateStateQueryParameters
    {
        /// <summary>The maps to change.</summary>
        public EntityIdListDataRecord PaymentMapIds { get; set; }

        /// <summary>The state they all take.</summary>
        public PaymentMapStateEnum State { get; set; }
    }
}
