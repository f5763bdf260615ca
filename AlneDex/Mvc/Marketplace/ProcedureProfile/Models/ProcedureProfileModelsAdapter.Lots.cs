// Stand-in for the product's own code: puts a procedure's lots, as pairs of id and name, into the screens' models (the envelope
// configuration of part 024).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class ProcedureProfileModelsAdapter
    {
        public static NodeBase<KeyValuePairModelValueNode> Transform(NodeBase<KeyValuePairModelValueNode> models, CustomListDataContract<KeyValuePairDataContract> dataContracts)
        {
            return CommonModelsAdapter.Transform(models, dataContracts);
        }
    }
}
