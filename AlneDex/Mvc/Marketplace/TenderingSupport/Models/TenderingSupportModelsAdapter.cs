// Stand-in for the product's own code: turns the tendering support data contracts of a service
// response into the models of a screen's model.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using AlneDex.Services.Marketplace.Contracts.TenderingSupport;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static class TenderingSupportModelsAdapter
    {
        // Adds a model per team found to the list (a new list when none is given); the list's "more"
        // flag says whether the search has further pages.
        public static NodeBase<EvaluationTeamSearchQueryResultSetModelValueNode> Transform(NodeBase<EvaluationTeamSearchQueryResultSetModelValueNode> list, CustomListDataContract<EvaluationTeamSearchQueryResultSetDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<EvaluationTeamSearchQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            foreach (EvaluationTeamSearchQueryResultSetDataContract dc in dcs)
            {
                var model = new EvaluationTeamSearchQueryResultSetModel();
                model.Id.Value = dc.Id;
                model.Name.Value = dc.Name;
                list.AddChildNode(new EvaluationTeamSearchQueryResultSetModelValueNode(model));
            }
            return list;
        }

        // The team's values put into the model (a new model when none is given).
        public static EvaluationTeamModel Transform(EvaluationTeamModel model, EvaluationTeamDataContract dc)
        {
            if (model == null)
                model = new EvaluationTeamModel();
            model.Id.Value = dc.Id;
            model.Name.Value = dc.Name;
            return model;
        }

        // Adds a model per scale found to the list (a new list when none is given); the list's "more"
        // flag says whether the search has further pages.
        public static NodeBase<RelativeEvaluationScaleSearchQueryResultSetModelValueNode> Transform(NodeBase<RelativeEvaluationScaleSearchQueryResultSetModelValueNode> list, CustomListDataContract<RelativeEvaluationScaleSearchQueryResultSetDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<RelativeEvaluationScaleSearchQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            foreach (RelativeEvaluationScaleSearchQueryResultSetDataContract dc in dcs)
            {
                var model = new RelativeEvaluationScaleSearchQueryResultSetModel();
                model.Id.Value = dc.Id;
                model.Name.Value = dc.Name;
                list.AddChildNode(new RelativeEvaluationScaleSearchQueryResultSetModelValueNode(model));
            }
            return list;
        }

        // The scale's values put into the model (a new model when none is given).
        public static RelativeEvaluationScaleModel Transform(RelativeEvaluationScaleModel model, RelativeEvaluationScaleDataContract dc)
        {
            if (model == null)
                model = new RelativeEvaluationScaleModel();
            model.Id.Value = dc.Id;
            model.Name.Value = dc.Name;
            return model;
        }

        // The criteria of an evaluation system search as the service answered them (a new model when none is given).
        public static EvaluationSystemSearchQueryParametersModel Transform(EvaluationSystemSearchQueryParametersModel model, EvaluationSystemSearchQueryParametersDataContract dc)
        {
            if (model == null)
                model = new EvaluationSystemSearchQueryParametersModel();
            if (dc == null)
                return model;
            model.AllWords2Search.Value = dc.AllWords2Search;
            model.TemplateName.Value = dc.TemplateName;
            model.Description.Value = dc.Description;
            model.AssociatedMarketCode.Value = dc.AssociatedMarketCode;
            model.TemplateSharingType.Value = dc.TemplateSharingType;
            model.State.Value = dc.State;
            model.OrderParam.Value = dc.OrderParam;
            model.StartIdx.Value = dc.StartIdx;
            model.EndIdx.Value = dc.EndIdx;
            return model;
        }

        // Adds a model per evaluation system found to the list (a new list when none is given); the
        // list's "more" flag says whether the search has further pages.
        public static NodeBase<EvaluationSystemSearchQueryResultSetModelValueNode> Transform(NodeBase<EvaluationSystemSearchQueryResultSetModelValueNode> list, CustomListDataContract<EvaluationSystemSearchQueryResultSetDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<EvaluationSystemSearchQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            foreach (EvaluationSystemSearchQueryResultSetDataContract dc in dcs)
            {
                var model = new EvaluationSystemSearchQueryResultSetModel();
                model.Id.Value = dc.Id;
                model.TemplateName.Value = dc.TemplateName;
                model.TemplateIdentifier.Value = dc.TemplateIdentifier;
                model.Description.Value = dc.Description;
                model.TemplateSharingType.Value = dc.TemplateSharingType;
                model.ActivationState.Value = dc.ActivationState;
                model.AssociatedMarkets.Value = dc.AssociatedMarkets;
                list.AddChildNode(new EvaluationSystemSearchQueryResultSetModelValueNode(model));
            }
            return list;
        }
    }
}
