// Stand-in for the product's marketplace entities: a buyer's guaranting contract, with its state (the
// balance of the contract is a GuarantingBalance that names it).
namespace AlneDex.Entities.Marketplace.Guaranting
{
    using System.Data;

    public class BuyerGuarantingContract : GuarantingEntity
    {
        private static BuyerGuarantingContractRepository repository;

        private GuarantingContractStateEnum state;

        public static BuyerGuarantingContractRepository Repository
        {
            get
            {
                lock (typeof(BuyerGuarantingContract))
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

        public GuarantingContractStateEnum State
        {
            get { return state; }
            set { Set("State", ref state, value); }
        }

        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            state = (GuarantingContractStateEnum)GetInt32(dr, "State");
        }
    }
}
