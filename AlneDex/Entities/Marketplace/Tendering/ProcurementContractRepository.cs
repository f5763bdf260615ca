// Stand-in for the product's marketplace entities: the procurement contracts' repository.
namespace AlneDex.Entities.Marketplace.Tendering
{
    using System.Data;
    using System.Data.Common;
    using AlneDex.Entities.Marketplace.Guaranting;
    using Fenlalio.CommonLibrary.Entities;

    /// <summary>
    /// The base repository is given the prefix "ProcurementContract" through ProcedurePrefix. This
    /// class supplies the contract's own field parameters and one lookup by unique identifier.
    /// </summary>
    public class ProcurementContractRepository : GuarantingRepository<ProcurementContract>
    {
        protected override string ProcedurePrefix
        {
            get { return "ProcurementContract"; }
        }

        protected override void AddFieldParameters(DbCommand command, ProcurementContract entity)
        {
            // Each parameter is named after the property it carries, and each value goes through
            // GetDbValue. Adding a field to the contract needs a parameter here, a column in
            // FillInternal and a property to match.
            Database.AddInParameter(command, "UniqueIdentifier", DbType.String, GetDbValue(entity.UniqueIdentifier));
            Database.AddInParameter(command, "Reference", DbType.String, GetDbValue(entity.Reference));
            Database.AddInParameter(command, "Description", DbType.String, GetDbValue(entity.Description));
            Database.AddInParameter(command, "RequestUniqueIdentifier", DbType.String, GetDbValue(entity.RequestUniqueIdentifier));
        }

        /// <summary>The contract with the unique identifier, or null when none has it.</summary>
        public ProcurementContract GetByUniqueIdentifier(string uniqueIdentifier)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            // The identifier goes through the same GetDbValue as the saved fields, so a null
            // identifier is passed the same way a null field is saved.
            parameters.AddInParameter("UniqueIdentifier", DbType.String, GetDbValue(uniqueIdentifier));
            return GetCustom(parameters, "[dbo].[ProcurementContractGetByUniqueIdentifier]", false, false);
        }
    }
}
