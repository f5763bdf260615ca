// Stand-in for the product's own code: the transforms between the Marketplace business units service's data contracts and their models
// (part 024's add-business-unit dialog of a procedure team).
namespace AlneDex.Mvc.Marketplace.Businessunits.Models
{
    using AlneDex.Services.Marketplace.Contracts.Businessunits;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static class BusinessunitsModelsAdapter
    {
        // A business unit found by name: its id, name and unique identifier put into the model (a new model when none is given).
        public static GetBusinessUnitsByNameQueryResultSetModel Transform(GetBusinessUnitsByNameQueryResultSetModel model, GetBusinessUnitsByNameQueryResultSetDataContract dc)
        {
            model = model ?? new GetBusinessUnitsByNameQueryResultSetModel();
            if (dc == null)
                return model;
            model.Id.Value = dc.Id;
            model.Name.Value = dc.Name;
            model.UniqueIdentifier.Value = dc.UniqueIdentifier;
            return model;
        }

        // A model per business unit found, added to the given list (a new list when none is given); the list says whether more follow.
        public static NodeBase<GetBusinessUnitsByNameQueryResultSetModelValueNode> Transform(NodeBase<GetBusinessUnitsByNameQueryResultSetModelValueNode> list, CustomListDataContract<GetBusinessUnitsByNameQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<GetBusinessUnitsByNameQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (GetBusinessUnitsByNameQueryResultSetDataContract dc in dcs)
                list.AddChildNode(new GetBusinessUnitsByNameQueryResultSetModelValueNode(Transform(null, dc)));
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            return list;
        }

        // The criteria of a search of business units by name: its name and window put into the model (a new model when none is given).
        public static GetBusinessUnitsByNameQueryParametersModel Transform(GetBusinessUnitsByNameQueryParametersModel model, GetBusinessUnitsByNameQueryParametersDataContract dc)
        {
            model = model ?? new GetBusinessUnitsByNameQueryParametersModel();
            if (dc == null)
                return model;
            model.Name.Value = dc.Name;
            model.StartIdx.Value = dc.StartIdx;
            model.EndIdx.Value = dc.EndIdx;
            return model;
        }

        // A model per business unit of a company added to the given list (a new list when none is given): part 024's workflow view's
        // business units and its select-owner dialog's: each unit's id, key, name and company.
        public static NodeBase<GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNode> Transform(NodeBase<GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNode> list, CustomListDataContract<GetBusinessUnitsByCompanyCodeQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (GetBusinessUnitsByCompanyCodeQueryResultSetDataContract dc in dcs)
            {
                var model = new GetBusinessUnitsByCompanyCodeQueryResultSetModel();
                model.Id.Value = dc.Id;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                model.Name.Value = dc.Name;
                model.ParentCompanyCode.Value = dc.ParentCompanyCode;
                list.AddChildNode(new GetBusinessUnitsByCompanyCodeQueryResultSetModelValueNode(model));
            }
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            return list;
        }
    }
}
