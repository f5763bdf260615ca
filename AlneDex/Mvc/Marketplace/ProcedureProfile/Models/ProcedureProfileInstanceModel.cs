// Stand-in for the product's own code: a procedure profile instance, as part 024's award edit model holds it (its unique identifier,
// the process code of the award edit's dialogs' document links).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ProcedureProfileInstanceModel : MVCModelBase
    {
        public ProcedureProfileInstanceModel()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
        }

        public StringValueNode UniqueIdentifier { get; set; }
    }
}
