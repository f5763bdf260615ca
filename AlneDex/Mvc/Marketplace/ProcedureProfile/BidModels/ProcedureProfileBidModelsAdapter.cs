// Stand-in for the product's own code: puts the procedure profile's bid data contracts into the screens' models (a request's
// attestation and instruction documents, as pairs of id and name, for the envelope configuration of part 024).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.BidModels
{
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;

    public static class ProcedureProfileBidModelsAdapter
    {
        public static NodeBase<KeyValuePairModelValueNode> Transform(NodeBase<KeyValuePairModelValueNode> models, CustomListDataContract<KeyValuePairDataContract> dataContracts)
        {
            return CommonModelsAdapter.Transform(models, dataContracts);
        }
    }
}
