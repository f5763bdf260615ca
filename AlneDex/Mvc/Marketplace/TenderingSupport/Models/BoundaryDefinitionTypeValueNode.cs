// Stand-in for the product's own code: a value node holding a BoundaryDefinitionTypeDataContract (part 001's evaluation system edit model holds it).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class BoundaryDefinitionTypeValueNode : EnumValueNodeBase<BoundaryDefinitionTypeDataContract>
    {
        public BoundaryDefinitionTypeValueNode()
        {
        }

        public BoundaryDefinitionTypeValueNode(BoundaryDefinitionTypeDataContract? value)
            : base(value)
        {
        }
    }
}
