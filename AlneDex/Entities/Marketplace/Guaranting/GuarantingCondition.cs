// Stand-in for the product's marketplace entities: a condition of a supplier's guaranting contract, for one buyer (its
// TargetBuyer, a company reference).
namespace AlneDex.Entities.Marketplace.Guaranting
{
    using System.Data;
    using AlneDex.Entities.Marketplace.References;

    /// <summary>
    /// Holds one condition of a supplier's guaranting contract: the contract's id and the id of the
    /// target buyer's company reference. FillInternal reads them from a row, and the shared
    /// GuarantingConditionRepository, created on first use, saves them. Setters go through Set,
    /// which records the prior value before a change. TargetBuyer fetches the buyer's company
    /// reference on first read and keeps it until TargetBuyerId changes.
    /// </summary>
    public class GuarantingCondition : GuarantingEntity
    {
        private static GuarantingConditionRepository repository;

        private long supplierGuarantingContractId;
        private long targetBuyerId;
        private CompanyRef targetBuyer;

        public static GuarantingConditionRepository Repository
        {
            get
            {
                // Every read of the field happens inside this lock, so only one thread creates and
                // initializes the repository and no caller gets it before Initialize has run.
                lock (typeof(GuarantingCondition))
                {
                    if (repository == null)
                    {
                        repository = new GuarantingConditionRepository();
                        repository.Initialize();
                    }
                    return repository;
                }
            }
        }

        public long SupplierGuarantingContractId
        {
            get { return supplierGuarantingContractId; }
            set { Set("SupplierGuarantingContractId", ref supplierGuarantingContractId, value); }
        }

        public long TargetBuyerId
        {
            get { return targetBuyerId; }
            // Clearing the cached reference makes the next TargetBuyer read fetch the new buyer;
            // without it the previous company would still be returned.
            set { Set("TargetBuyerId", ref targetBuyerId, value); targetBuyer = null; }
        }

        /// <summary>The buyer's company reference, read when first asked for.</summary>
        public CompanyRef TargetBuyer
        {
            get
            {
                if (targetBuyer == null)
                {
                    // If this returns null, nothing is cached and every later read queries again.
                    targetBuyer = CompanyRef.Repository.GetById(TargetBuyerId);
                }
                return targetBuyer;
            }
        }

        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            // Fields are written directly, not through Set, so loading a row records no prior
            // values; a null column becomes 0.
            supplierGuarantingContractId = GetNullableInt64(dr, "SupplierGuarantingContractId") ?? 0;
            targetBuyerId = GetNullableInt64(dr, "TargetBuyerId") ?? 0;
        }
    }
}
