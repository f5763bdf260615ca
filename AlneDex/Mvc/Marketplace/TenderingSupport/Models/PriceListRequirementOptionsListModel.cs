// Stand-in for the product's own code: an option a price list requirement may take (its text, which a scale interval's fixed boundary names).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class PriceListRequirementOptionsListModel : MVCEntityModelBase
    {
        public PriceListRequirementOptionsListModel()
        {
            AddChildNode(OptionValueText = new StringValueNode());
        }

        public StringValueNode OptionValueText { get; set; }
    }
}
