// Stand-in for the product's marketplace entities: the generated base of BuyerGuarantingContractVersion, which holds its repository.
namespace AlneDex.Entities.Marketplace.Guaranting
{
    /// <summary>
    /// Holds the one repository that every BuyerGuarantingContractVersion shares, created only when
    /// Repository is first read.
    /// </summary>
    public abstract class BuyerGuarantingContractVersionGenerated : GuarantingEntity
    {
        private static BuyerGuarantingContractVersionRepository repository;

        public static BuyerGuarantingContractVersionRepository Repository
        {
            get
            {
                // Creation and Initialize both run inside the lock, so concurrent first callers
                // build one repository only and none gets it before it is initialized.
                lock (typeof(BuyerGuarantingContractVersionGenerated))
                {
                    if (repository == null)
                    {
                        repository = new BuyerGuarantingContractVersionRepository();
                        repository.Initialize();
                    }
                    return repository;
                }
            }
        }
    }
}
