// Stand-in for the product's marketplace entities: the guaranting balances' repository.
namespace AlneDex.Entities.Marketplace.Guaranting
{
    using System.Data;
    using System.Data.Common;
    using Fenlalio.CommonLibrary.Entities;

    /// <summary>
    /// Stores and reads the balance of a buyer's guaranting contract through procedures named from
    /// the prefix "GuarantingBalance", so the shared base calls "[dbo].[GuarantingBalanceInsert]",
    /// "...Update", "...Delete" and "...GetById". Insert and update both send the contract id and
    /// the three amounts from AddFieldParameters, and update sends Id before them.
    /// </summary>
    public class GuarantingBalanceRepository : GuarantingRepository<GuarantingBalance>
    {
        protected override string ProcedurePrefix
        {
            // Changing this prefix renames every procedure the base builds, for example
            // "GuarantingBalance" gives "[dbo].[GuarantingBalanceUpdate]".
            get { return "GuarantingBalance"; }
        }

        protected override void AddFieldParameters(DbCommand command, GuarantingBalance entity)
        {
            Database.AddInParameter(command, "BuyerGuarantingContractId", DbType.Int64, GetDbValue(entity.BuyerGuarantingContractId));
            Database.AddInParameter(command, "ReservedPlafondAmount", DbType.Decimal, GetDbValue(entity.ReservedPlafondAmount));
            Database.AddInParameter(command, "UsedReserveAmout", DbType.Decimal, GetDbValue(entity.UsedReserveAmout));
            Database.AddInParameter(command, "ExtraConsumedAmount", DbType.Decimal, GetDbValue(entity.ExtraConsumedAmount));
        }

        /// <summary>The balance of a buyer's guaranting contract, or null when it has none.</summary>
        public GuarantingBalance GetByBuyerGuarantingContract(long buyerGuarantingContractId)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("BuyerGuarantingContractId", DbType.Int64, GetDbValue(buyerGuarantingContractId));
            // The two false flags sit where GetById passes ignoreCaches and the audit-fields
            // choice, so this read may use caches and reads no audit fields.
            return GetCustom(parameters, "[dbo].[GuarantingBalanceGetByBuyerGuarantingContract]", false, false);
        }
    }
}
