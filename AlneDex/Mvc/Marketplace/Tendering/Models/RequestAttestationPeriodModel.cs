// Stand-in for the product's own code: a period (a year and, for some time measurements, a fraction of it) for which a request asks an
// attestation document, as part 024's attestation period dialogs build it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Marketplace.Common.Models;

    [Serializable]
    public class RequestAttestationPeriodModel : MVCEntityModelBase
    {
        public RequestAttestationPeriodModel()
        {
            AddChildNode(Year = new Int32ValueNode());
            AddChildNode(YearFraction = new YearFractionsLovValueNode());
        }

        public Int32ValueNode Year { get; set; }

        public YearFractionsLovValueNode YearFraction { get; set; }
    }
}
