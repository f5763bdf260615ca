// Stand-in for the product's own code: a business operation, as the screens' models hold it (part 024).
namespace AlneDex.Mvc.Marketplace.Operations.Models
{
    using System;

    [Serializable]
    public class OperationModel : Generated.OperationModelGenerated
    {
    }
}
