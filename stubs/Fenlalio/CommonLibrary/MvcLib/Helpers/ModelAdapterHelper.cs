// Stand-in for the maker's framework: copies the stored entity's stamp from a data contract
// into its model.
namespace Fenlalio.CommonLibrary.MvcLib.Helpers
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.SOA;

    public static class ModelAdapterHelper
    {
        public static void FillModelAudit(this MVCEntityModelBase model, EntityDataContract dc)
        {
            if (model == null || dc == null)
                return;
            model.VersionNumber.Value = dc.VersionNumber;
            model.VersionNumber.OriginalValue = model.VersionNumber.Value;
        }
    }
}
