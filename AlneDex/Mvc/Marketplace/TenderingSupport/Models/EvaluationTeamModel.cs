// Stand-in for the product's own code: an evaluation team, as the screens' model holds it (part 001).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class EvaluationTeamModel : MVCEntityModelBase
    {
        public EvaluationTeamModel()
        {
            Name = new StringValueNode();
            AddChildNode(Name);
        }

        public StringValueNode Name { get; set; }
    }
}
