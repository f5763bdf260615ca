// Stand-in for the product's marketplace entities: the balance of a buyer's guaranting contract (its
// Balance): the plafond reserved for the documents sent for payment, what was used of the reserve, and
// what was consumed beyond it.
namespace AlneDex.Entities.Marketplace.Guaranting
{
    using System.Data;

    /// <summary>
    /// One buyer contract's balance. GuarantingBalanceHelper.CalculateAvailablePlafond takes the
    /// contract's plafond less ReservedPlafondAmount less ExtraConsumedAmount, so 10000 − 3000 −
    /// 500 = 6500.
    /// </summary>
    public class GuarantingBalance : GuarantingEntity
    {
        private static GuarantingBalanceRepository repository;

        /// <summary>
        /// Links the balance to its contract; BuyerGuarantingContract.Balance finds it through
        /// GetByBuyerGuarantingContract with the contract's id.
        /// </summary>
        private long buyerGuarantingContractId;
        private decimal reservedPlafondAmount;
        private decimal usedReserveAmout;
        private decimal extraConsumedAmount;

        public static GuarantingBalanceRepository Repository
        {
            get
            {
                // Same lazy, locked creation as the generated bases: one repository, initialized
                // before any caller receives it.
                lock (typeof(GuarantingBalance))
                {
                    if (repository == null)
                    {
                        repository = new GuarantingBalanceRepository();
                        repository.Initialize();
                    }
                    return repository;
                }
            }
        }

        public long BuyerGuarantingContractId
        {
            get { return buyerGuarantingContractId; }
            set { Set("BuyerGuarantingContractId", ref buyerGuarantingContractId, value); }
        }

        /// <summary>
        /// GuarantingBalanceHelper.UpdateAndPersistGuarantingBalance lowers this by the amount a
        /// document no longer costs, then saves the balance.
        /// </summary>
        public decimal ReservedPlafondAmount
        {
            get { return reservedPlafondAmount; }
            set { Set("ReservedPlafondAmount", ref reservedPlafondAmount, value); }
        }

        /// <summary>
        /// The used reserve is part of the reserved amount, so CalculateAvailablePlafond does not
        /// subtract it a second time.
        /// </summary>
        public decimal UsedReserveAmout
        {
            get { return usedReserveAmout; }
            set { Set("UsedReserveAmout", ref usedReserveAmout, value); }
        }

        public decimal ExtraConsumedAmount
        {
            get { return extraConsumedAmount; }
            set { Set("ExtraConsumedAmount", ref extraConsumedAmount, value); }
        }

        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            // Each field is read from the column of the same name, so the spelling
            // UsedReserveAmout must match the column.
            buyerGuarantingContractId = GetInt64(dr, "BuyerGuarantingContractId");
            reservedPlafondAmount = GetDecimal(dr, "ReservedPlafondAmount");
            usedReserveAmout = GetDecimal(dr, "UsedReserveAmout");
            extraConsumedAmount = GetDecimal(dr, "ExtraConsumedAmount");
        }
    }
}
