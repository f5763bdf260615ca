// Stand-in for the product's marketplace entities: a stored version of a buyer's guaranting contract (the contract it
// is a version of); the version display screen's model reads one by id.
namespace AlneDex.Entities.Marketplace.Guaranting
{
    using System.Data;

    public class BuyerGuarantingContractVersion : BuyerGuarantingContractVersionGenerated
    {
        private long buyerGuarantingContractId;

        public long BuyerGuarantingContractId
        {
            get { return buyerGuarantingContractId; }
            set { Set("BuyerGuarantingContractId", ref buyerGuarantingContractId, value); }
        }

        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            buyerGuarantingContractId = GetNullableInt64(dr, "BuyerGuarantingContractId") ?? 0;
        }
    }
}
