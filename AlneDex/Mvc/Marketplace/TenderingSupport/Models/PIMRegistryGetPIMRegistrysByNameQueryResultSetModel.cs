// Stand-in for the product's own code: a registry of the questionnaires' product information (PIM) found by name, as the supplier
// evaluation questionnaire edit (part 024) keeps the list its init gives; no caller reads a member of it.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class PIMRegistryGetPIMRegistrysByNameQueryResultSetModel : MVCEntityModelBase
    {
    }
}
