// Stand-in for the product's own code: a requirement of a price list question: its identifier (which its scale's name gives) and the options it may take.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class PriceListRequirementModel : MVCEntityModelBase
    {
        public PriceListRequirementModel()
        {
            AddChildNode(Identifier = new StringValueNode());
            AddChildNode(OptionsList = new PriceListRequirementOptionsListModelValueNodeCollectionValueNode());
        }

        public StringValueNode Identifier { get; set; }
        public PriceListRequirementOptionsListModelValueNodeCollectionValueNode OptionsList { get; set; }
    }
}
