// Stand-in for the product's own code: puts the sales contracts of a request, as part 024's supplier's opportunity dossier workspace lists them,
// into their models.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    public static partial class TenderingModelsAdapter
    {
        // The sales contracts: a node per contract added to the given list (a new one when none is given).
        public static NodeBase<SalesContractModelValueNode> Transform(NodeBase<SalesContractModelValueNode> models, CustomListDataContract<SalesContractDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<SalesContractModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (SalesContractDataContract dataContract in dataContracts)
                models.AddChildNode(new SalesContractModelValueNode(Transform((SalesContractModel)null, dataContract)));
            return models;
        }

        // A sales contract: into the given model (a new one when none is given).
        public static SalesContractModel Transform(SalesContractModel model, SalesContractDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new SalesContractModel();
            model.UniqueIdentifier.Value = dataContract.UniqueIdentifier;
            model.Reference.Value = dataContract.Reference;
            model.ReplyUniqueIdentifier.Value = dataContract.ReplyUniqueIdentifier;
            model.SendToBuyerDate.Value = dataContract.SendToBuyerDate;
            model.State.Value = dataContract.State;
            model.BaseState.Value = dataContract.BaseState;
            model.ProfileDocUniqueName.Value = dataContract.ProfileDocUniqueName;
            model.ContractValue.Value = dataContract.ContractValue;
            model.SalesContractCurrencyCode.Value = dataContract.SalesContractCurrencyCode;
            return model;
        }
    }
}
