// Stand-in for the product's own code: the adapter between the connect service's contracts and the models (the buyer company's
// evaluations of its suppliers, which part 024's comparative analysis edit and business item line map show).
namespace AlneDex.Mvc.Marketplace.Fenlalioconnect.Models
{
    using AlneDex.Mvc.Marketplace.Tendering.Models;
    using AlneDex.Services.Marketplace.Contracts.Fenlalioconnect;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static class FenlalioconnectModelsAdapter
    {
        // A row per evaluation the service returned, in a new list when none is given.
        public static NodeBase<GetEvaluationByBuyerCompanyCodeAndTypeQueryResultSetModelValueNode> Transform(NodeBase<GetEvaluationByBuyerCompanyCodeAndTypeQueryResultSetModelValueNode> list, CustomListDataContract<GetEvaluationByBuyerCompanyCodeAndTypeQueryResultSetDataContract> dcs)
        {
            list = list ?? new NodeBase<GetEvaluationByBuyerCompanyCodeAndTypeQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (GetEvaluationByBuyerCompanyCodeAndTypeQueryResultSetDataContract dc in dcs)
                list.AddChildNode(new GetEvaluationByBuyerCompanyCodeAndTypeQueryResultSetModelValueNode(Transform(null, dc)));
            return list;
        }

        // An evaluation the service returned, into the given model (a new one when none is given).
        public static GetEvaluationByBuyerCompanyCodeAndTypeQueryResultSetModel Transform(GetEvaluationByBuyerCompanyCodeAndTypeQueryResultSetModel model, GetEvaluationByBuyerCompanyCodeAndTypeQueryResultSetDataContract dc)
        {
            if (dc == null)
                return model;
            if (model == null)
                model = new GetEvaluationByBuyerCompanyCodeAndTypeQueryResultSetModel();
            model.CompanyCodeEvaluated.Value = dc.CompanyCodeEvaluated;
            model.SupplierEvaluation.Value = dc.SupplierEvaluation;
            model.Type.Value = dc.Type;
            return model;
        }

        // The evaluations as the services take them.
        public static CustomListDataContract<GetEvaluationByBuyerCompanyCodeAndTypeQueryResultSetDataContract> Transform(this NodeBase<GetEvaluationByBuyerCompanyCodeAndTypeQueryResultSetModelValueNode> list)
        {
            var dcs = new CustomListDataContract<GetEvaluationByBuyerCompanyCodeAndTypeQueryResultSetDataContract>();
            if (list == null)
                return dcs;
            foreach (GetEvaluationByBuyerCompanyCodeAndTypeQueryResultSetModelValueNode node in list)
            {
                if (node.Value == null)
                    continue;
                dcs.Add(new GetEvaluationByBuyerCompanyCodeAndTypeQueryResultSetDataContract
                {
                    CompanyCodeEvaluated = node.Value.CompanyCodeEvaluated.Value,
                    SupplierEvaluation = node.Value.SupplierEvaluation.Value,
                    Type = node.Value.Type.Value
                });
            }
            return dcs;
        }
    }
}
