// Stand-in for the product's marketplace entities: the buyers' guaranting contracts' repository.
namespace AlneDex.Entities.Marketplace.Guaranting
{
    using System.Data;
    using System.Data.Common;
    using Fenlalio.CommonLibrary.Collections;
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
            Database.AddInParameter(command, "OwnerId", DbType.Int64, GetDbValue(entity.OwnerId));
            Database.AddInParameter(command, "PlafondCurrencyCode", DbType.String, GetDbValue(entity.PlafondCurrencyCode));
            Database.AddInParameter(command, "FinancialEntityId", DbType.Int64, GetDbValue(entity.FinancialEntityId));
            Database.AddInParameter(command, "Plafond", DbType.Decimal, GetDbValue(entity.Plafond));
            Database.AddInParameter(command, "ExternalReference", DbType.String, GetDbValue(entity.ExternalReference));
        }

        /// <summary>The active contract of the buyer company with the code, or null when it has none.</summary>
        public BuyerGuarantingContract GetActiveBuyerGuarantingContractByCompanyCode(string companyCode)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("CompanyCode", DbType.String, GetDbValue(companyCode));
            parameters.AddInParameter("State", DbType.Int32, GetDbValue(GuarantingContractStateEnum.Active));
            return GetCustom(parameters, "[dbo].[BuyerGuarantingContractGetActiveByCompanyCode]", false, false);
        }

        /// <summary>The companies whose name holds the text (any case) and that hold a buyer's guaranting contract.</summary>
        public PagedList<CompanyRefsSearchHasGuarantingQueryResultSet> CompanyRefsSearchHasGuaranting(CompanyRefsSearchHasGuarantingQueryParameters args)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("CompanyName", DbType.String, GetDbValue(args.CompanyName));
            return new PagedList<CompanyRefsSearchHasGuarantingQueryResultSet>(GetQueryResultList<CompanyRefsSearchHasGuarantingQueryResultSet>(parameters, "[dbo].[CompanyRefsSearchHasGuaranting]"));
        }

        /// <summary>The financial documents under the contract, in the order they were stored.</summary>
        public CustomList<GetFinancialDocumentsByBuyerGuarantingContractQueryResultSet> GetFinancialDocumentsByBuyerGuarantingContract(GetFinancialDocumentsByBuyerGuarantingContractQueryParameters args)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("BuyerGuarantingContractId", DbType.Int64, GetDbValue(args.BuyerGuarantingContractId));
            return GetQueryResultList<GetFinancialDocumentsByBuyerGuarantingContractQueryResultSet>(parameters, "[dbo].[GetFinancialDocumentsByBuyerGuarantingContract]");
        }

        /// <summary>The contracts of the buyer's company reference, oldest first.</summary>
        public EntityList<BuyerGuarantingContract> GetByOwner(long ownerId)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("OwnerId", DbType.Int64, GetDbValue(ownerId));
            return GetCustomList(parameters, "[dbo].[BuyerGuarantingContractGetByOwner]", false, false);
        }

        /// <summary>The contracts of the buyer's company reference, oldest first (getAuditFields only chose the procedure in the product: no audit fields are kept).</summary>
        public EntityList<BuyerGuarantingContract> GetByOwner(long ownerId, bool getAuditFields)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("OwnerId", DbType.Int64, GetDbValue(ownerId));
            return GetCustomList(parameters, "[dbo].[BuyerGuarantingContractGetByOwner]", false, getAuditFields);
        }

        /// <summary>Puts every listed contract in the given state at once; returns the contracts it changed (an id no contract has changes nothing).</summary>
        public EntityList<BuyerGuarantingContract> BuyerGuarantingContractBulkUpdateState(BuyerGuarantingContractBulkUpdateStateQueryParameters args)
        {
            return BulkUpdateState("BuyerGuarantingContractIds", args.BuyerGuarantingContractIds, args.State);
        }
    }
}
