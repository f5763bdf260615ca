// Stand-in for the product's own code: the action of a step of a procedure profile,
// as the screens' models hold it (part 024).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class StepMetaDataActionModel : MVCEntityModelBase
    {
        public StepMetaDataActionModel()
        {
        }
    }
}
