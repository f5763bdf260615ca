// Stand-in for the product's marketplace entities: the financial documents' repository.
namespace AlneDex.Entities.Marketplace.Tendering
{
    using System.Data;
    using AlneDex.Entities.Marketplace.Guaranting;
    using System.Data.Common;
    using Fenlalio.CommonLibrary.Entities;

    /// <summary>
    /// Saves and reads FinancialDocument rows; its two queries name their stored procedures in
    /// full.
    /// </summary>
    public class FinancialDocumentRepository : GuarantingRepository<FinancialDocument>
    {
        /// <summary>
        /// The prefix handed to the base repository for this entity; the contract query below does
        /// not begin with it, so changing the prefix leaves that query as it is.
        /// </summary>
        protected override string ProcedurePrefix
        {
            get { return "FinancialDocument"; }
        }

        /// <summary>
        /// Sends fourteen fields: eleven of FinancialDocument and three (State,
        /// StateByFinancialEntity, Observation) of its generated base. Each parameter name matches
        /// a column that the FillInternal methods read, so a new field needs a parameter here and a
        /// read there. Only the company ids are sent; the CompanyRef objects cached on the document
        /// are never written.
        /// </summary>
        protected override void AddFieldParameters(DbCommand command, FinancialDocument entity)
        {
            Database.AddInParameter(command, "PaymentMapId", DbType.Int64, GetDbValue(entity.PaymentMapId));
            Database.AddInParameter(command, "BuyerGuarantingContractId", DbType.Int64, GetDbValue(entity.BuyerGuarantingContractId));
            Database.AddInParameter(command, "SupplierCompanyId", DbType.Int64, GetDbValue(entity.SupplierCompanyId));
            Database.AddInParameter(command, "BuyerCompanyId", DbType.Int64, GetDbValue(entity.BuyerCompanyId));
            // Enums go as their Int32 values, so a credit note is sent as 2 and an invoice as 1.
            Database.AddInParameter(command, "Type", DbType.Int32, GetDbValue(entity.Type));
            Database.AddInParameter(command, "State", DbType.Int32, GetDbValue(entity.State));
            Database.AddInParameter(command, "Amount", DbType.Decimal, GetDbValue(entity.Amount));
            Database.AddInParameter(command, "Name", DbType.String, GetDbValue(entity.Name));
            Database.AddInParameter(command, "IssueDate", DbType.DateTime, GetDbValue(entity.IssueDate));
            Database.AddInParameter(command, "PaymentDeadline", DbType.DateTime, GetDbValue(entity.PaymentDeadline));
            Database.AddInParameter(command, "AdvancePayment", DbType.Boolean, GetDbValue(entity.AdvancePayment));
            // Nullable, since the financial entity may not have given the document a state yet.
            Database.AddInParameter(command, "StateByFinancialEntity", DbType.Int32, GetDbValue(entity.StateByFinancialEntity));
            Database.AddInParameter(command, "FinancialDossierFinancialDocumentsId", DbType.Int64, GetDbValue(entity.FinancialDossierFinancialDocumentsId));
            Database.AddInParameter(command, "Observation", DbType.String, GetDbValue(entity.Observation));
        }

        /// <summary>The documents listed in a payment map, in the order they were stored.</summary>
        public EntityList<FinancialDocument> GetByPaymentMap(long paymentMapId)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            // The documents listed in one payment map; an id that matches no map simply yields
            // whatever the procedure returns for it.
            parameters.AddInParameter("PaymentMapId", DbType.Int64, GetDbValue(paymentMapId));
            return GetCustomList(parameters, "[dbo].[FinancialDocumentGetByPaymentMap]", false, false);
        }

        /// <summary>The documents under a buyer's guaranting contract, in the order they were stored.</summary>
        public EntityList<FinancialDocument> GetByBuyerGuarantingContract(long buyerGuarantingContractId)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            // A null args is not possible here: the id is a non-nullable long, so every call
            // filters on some contract.
            parameters.AddInParameter("BuyerGuarantingContractId", DbType.Int64, GetDbValue(buyerGuarantingContractId));
            // This procedure's name begins with "Get" rather than the entity prefix.
            return GetCustomList(parameters, "[dbo].[GetFinancialDocumentsByBuyerGuarantingContract]", false, false);
        }
    }
}
