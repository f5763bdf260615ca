// Stand-in for the product's marketplace entities: the generated base of FinancialDossier, which holds its repository.
namespace AlneDex.Entities.Marketplace.Tendering
{
    using AlneDex.Entities.Marketplace.Guaranting;

    public abstract class FinancialDossierGenerated : GuarantingEntity
    {
        private static FinancialDossierRepository repository;

        /// <summary>
        /// Made once, on first use. The lock on the type makes concurrent first callers share one
        /// repository. Because Initialize runs inside that lock, no caller gets the repository
        /// before Initialize returns.
        /// </summary>
        public static FinancialDossierRepository Repository
        {
            get
            {
                lock (typeof(FinancialDossierGenerated))
                {
                    if (repository == null)
                    {
                        repository = new FinancialDossierRepository();
                        repository.Initialize();
                    }
                    return repository;
                }
            }
        }
    }
}
