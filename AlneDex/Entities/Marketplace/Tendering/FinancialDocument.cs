// Stand-in for the product's marketplace entities: a financial document (an invoice or a credit note) of a
// supplier to a buyer under the buyer's guaranting contract, listed in a payment map, maybe part of a financial dossier.
namespace AlneDex.Entities.Marketplace.Tendering
{
    using System;
    using System.Data;
    using AlneDex.Entities.Marketplace.Guaranting;
    using AlneDex.Entities.Marketplace.References;

    public class FinancialDocument : FinancialDocumentGenerated
    {
        private long? paymentMapId;
        private long? buyerGuarantingContractId;
        private long? supplierCompanyId;
        private long? buyerCompanyId;
        private FinancialDocumentTypeEnum type;
        private decimal amount;
        private string name;
        private DateTime? issueDate;
        private DateTime? paymentDeadline;
        private bool advancePayment;
        private long? financialDossierFinancialDocumentsId;
        private CompanyRef supplierCompany;
        private CompanyRef buyerCompany;

        public long? PaymentMapId
        {
            get { return paymentMapId; }
            set { Set("PaymentMapId", ref paymentMapId, value); }
        }

        public long? BuyerGuarantingContractId
        {
            get { return buyerGuarantingContractId; }
            set { Set("BuyerGuarantingContractId", ref buyerGuarantingContractId, value); }
        }

        public long? SupplierCompanyId
        {
            get { return supplierCompanyId; }
            set { Set("SupplierCompanyId", ref supplierCompanyId, value); }
        }

        /// <summary>The id of the buyer's company reference.</summary>
        public long? BuyerCompanyId
        {
            get { return buyerCompanyId; }
            set { Set("BuyerCompanyId", ref buyerCompanyId, value); buyerCompany = null; }
        }

        /// <summary>The buyer's company reference, read when first asked for (null when the document names none).</summary>
        public CompanyRef BuyerCompany
        {
            get
            {
                if (buyerCompany == null && BuyerCompanyId.HasValue)
                {
                    buyerCompany = CompanyRef.Repository.GetById(BuyerCompanyId.Value);
                }
                return buyerCompany;
            }
        }

        public FinancialDocumentTypeEnum Type
        {
            get { return type; }
            set { Set("Type", ref type, value); }
        }

        public decimal Amount
        {
            get { return amount; }
            set { Set("Amount", ref amount, value); }
        }

        /// <summary>The document's reference (its number).</summary>
        public string Name
        {
            get { return name; }
            set { Set("Name", ref name, value); }
        }

        public DateTime? IssueDate
        {
            get { return issueDate; }
            set { Set("IssueDate", ref issueDate, value); }
        }

        public DateTime? PaymentDeadline
        {
            get { return paymentDeadline; }
            set { Set("PaymentDeadline", ref paymentDeadline, value); }
        }

        /// <summary>Whether the supplier asked for the document to be paid in advance.</summary>
        public bool AdvancePayment
        {
            get { return advancePayment; }
            set { Set("AdvancePayment", ref advancePayment, value); }
        }

        /// <summary>The id of the financial dossier (the contract) the document belongs to, if any.</summary>
        public long? FinancialDossierFinancialDocumentsId
        {
            get { return financialDossierFinancialDocumentsId; }
            set { Set("FinancialDossierFinancialDocumentsId", ref financialDossierFinancialDocumentsId, value); }
        }

        /// <summary>The supplier's company reference, read when first asked for (null when the document names none), or the one given.</summary>
        public CompanyRef SupplierCompany
        {
            get
            {
                if (supplierCompany == null && SupplierCompanyId.HasValue)
                {
                    supplierCompany = CompanyRef.Repository.GetById(SupplierCompanyId.Value);
                }
                return supplierCompany;
            }
            set { supplierCompany = value; }
        }

        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            paymentMapId = GetNullableInt64(dr, "PaymentMapId");
            buyerGuarantingContractId = GetNullableInt64(dr, "BuyerGuarantingContractId");
            supplierCompanyId = GetNullableInt64(dr, "SupplierCompanyId");
            buyerCompanyId = GetNullableInt64(dr, "BuyerCompanyId");
            type = (FinancialDocumentTypeEnum)GetInt32(dr, "Type");
            amount = GetDecimal(dr, "Amount");
            name = dr.IsDBNull(dr.GetOrdinal("Name")) ? null : Convert.ToString(dr.GetValue(dr.GetOrdinal("Name")));
            issueDate = dr.IsDBNull(dr.GetOrdinal("IssueDate")) ? (DateTime?)null : Convert.ToDateTime(dr.GetValue(dr.GetOrdinal("IssueDate")));
            paymentDeadline = dr.IsDBNull(dr.GetOrdinal("PaymentDeadline")) ? (DateTime?)null : Convert.ToDateTime(dr.GetValue(dr.GetOrdinal("PaymentDeadline")));
            advancePayment = Convert.ToBoolean(dr.GetValue(dr.GetOrdinal("AdvancePayment")));
            financialDossierFinancialDocumentsId = GetNullableInt64(dr, "FinancialDossierFinancialDocumentsId");
        }
    }
}
