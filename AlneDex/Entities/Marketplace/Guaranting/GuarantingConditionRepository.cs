// Stand-in for the product's marketplace entities: the guaranting conditions' repository.
namespace AlneDex.Entities.Marketplace.Guaranting
{
    using System.Data;
    using System.Data.Common;
    using Fenlalio.CommonLibrary.Entities;

    /// <summary>
    /// Saves and reads guaranting conditions through procedures prefixed "GuarantingCondition",
    /// sending the supplier contract id and the target buyer id on insert and update (update adds
    /// Id first, in the shared base). It also lists one contract's conditions through a custom
    /// procedure, which is how SupplierGuarantingContract.Conditions loads them.
    /// </summary>
    public class GuarantingConditionRepository : GuarantingRepository<GuarantingCondition>
    {
        protected override string ProcedurePrefix
        {
            get { return "GuarantingCondition"; }
        }

        protected override void AddFieldParameters(DbCommand command, GuarantingCondition entity)
        {
            Database.AddInParameter(command, "SupplierGuarantingContractId", DbType.Int64, GetDbValue(entity.SupplierGuarantingContractId));
            Database.AddInParameter(command, "TargetBuyerId", DbType.Int64, GetDbValue(entity.TargetBuyerId));
        }

        /// <summary>The conditions of a supplier's guaranting contract, in the order they were stored.</summary>
        public EntityList<GuarantingCondition> GetBySupplierGuarantingContract(long supplierGuarantingContractId)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("SupplierGuarantingContractId", DbType.Int64, GetDbValue(supplierGuarantingContractId));
            // Unlike the single-row GetCustom, this returns every matching row; the false flags
            // let caches be used and skip audit fields.
            return GetCustomList(parameters, "[dbo].[GuarantingConditionGetBySupplierGuarantingContract]", false, false);
        }
    }
}
