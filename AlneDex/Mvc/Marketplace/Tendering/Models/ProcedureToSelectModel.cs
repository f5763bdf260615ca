// Stand-in for the product's own code: a procedure that can be selected, as the screens' models hold it (part 024).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ProcedureToSelectModel : MVCEntityModelBase
    {
        public ProcedureToSelectModel()
        {
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
        }

        public StringValueNode UniqueIdentifier { get; set; }
    }
}
