// Stand-in for the product's marketplace entities: a financial document (an invoice or a credit note) of a
// supplier to a buyer under the buyer's guaranting contract, listed in a payment map.
namespace AlneDex.Entities.Marketplace.Tendering
{
    using System.Data;
    using AlneDex.Entities.Marketplace.Guaranting;

    public class FinancialDocument : GuarantingEntity
    {
        private static FinancialDocumentRepository repository;

        private long? paymentMapId;
        private long? buyerGuarantingContractId;
        private long? supplierCompanyId;
        private FinancialDocumentTypeEnum type;
        private FinancialDocumentStateEnum state;
        private decimal amount;

        public static FinancialDocumentRepository Repository
        {
            get
            {
                lock (typeof(FinancialDocument))
                {
                    if (repository == null)
                    {
                        repository = new FinancialDocumentRepository();
                        repository.Initialize();
                    }
                    return repository;
                }
            }
        }

        public long? PaymentMapId
        {
            get { return paymentMapId; }
            set { Set("PaymentMapId", ref paymentMapId, value); }
        }

        public long? BuyerGuarantingContractId
        {
            get { return buyerGuarantingContractId; }
            set { Set("BuyerGuarantingContractId", ref buyerGuarantingContractId, value); }
        }

        public long? SupplierCompanyId
        {
            get { return supplierCompanyId; }
            set { Set("SupplierCompanyId", ref supplierCompanyId, value); }
        }

        public FinancialDocumentTypeEnum Type
        {
            get { return type; }
            set { Set("Type", ref type, value); }
        }

        public FinancialDocumentStateEnum State
        {
            get { return state; }
            set { Set("State", ref state, value); }
        }

        public decimal Amount
        {
            get { return amount; }
            set { Set("Amount", ref amount, value); }
        }

        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            paymentMapId = GetNullableInt64(dr, "PaymentMapId");
            buyerGuarantingContractId = GetNullableInt64(dr, "BuyerGuarantingContractId");
            supplierCompanyId = GetNullableInt64(dr, "SupplierCompanyId");
            type = (FinancialDocumentTypeEnum)GetInt32(dr, "Type");
            state = (FinancialDocumentStateEnum)GetInt32(dr, "State");
            amount = GetDecimal(dr, "Amount");
        }
    }
}
