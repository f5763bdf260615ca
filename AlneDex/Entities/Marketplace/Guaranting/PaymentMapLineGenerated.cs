// Stand-in for the product's marketplace entities: the generated base of PaymentMapLine, which holds its repository and its state.
namespace AlneDex.Entities.Marketplace.Guaranting
{
    using System.Data;
    using AlneDex.Entities.Marketplace.Tendering;

    public abstract class PaymentMapLineGenerated : GuarantingEntity
    {
        private static PaymentMapLineRepository repository;

        private FinancialDocumentStateEnum state;

        public static PaymentMapLineRepository Repository
        {
            get
            {
                lock (typeof(PaymentMapLineGenerated))
                {
                    if (repository == null)
                    {
                        repository = new PaymentMapLineRepository();
                        repository.Initialize();
                    }
                    return repository;
                }
            }
        }

        /// <summary>The state of the line's document in the map (it follows the document's).</summary>
        public FinancialDocumentStateEnum State
        {
            get { return state; }
            set { Set("State", ref state, value); }
        }

        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            state = (FinancialDocumentStateEnum)GetInt32(dr, "State");
        }
    }
}
