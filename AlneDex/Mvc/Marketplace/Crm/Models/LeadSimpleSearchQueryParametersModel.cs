// Stand-in for the product's own code: the parameters of the CRM service's simple search of leads, as part 024's opportunity dossier
// creation keeps them.
namespace AlneDex.Mvc.Marketplace.Crm.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class LeadSimpleSearchQueryParametersModel : MVCEntityModelBase
    {
        public LeadSimpleSearchQueryParametersModel()
        {
            AllWords2Search = new StringValueNode();
            AddChildNode(AllWords2Search);
        }

        public StringValueNode AllWords2Search { get; set; }
    }
}
