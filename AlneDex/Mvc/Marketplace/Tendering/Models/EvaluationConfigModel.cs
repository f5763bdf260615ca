// Stand-in for the product's own code: the marketplace evaluation configuration, as the evaluation configuration edit's model holds it (part 024).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class EvaluationConfigModel : MVCEntityModelBase
    {
        public EvaluationConfigModel()
        {
            AddChildNode(DefinitionType = new EvaluationConfigDefinitionTypeValueNode());
        }

        // How the configuration is defined (by characteristic, evaluation items, ...): a new item of a configuration by characteristic
        // is given the lowest price model.
        public EvaluationConfigDefinitionTypeValueNode DefinitionType { get; set; }
    }
}
