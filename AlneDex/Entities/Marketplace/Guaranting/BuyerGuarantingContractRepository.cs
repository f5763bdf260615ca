// Stand-in for the product's marketplace entities: the buyers' guaranting contracts' repository.
namespace AlneDex.Entities.Marketplace.Guaranting
{
    using System.Data;
    using System.Data.Common;
    using Fenlalio.CommonLibrary.Entities;

    public class BuyerGuarantingContractRepository : GuarantingRepository<BuyerGuarantingContract>
    {
        protected override string ProcedurePrefix
        {
            get { return "BuyerGuarantingContract"; }
        }

        protected override void AddFieldParameters(DbCommand command, BuyerGuarantingContract entity)
        {
            Database.AddInParameter(command, "State", DbType.Int32, GetDbValue(entity.State));
        }

        /// <summary>Puts every listed contract in the given state at once; returns the contracts it changed (an id no contract has changes nothing).</summary>
        public EntityList<BuyerGuarantingContract> BuyerGuarantingContractBulkUpdateState(BuyerGuarantingContractBulkUpdateStateQueryParameters args)
        {
            return BulkUpdateState("BuyerGuarantingContractIds", args.BuyerGuarantingContractIds, args.State);
        }
    }
}
