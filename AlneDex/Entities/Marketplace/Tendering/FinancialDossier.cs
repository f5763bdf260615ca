// Stand-in for the product's marketplace entities: a financial dossier (the contract a company's financial documents
// belong to, FinancialDocument.FinancialDossierFinancialDocumentsId), by its name and the company that keeps it, and the
// procurement contract it is of.
namespace AlneDex.Entities.Marketplace.Tendering
{
    using System;
    using System.Data;

    public class FinancialDossier : FinancialDossierGenerated
    {
        private string name;
        private string companyCode;
        private string procurementContractUniqueIdentifier;

        public string Name
        {
            get { return name; }
            set { Set("Name", ref name, value); }
        }

        public string CompanyCode
        {
            get { return companyCode; }
            set { Set("CompanyCode", ref companyCode, value); }
        }

        /// <summary>The unique identifier of the procurement contract (ProcurementContract) the dossier is of, if any.</summary>
        public string ProcurementContractUniqueIdentifier
        {
            get { return procurementContractUniqueIdentifier; }
            set { Set("ProcurementContractUniqueIdentifier", ref procurementContractUniqueIdentifier, value); }
        }

        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            name = Convert.ToString(dr.GetValue(dr.GetOrdinal("Name")));
            companyCode = Convert.ToString(dr.GetValue(dr.GetOrdinal("CompanyCode")));
            procurementContractUniqueIdentifier = dr.IsDBNull(dr.GetOrdinal("ProcurementContractUniqueIdentifier")) ? null : Convert.ToString(dr.GetValue(dr.GetOrdinal("ProcurementContractUniqueIdentifier")));
        }
    }
}
