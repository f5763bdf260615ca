// Stand-in for the product's own code: the generated base of the marketplace financial settings of a procedure request or amendment
// (part 024's procedure edit reads the settings' nodes through it).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public abstract class FinancialSettingsModelGenerated : MVCEntityModelBase
    {
    }
}
