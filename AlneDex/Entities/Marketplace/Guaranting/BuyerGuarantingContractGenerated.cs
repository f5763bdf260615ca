// Stand-in for the product's marketplace entities: the generated base of BuyerGuarantingContract, which holds its repository.
namespace AlneDex.Entities.Marketplace.Guaranting
{
    public abstract class BuyerGuarantingContractGenerated : GuarantingEntity
    {
        private static BuyerGuarantingContractRepository repository;

        public static BuyerGuarantingContractRepository Repository
        {
            get
            {
                lock (typeof(BuyerGuarantingContractGenerated))
                {
                    if (repository == null)
                    {
                        repository = new BuyerGuarantingContractRepository();
                        repository.Initialize();
                    }
                    return repository;
                }
            }
        }
    }
}
