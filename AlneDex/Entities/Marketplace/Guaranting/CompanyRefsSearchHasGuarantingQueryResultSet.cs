// Stand-in for the product's marketplace entities: a company that holds a buyer's guaranting contract (a row of
// BuyerGuarantingContractRepository.CompanyRefsSearchHasGuaranting).
namespace AlneDex.Entities.Marketplace.Guaranting
{
    using System;
    using System.Data;
    using Fenlalio.CommonLibrary.Entities;

    public class CompanyRefsSearchHasGuarantingQueryResultSet : BaseEntity
    {
        public string Code { get; set; }

        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            Code = Convert.ToString(dr.GetValue(dr.GetOrdinal("Code")));
        }
    }
}
