// Stand-in for the product's marketplace entities: a financial dossier found by FinancialDossierRepository.FinancialDossierSearch (its id and name).
namespace AlneDex.Entities.Marketplace.Tendering
{
    using System;
    using System.Data;
    using Fenlalio.CommonLibrary.Entities;

    public class FinancialDossierSearchQueryResultSet : BaseEntity
    {
        public string Name { get; set; }

        protected override void FillInternal(IDataReader dr)
        {
            base.FillInternal(dr);
            Name = Convert.ToString(dr.GetValue(dr.GetOrdinal("Name")));
        }
    }
}
