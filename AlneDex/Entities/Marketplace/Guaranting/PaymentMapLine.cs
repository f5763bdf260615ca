// Stand-in for the product's marketplace entities: a line of a payment map: the financial document it lists, with the
// document's state in the map (table dbo.paymentmapline of 006_AlneDexGuarantingEntitiesContrac/Database/Guaranting.sql).
namespace AlneDex.Entities.Marketplace.Guaranting
{
    using System.Data;

    public class PaymentMapLine : PaymentMapLineGenerated
    {
        private long paymentMapId;
        private long financialDocumentId;

        public long PaymentMapId
        {
            get { return paymentMapId; }
            set { Set("PaymentMapId", ref paymentMapId, value); }
        }

        public long FinancialDocumentId
        {
            get { return financialDocumentId; }
            set { Set("FinancialDocumentId", ref financialDocumentId, value); }
        }

        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            paymentMapId = GetInt64(dr, "PaymentMapId");
            financialDocumentId = GetInt64(dr, "FinancialDocumentId");
        }
    }
}
