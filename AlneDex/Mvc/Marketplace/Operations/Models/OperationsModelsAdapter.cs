// Stand-in for the product's own code: the transforms between the marketplace operations service's data contracts and the business
// operation models (part 024's buyer dossier creation).
namespace AlneDex.Mvc.Marketplace.Operations.Models
{
    using AlneDex.Services.Marketplace.Contracts.Operations;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class OperationsModelsAdapter
    {
        // An operation's id, name and location put into the model (a new model when none is given).
        public static OperationModel Transform(OperationModel model, OperationDataContract dc)
        {
            model = model ?? new OperationModel();
            if (dc == null)
                return model;
            model.Id.Value = dc.Id;
            model.Name.Value = dc.Name;
            model.LocationUniqueIdentifier.Value = dc.LocationUniqueIdentifier;
            return model;
        }

        // An operation the operations search lists: its id, name, unique identifier and location put into the model (a new model when
        // none is given).
        public static OperationModel Transform(OperationModel model, OperationDisplayDataDataContract dc)
        {
            model = model ?? new OperationModel();
            if (dc == null)
                return model;
            model.Id.Value = dc.Id;
            model.Name.Value = dc.Name;
            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            model.LocationUniqueIdentifier.Value = dc.LocationUniqueIdentifier;
            return model;
        }

        // A model per operation the search lists, added to the given list (a new list when none is given); the list says whether more
        // follow.
        public static NodeBase<OperationModelValueNode> Transform(NodeBase<OperationModelValueNode> list, CustomListDataContract<OperationDisplayDataDataContract> dcs)
        {
            list = list ?? new NodeBase<OperationModelValueNode>();
            if (dcs == null)
                return list;
            foreach (OperationDisplayDataDataContract dc in dcs)
                list.AddChildNode(new OperationModelValueNode(Transform(null, dc)));
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            return list;
        }
    }
}
