// Stand-in for the product's marketplace entities: a buyer's guaranting contract, with its state, the buyer's company
// reference that owns it, the financial entity that guarantees it and its plafond (the balance of the contract is a
// GuarantingBalance that names it).
namespace AlneDex.Entities.Marketplace.Guaranting
{
    using System.Data;
    using Fenlalio.CommonLibrary.Entities;

    public class BuyerGuarantingContract : BuyerGuarantingContractGenerated
    {
        private GuarantingContractStateEnum state;
        private long ownerId;
        private string plafondCurrencyCode;
        private GuarantingBalance balance;
        private long financialEntityId;
        private decimal plafond;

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

        /// <summary>The id of the financial entity's company reference (CompanyRef) that guarantees the contract.</summary>
        public long FinancialEntityId
        {
            get { return financialEntityId; }
            set { Set("FinancialEntityId", ref financialEntityId, value); }
        }

        /// <summary>The amount the financial entity guarantees to the buyer under the contract.</summary>
        public decimal Plafond
        {
            get { return plafond; }
            set { Set("Plafond", ref plafond, value); }
        }

        /// <summary>The amount of the buyer's invoices that belong to no financial dossier (not kept).</summary>
        public decimal AmountInvoicesWithoutDossier { get; set; }

        public BaseEntityAuditFields AuditFields { get; set; }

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
            financialEntityId = GetNullableInt64(dr, "FinancialEntityId") ?? 0;
            plafond = GetDecimal(dr, "Plafond");
            plafondCurrencyCode = dr.IsDBNull(dr.GetOrdinal("PlafondCurrencyCode")) ? null : System.Convert.ToString(dr.GetValue(dr.GetOrdinal("PlafondCurrencyCode")));
        }
    }
}
