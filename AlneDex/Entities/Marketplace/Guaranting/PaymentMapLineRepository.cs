// Stand-in for the product's marketplace entities: the payment map lines' repository.
namespace AlneDex.Entities.Marketplace.Guaranting
{
    using System.Data;
    using System.Data.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    /// <summary>
    /// Saves and reads payment map lines through procedures prefixed "PaymentMapLine", sending the
    /// map id, the financial document id and the line's state on insert and update. It also finds
    /// the lines that list one financial document.
    /// </summary>
    public class PaymentMapLineRepository : GuarantingRepository<PaymentMapLine>
    {
        protected override string ProcedurePrefix
        {
            get { return "PaymentMapLine"; }
        }

        protected override void AddFieldParameters(DbCommand command, PaymentMapLine entity)
        {
            Database.AddInParameter(command, "PaymentMapId", DbType.Int64, GetDbValue(entity.PaymentMapId));
            Database.AddInParameter(command, "FinancialDocumentId", DbType.Int64, GetDbValue(entity.FinancialDocumentId));
            // Declared as Int32, matching the integer that the base FillInternal casts back to
            // FinancialDocumentStateEnum.
            Database.AddInParameter(command, "State", DbType.Int32, GetDbValue(entity.State));
        }

        /// <summary>The lines that list the document, in the order they were stored.</summary>
        public EntityList<PaymentMapLine> GetByFinancialDocument(long financialDocumentId)
        {
            RepositoryParameterCollection parameters = new RepositoryParameterCollection();
            parameters.AddInParameter("FinancialDocumentId", DbType.Int64, GetDbValue(financialDocumentId));
            // The result is a list because nothing here limits a document to a single line; the
            // false flags let caches be used and skip audit fields.
            return GetCustomList(parameters, "[dbo].[PaymentMapLineGetByFinancialDocument]", false, false);
        }
    }
}
