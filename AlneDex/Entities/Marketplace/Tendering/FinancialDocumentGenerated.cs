// Stand-in for the product's marketplace entities: the generated base of FinancialDocument, which holds its repository, its
// states (its own, and as its financial entity sees it) and the financial entity's observation.
namespace AlneDex.Entities.Marketplace.Tendering
{
    using System.Data;
    using AlneDex.Entities.Marketplace.Guaranting;

    public abstract class FinancialDocumentGenerated : GuarantingEntity
    {
        private static FinancialDocumentRepository repository;

        public static FinancialDocumentRepository Repository
        {
            get
            {
                lock (typeof(FinancialDocumentGenerated))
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

        private FinancialDocumentStateEnum state;
        private FinancialDocumentStateByFinancialEntityEnum? stateByFinancialEntity;
        private string observation;

        public FinancialDocumentStateEnum State
        {
            get { return state; }
            set { Set("State", ref state, value); }
        }

        /// <summary>The state the financial entity gave the document, if any yet.</summary>
        public FinancialDocumentStateByFinancialEntityEnum? StateByFinancialEntity
        {
            get { return stateByFinancialEntity; }
            set { Set("StateByFinancialEntity", ref stateByFinancialEntity, value); }
        }

        /// <summary>What the financial entity observed of the document (why it rejected it).</summary>
        public string Observation
        {
            get { return observation; }
            set { Set("Observation", ref observation, value); }
        }

        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            state = (FinancialDocumentStateEnum)GetInt32(dr, "State");
            long? byFinancialEntity = GetNullableInt64(dr, "StateByFinancialEntity");
            stateByFinancialEntity = byFinancialEntity.HasValue ? (FinancialDocumentStateByFinancialEntityEnum?)byFinancialEntity.Value : null;
            observation = dr.IsDBNull(dr.GetOrdinal("Observation")) ? null : System.Convert.ToString(dr.GetValue(dr.GetOrdinal("Observation")));
        }
    }
}
