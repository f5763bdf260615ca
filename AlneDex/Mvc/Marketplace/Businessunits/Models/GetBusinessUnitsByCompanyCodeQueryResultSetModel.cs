// Stand-in for the product's own code: a business unit found by its company's code, as the buyer dossier edit model holds it.
namespace AlneDex.Mvc.Marketplace.Businessunits.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class GetBusinessUnitsByCompanyCodeQueryResultSetModel : MVCEntityModelBase
    {
    }
}
