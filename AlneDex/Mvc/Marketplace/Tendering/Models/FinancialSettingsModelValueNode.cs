// Stand-in for the product's own code: a node of the model tree holding a FinancialSettingsModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class FinancialSettingsModelValueNode : MVCModelValueNodeBase<FinancialSettingsModel>
    {
        public FinancialSettingsModelValueNode()
        {
        }

        public FinancialSettingsModelValueNode(FinancialSettingsModel value)
            : base(value)
        {
        }
    }
}
