// Stand-in for the product's own code: the SPGR integration of a procedure request or amendment (the budget system's), as part 024's
// SPGR item edit reads it: its items.
namespace AlneDex.Mvc.Marketplace.ExternalIntegration.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class SPGRIntegrationModel : MVCEntityModelBase
    {
        public SPGRIntegrationModel()
        {
            AddChildNode(Items = new SPGRIntegrationItemModelValueNodeCollectionValueNode());
        }

        // The SPGR items (CDP codes) of the integration.
        public SPGRIntegrationItemModelValueNodeCollectionValueNode Items { get; set; }
    }
}
