// Stand-in for the product's marketplace entities: a supplier's guaranting contract with a financial entity (both company
// references) and its conditions, one a buyer.
namespace AlneDex.Entities.Marketplace.Guaranting
{
    using System.Data;
    using Fenlalio.CommonLibrary.Entities;

    public class SupplierGuarantingContract : GuarantingEntity
    {
        private static SupplierGuarantingContractRepository repository;

        private long ownerId;
        private long financialEntityId;
        private EntityList<GuarantingCondition> conditions;

        public static SupplierGuarantingContractRepository Repository
        {
            get
            {
                lock (typeof(SupplierGuarantingContract))
                {
                    if (repository == null)
                    {
                        repository = new SupplierGuarantingContractRepository();
                        repository.Initialize();
                    }
                    return repository;
                }
            }
        }

        /// <summary>The id of the supplier's company reference that holds the contract.</summary>
        public long OwnerId
        {
            get { return ownerId; }
            set { Set("OwnerId", ref ownerId, value); }
        }

        /// <summary>The id of the financial entity's company reference.</summary>
        public long FinancialEntityId
        {
            get { return financialEntityId; }
            set { Set("FinancialEntityId", ref financialEntityId, value); }
        }

        public BaseEntityAuditFields AuditFields { get; set; }

        /// <summary>The contract's conditions, read from the database when first asked for.</summary>
        public EntityList<GuarantingCondition> Conditions
        {
            get
            {
                if (conditions == null && !IsNew)
                {
                    conditions = GuarantingCondition.Repository.GetBySupplierGuarantingContract(Id);
                }
                return conditions;
            }
        }

        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            ownerId = GetNullableInt64(dr, "OwnerId") ?? 0;
            financialEntityId = GetNullableInt64(dr, "FinancialEntityId") ?? 0;
        }
    }
}
