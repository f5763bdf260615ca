// Stand-in for the product's marketplace entities: a reference to a company, its code and legal name (table dbo.companyref
// of the "Marketplace" database, see 006_AlneDexGuarantingEntitiesContrac/Database/Guaranting.sql).
namespace AlneDex.Entities.Marketplace.References
{
    using System;
    using System.Data;

    public class CompanyRef : CompanyRefGenerated
    {
        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            Code = Convert.ToString(dr.GetValue(dr.GetOrdinal("Code")));
            Name = Convert.ToString(dr.GetValue(dr.GetOrdinal("Name")));
        }
    }
}
