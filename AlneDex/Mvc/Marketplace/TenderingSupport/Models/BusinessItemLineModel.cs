// Stand-in for the product's own code: a line of a business item (a bill of quantities' line, or a supplier's answer to it), as
// part 024's screens hold it: its id, its identifier and its values by key.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class BusinessItemLineModel : MVCEntityModelBase
    {
        public BusinessItemLineModel()
        {
            Id = new Int64ValueNode();
            AddChildNode(Id);
            Identifier = new StringValueNode();
            AddChildNode(Identifier);
            Values = new BusinessItemLineValueModelValueNodeCollectionValueNode();
            AddChildNode(Values);
        }

        public Int64ValueNode Id { get; set; }

        public StringValueNode Identifier { get; set; }

        public BusinessItemLineValueModelValueNodeCollectionValueNode Values { get; set; }
    }
}
