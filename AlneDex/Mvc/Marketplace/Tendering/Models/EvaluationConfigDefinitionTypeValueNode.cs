// Stand-in for the product's own code: a value node holding a EvaluationConfigDefinitionTypeDataContract.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    /// <summary>
    /// Holds one EvaluationConfigDefinitionTypeDataContract as a node of the model tree; storing
    /// and reading the value is left to EnumValueNodeBase.
    /// </summary>
    [Serializable]
    public class EvaluationConfigDefinitionTypeValueNode : EnumValueNodeBase<EvaluationConfigDefinitionTypeDataContract>
    {
        public EvaluationConfigDefinitionTypeValueNode()
        {
        }

        /// <summary>
        /// The parameter is nullable and goes straight to the base, so the node can be built from
        /// null as well as from a member.
        /// </summary>
        public EvaluationConfigDefinitionTypeValueNode(EvaluationConfigDefinitionTypeDataContract? value)
            : base(value)
        {
        }
    }
}
