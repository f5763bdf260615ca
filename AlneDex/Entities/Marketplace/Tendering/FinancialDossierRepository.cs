// Stand-in for the product's marketplace entities: the financial dossiers' repository.
namespace AlneDex.Entities.Marketplace.Tendering
{
    using System.Data;
    using System.Data.Common;
    using AlneDex.Entities.Marketplace.Guaranting;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    /// <summary>
    /// Saves FinancialDossier rows and lists a company's dossiers.
    /// </summary>
    public class FinancialDossierRepository : GuarantingRepository<FinancialDossier>
    {
        protected override string ProcedurePrefix
        {
            get { return "FinancialDossier"; }
        }

        /// <summary>
        /// Three fields, each matching a column that FinancialDossier.FillInternal reads. The
        /// procurement contract identifier may be null when the dossier belongs to no procurement
        /// contract.
        /// </summary>
        protected override void AddFieldParameters(DbCommand command, FinancialDossier entity)
        {
            Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
            Database.AddInParameter(command, "CompanyCode", DbType.String, GetDbValue(entity.CompanyCode));
            Database.AddInParameter(command, "ProcurementContractUniqueIdentifier", DbType.String, GetDbValue(entity.ProcurementContractUniqueIdentifier));
        }

        /// <summary>The financial dossiers of the company, oldest first.</summary>
        public CustomList<FinancialDossierSearchQueryResultSet> FinancialDossierSearch(FinancialDossierSearchQueryParameters args)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            // Filters on the company code alone. The rows come back as
            // FinancialDossierSearchQueryResultSet, which reads only Name beyond its base, so they
            // carry no CompanyCode or contract identifier. A null args throws here, because args
            // is dereferenced.
            parameters.AddInParameter("CompanyCode", DbType.String, GetDbValue(args.CompanyCode));
            return GetQueryResultList<FinancialDossierSearchQueryResultSet>(parameters, "[dbo].[FinancialDossierSearch]");
        }
    }
}
