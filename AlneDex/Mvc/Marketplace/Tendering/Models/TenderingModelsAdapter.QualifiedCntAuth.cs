// Stand-in for the product's own code: puts a buyer catalogue's qualified contracting authority (data contract) into its model (part
// 024's qualified contracting authority's details).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        // A catalogue's qualified authority: the ids of the lots it may buy from into the given model (a new one when none is given).
        public static QualifiedCntAuthModel Transform(QualifiedCntAuthModel model, QualifiedCntAuthDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new QualifiedCntAuthModel();
            model.LotsIds.Value = new NodeBase<Int64ValueNode>();
            if (dataContract.LotsIds != null)
            {
                foreach (long lotId in dataContract.LotsIds)
                    model.LotsIds.Value.AddChildNode(new Int64ValueNode(lotId));
            }
            return model;
        }
    }
}
