// Stand-in for the product's marketplace entities: a buyer's guaranting contract, with its state and the buyer's company
// reference that owns it (the balance of the contract is a GuarantingBalance that names it).
namespace AlneDex.Entities.Marketplace.Guaranting
{
    using System.Data;

    public class BuyerGuarantingContract : GuarantingEntity
    {
        private static BuyerGuarantingContractRepository repository;

        private GuarantingContractStateEnum state;
        private long ownerId;
        private string plafondCurrencyCode;
        private GuarantingBalance balance;

        public static BuyerGuarantingContractRepository Repository
        {
            get
            {
                lock (typeof(BuyerGuarantingContract))
                {
                    if (repository == null)
                    {
                        repository = new BuyerGuarantingContractRepository();
                        repository.Initialize();
                    }
                    return repository;
                }
            }
        }

        public GuarantingContractStateEnum State
        {
            get { return state; }
            set { Set("State", ref state, value); }
        }

        /// <summary>The id of the buyer's company reference (CompanyRef) that holds the contract.</summary>
        public long OwnerId
        {
            get { return ownerId; }
            set { Set("OwnerId", ref ownerId, value); }
        }

        /// <summary>The currency of the contract's plafond (e.g. EUR).</summary>
        public string PlafondCurrencyCode
        {
            get { return plafondCurrencyCode; }
            set { Set("PlafondCurrencyCode", ref plafondCurrencyCode, value); }
        }

        /// <summary>The balance of the contract, read from the database when first asked for (null when it has none).</summary>
        public GuarantingBalance Balance
        {
            get
            {
                if (balance == null && !IsNew)
                {
                    balance = GuarantingBalance.Repository.GetByBuyerGuarantingContract(Id);
                }
                return balance;
            }
            set { balance = value; }
        }

        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            state = (GuarantingContractStateEnum)GetInt32(dr, "State");
            ownerId = GetNullableInt64(dr, "OwnerId") ?? 0;
            plafondCurrencyCode = dr.IsDBNull(dr.GetOrdinal("PlafondCurrencyCode")) ? null : System.Convert.ToString(dr.GetValue(dr.GetOrdinal("PlafondCurrencyCode")));
        }
    }
}
