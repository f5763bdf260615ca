// Stand-in for the product's marketplace entities: the generated base of FinancialDocument, which holds its repository.
namespace AlneDex.Entities.Marketplace.Tendering
{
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
    }
}
