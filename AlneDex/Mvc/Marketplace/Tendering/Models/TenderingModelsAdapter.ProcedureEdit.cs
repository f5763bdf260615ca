// Stand-in for the product's own code: puts the lot data contracts the procedure edit receives (a lot its lot dialog created or
// changed) into a lot model, and lists of lots into their list.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        // A lot as its simple view gives it: into the given model (a new one when none is given).
        public static LotModel Transform(LotModel model, LotSimpleViewDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new LotModel();
            model.Id.Value = dataContract.Id;
            model.Identifier.Value = dataContract.Identifier;
            model.Name.Value = dataContract.Name;
            model.LotNumber.Value = dataContract.LotNumber;
            return model;
        }

        // Lots as their simple views give them: a node per lot added to the given list (a new one when none is given).
        public static NodeBase<LotModelValueNode> Transform(NodeBase<LotModelValueNode> models, CustomListDataContract<LotSimpleViewDataContract> dataContracts)
        {
            if (models == null)
                models = new NodeBase<LotModelValueNode>();
            if (dataContracts == null)
                return models;
            foreach (LotSimpleViewDataContract dataContract in dataContracts)
                models.AddChildNode(new LotModelValueNode(Transform(null as LotModel, dataContract)));
            return models;
        }

        // A lot: into the given model (a new one when none is given).
        public static LotModel Transform(this LotModel model, LotDataContract dataContract)
        {
            if (dataContract == null)
                return model;
            if (model == null)
                model = new LotModel();
            model.Id.Value = dataContract.Id;
            model.Identifier.Value = dataContract.Identifier;
            model.Name.Value = dataContract.Name;
            model.Description.Value = dataContract.Description;
            model.ContentType.Value = dataContract.ContentType;
            model.IsCategoryInherited.Value = dataContract.IsCategoryInherited;
            model.CategoryId.Value = dataContract.CategoryId;
            model.SelectedMainCategory.Value = dataContract.SelectedMainCategory;
            model.LotReplied.Value = dataContract.LotReplied;
            model.LimitRepliesToSmallCompanies.Value = dataContract.LimitRepliesToSmallCompanies;
            return model;
        }
    }
}
