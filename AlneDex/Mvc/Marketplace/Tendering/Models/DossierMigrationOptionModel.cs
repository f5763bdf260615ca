// Stand-in for the product's own code: an option of a dossier's migration, as the buyer dossier edit model holds it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class DossierMigrationOptionModel : MVCEntityModelBase
    {
    }
}
