// Stand-in for the product's marketplace entities: the generated base of CompanyRef, which holds the company references' repository.
namespace AlneDex.Entities.Marketplace.References
{
    using Fenlalio.CommonLibrary.Entities;

    public abstract class CompanyRefGenerated : BaseEntity
    {
        private static CompanyRefRepository repository;

        public static CompanyRefRepository Repository
        {
            get
            {
                lock (typeof(CompanyRefGenerated))
                {
                    if (repository == null)
                    {
                        repository = new CompanyRefRepository();
                        repository.Initialize();
                    }
                    return repository;
                }
            }
        }
    }
}
