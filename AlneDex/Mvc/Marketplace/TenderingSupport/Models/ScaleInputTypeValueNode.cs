// Stand-in for the product's own code: a value node holding a ScaleInputTypeDataContract (part 001's evaluation system edit model holds it).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ScaleInputTypeValueNode : EnumValueNodeBase<ScaleInputTypeDataContract>
    {
        public ScaleInputTypeValueNode()
        {
        }

        public ScaleInputTypeValueNode(ScaleInputTypeDataContract? value)
            : base(value)
        {
        }
    }
}
