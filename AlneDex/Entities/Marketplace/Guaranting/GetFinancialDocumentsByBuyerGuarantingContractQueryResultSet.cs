// Stand-in for the product's marketplace entities: a financial document under a buyer's guaranting contract (a row of
// BuyerGuarantingContractRepository.GetFinancialDocumentsByBuyerGuarantingContract: its id and reference).
namespace AlneDex.Entities.Marketplace.Guaranting
{
    using System;
    using System.Data;
    using Fenlalio.CommonLibrary.Entities;

    public class GetFinancialDocumentsByBuyerGuarantingContractQueryResultSet : BaseEntity
    {
        public string Name { get; set; }

        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            Name = dr.IsDBNull(dr.GetOrdinal("Name")) ? null : Convert.ToString(dr.GetValue(dr.GetOrdinal("Name")));
        }
    }
}
