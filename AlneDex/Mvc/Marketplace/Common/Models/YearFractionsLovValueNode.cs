// Stand-in for the product's own code: a value node holding a fraction of a year (the period of an attestation document within its
// year), as part 024's attestation period dialogs hold it.
namespace AlneDex.Mvc.Marketplace.Common.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Common;

    [Serializable]
    public class YearFractionsLovValueNode : EnumValueNodeBase<YearFractionsLovDataContract>
    {
        public YearFractionsLovValueNode()
        {
        }
    }
}
