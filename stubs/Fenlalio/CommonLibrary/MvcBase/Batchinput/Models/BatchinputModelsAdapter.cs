// Stand-in for the maker's framework: the batch-input models adapter (parameters between their models and data contracts).
namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
    using Fenlalio.CommonLibrary.SOA;

    public static class BatchinputModelsAdapter
    {
        /// <summary>The parameters as a list to write: a parameter carries no id, so each one goes as a new entity; null when there is none.</summary>
        public static ParameterCUDListDataContract TransformToCUDList(ParameterModelValueNodeCollectionValueNode model)
        {
            ParameterCUDListDataContract dc = null;
            if (model != null && model.HasValue)
            {
                foreach (ParameterModelValueNode item in model.Value)
                {
                    if (dc == null)
                    {
                        dc = new ParameterCUDListDataContract();
                        dc.NewEntities = new CustomListDataContract<ParameterDataContract>();
                        dc.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ParameterDataContract>();
                    }
                    dc.NewEntities.Add(new ParameterDataContract { Name = item.Value.Name.Value, Value = item.Value.Value.Value });
                }
            }
            return dc;
        }

        /// <summary>The parameters of the list read (new and existing ones, in that order) in a new node list.</summary>
        public static NodeBase<ParameterModelValueNode> Transform(NodeBase<ParameterModelValueNode> list, ParameterCUDListDataContract dc)
        {
            NodeBase<ParameterModelValueNode> result = new NodeBase<ParameterModelValueNode>();
            foreach (CustomListDataContract<ParameterDataContract> part in new[] { dc.NewEntities, dc.ExistingEntities })
            {
                if (part == null || part.Items == null)
                {
                    continue;
                }
                foreach (ParameterDataContract parameter in part.Items)
                {
                    ParameterModel model = new ParameterModel();
                    model.Name.Value = parameter.Name;
                    model.Name.OriginalValue = parameter.Name;
                    model.Value.Value = parameter.Value;
                    model.Value.OriginalValue = parameter.Value;
                    result.AddChildNode(new ParameterModelValueNode(model));
                }
            }
            return result;
        }
    }
}
