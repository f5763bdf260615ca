// Stand-in for the product's marketplace entities: the generated base of CompanyRef, which holds the company references' repository
// and their code and legal name.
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

        public virtual string Code { get; set; }

        public virtual string Name { get; set; }
    }
}
