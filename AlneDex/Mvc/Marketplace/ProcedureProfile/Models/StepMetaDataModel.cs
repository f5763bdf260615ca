// Stand-in for the product's own code: the model of a step of a procedure profile, as the screens' models hold it (part 024). It carries
// the members its callers read; its data contract carries none yet.
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class StepMetaDataModel : MVCEntityModelBase
    {
    }
}
