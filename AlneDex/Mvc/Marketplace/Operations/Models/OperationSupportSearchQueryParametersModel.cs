// Stand-in for the product's own code: the parameters of the business operations' support search, as the buyer dossier creation's model keeps them (part 024).
namespace AlneDex.Mvc.Marketplace.Operations.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class OperationSupportSearchQueryParametersModel : MVCEntityModelBase
    {
    }
}
