// Stand-in for the product's own code: a procedure profile catalog, as the screens' models hold it (part 024).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureProfileCatalogModel : MVCEntityModelBase
    {
    }
}
