// Stand-in for the product's own code: a buyer dossier found by the related dossiers search, as the buyer dossier edit model holds it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BuyerRelatedDossierSearchQueryResultSetModel : MVCEntityModelBase
    {
    }
}
