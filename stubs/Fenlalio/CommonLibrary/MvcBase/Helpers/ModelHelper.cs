// Stand-in for the maker's framework: copies a model's stored-entity stamp into its data contract.
namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.SOA;

    public static class ModelHelper
    {
        public static void FillAuditData(this EntityDataContract dc, MVCEntityModelBase model)
        {
            if (model == null || dc == null)
                return;
            if (model.VersionNumber.Value.HasValue)
                dc.VersionNumber = model.VersionNumber.Value.Value;
        }
    }
}
