// Stand-in for the product's marketplace entities: the suppliers' guaranting contracts' repository.
namespace AlneDex.Entities.Marketplace.Guaranting
{
    using System.Data;
    using System.Data.Common;
    using Fenlalio.CommonLibrary.Entities;

    public class SupplierGuarantingContractRepository : GuarantingRepository<SupplierGuarantingContract>
    {
        protected override string ProcedurePrefix
        {
            get { return "SupplierGuarantingContract"; }
        }

        protected override void AddFieldParameters(DbCommand command, SupplierGuarantingContract entity)
        {
            Database.AddInParameter(command, "OwnerId", DbType.Int64, GetDbValue(entity.OwnerId));
            Database.AddInParameter(command, "FinancialEntityId", DbType.Int64, GetDbValue(entity.FinancialEntityId));
        }

        /// <summary>The contracts of the supplier's company reference, oldest first (getAuditFields only chose the procedure in the product: no audit fields are kept).</summary>
        public EntityList<SupplierGuarantingContract> GetByOwner(long ownerId, bool getAuditFields)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("OwnerId", DbType.Int64, GetDbValue(ownerId));
            return GetCustomList(parameters, "[dbo].[SupplierGuarantingContractGetByOwner]", false, getAuditFields);
        }
    }
}
