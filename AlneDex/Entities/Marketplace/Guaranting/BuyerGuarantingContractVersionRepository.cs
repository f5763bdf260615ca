// Stand-in for the product's marketplace entities: the buyers' guaranting contract versions' repository.
namespace AlneDex.Entities.Marketplace.Guaranting
{
    using System.Data;
    using System.Data.Common;

    public class BuyerGuarantingContractVersionRepository : GuarantingRepository<BuyerGuarantingContractVersion>
    {
        /// <summary>
        /// The prefix is the entity's class name, just as BuyerGuarantingContractRepository uses
        /// "BuyerGuarantingContract".
        /// </summary>
        protected override string ProcedurePrefix
        {
            get { return "BuyerGuarantingContractVersion"; }
        }

        /// <summary>
        /// The contract id is the only field this repository adds to a command, matching the one
        /// field the version keeps and reads in FillInternal.
        /// </summary>
        protected override void AddFieldParameters(DbCommand command, BuyerGuarantingContractVersion entity)
        {
            Database.AddInParameter(command, "BuyerGuarantingContractId", DbType.Int64, GetDbValue(entity.BuyerGuarantingContractId));
        }
    }
}
