// Stand-in for the product's marketplace entities: a payment map, the list of financial documents (its
// Documents) that a buyer sends for payment, and its state.
namespace AlneDex.Entities.Marketplace.Guaranting
{
    using System.Data;
    using AlneDex.Entities.Marketplace.Tendering;
    using Fenlalio.CommonLibrary.Entities;

    public class PaymentMap : GuarantingEntity
    {
        private static PaymentMapRepository repository;

        private PaymentMapStateEnum state;
        private EntityList<FinancialDocument> documents;

        public static PaymentMapRepository Repository
        {
            get
            {
                lock (typeof(PaymentMap))
                {
                    if (repository == null)
                    {
                        repository = new PaymentMapRepository();
                        repository.Initialize();
                    }
                    return repository;
                }
            }
        }

        public PaymentMapStateEnum State
        {
            get { return state; }
            set { Set("State", ref state, value); }
        }

        /// <summary>The documents of the map, read from the database when first asked for.</summary>
        public EntityList<FinancialDocument> Documents
        {
            get
            {
                if (documents == null && !IsNew)
                {
                    documents = FinancialDocument.Repository.GetByPaymentMap(Id);
                }
                return documents;
            }
        }

        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            state = (PaymentMapStateEnum)GetInt32(dr, "State");
        }
    }
}
