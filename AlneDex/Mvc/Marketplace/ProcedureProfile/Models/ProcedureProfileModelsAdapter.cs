// Stand-in for the product's own code: puts the procedure profile data contracts into the screens' models (part 024).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static class ProcedureProfileModelsAdapter
    {
        // The step: the given model (a new one when none is given) with the data contract's members.
        public static StepMetaDataModel Transform(StepMetaDataModel model, StepMetaDataDataContract dataContract)
        {
            if (model == null)
                model = new StepMetaDataModel();
            return model;
        }

        // A catalog found: its name and unique name put into the model (a new model when none is given).
        public static ProcedureProfileCatalogIndexedSearchQueryResultSetModel Transform(ProcedureProfileCatalogIndexedSearchQueryResultSetModel model, ProcedureProfileCatalogIndexedSearchQueryResultSetDataContract dc)
        {
            model = model ?? new ProcedureProfileCatalogIndexedSearchQueryResultSetModel();
            if (dc == null)
                return model;
            model.Name.Value = dc.Name;
            model.UniqueName.Value = dc.UniqueName;
            return model;
        }

        // A model per catalog found (a new list when none is given).
        public static NodeBase<ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNode> Transform(NodeBase<ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNode> list, CustomListDataContract<ProcedureProfileCatalogIndexedSearchQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (ProcedureProfileCatalogIndexedSearchQueryResultSetDataContract dc in dcs)
                list.AddChildNode(new ProcedureProfileCatalogIndexedSearchQueryResultSetModelValueNode(Transform(null, dc)));
            return list;
        }

        // The related procedure profile instance: its last attached message put into the model (a new model when none is given).
        public static RelatedPPIModel Transform(RelatedPPIModel model, RelatedPPIDataContract dc)
        {
            model = model ?? new RelatedPPIModel();
            if (dc == null)
                return model;
            model.LastAttachedMessage.Value = dc.LastAttachedMessage;
            return model;
        }
    }
}
