// Stand-in for the product's own code: the transforms between the Marketplace customer management service's leads and the models
// part 024's opportunity dossier creation holds them in.
namespace AlneDex.Mvc.Marketplace.Crm.Models
{
    using System.Collections.Generic;
    using AlneDex.Services.Marketplace.Contracts.Crm;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.SOA;

    public static class CrmModelsAdapter
    {
        // Adds a model per lead found to the list (a new list when none is given).
        public static NodeBase<LeadSimpleSearchQueryResultSetModelValueNode> Transform(NodeBase<LeadSimpleSearchQueryResultSetModelValueNode> list, CustomListDataContract<LeadSimpleSearchQueryResultSetDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<LeadSimpleSearchQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (LeadSimpleSearchQueryResultSetDataContract dc in dcs)
            {
                var model = new LeadSimpleSearchQueryResultSetModel();
                model.Id.Value = dc.Id;
                model.Title.Value = dc.Title;
                model.Status.Value = dc.Status;
                list.AddChildNode(new LeadSimpleSearchQueryResultSetModelValueNode(model));
            }
            return list;
        }

        // The leads of the list as the service holds them.
        public static List<LeadSimpleSearchQueryResultSetDataContract> Transform(NodeBase<LeadSimpleSearchQueryResultSetModelValueNode> list)
        {
            var dcs = new List<LeadSimpleSearchQueryResultSetDataContract>();
            if (list == null)
                return dcs;
            foreach (LeadSimpleSearchQueryResultSetModelValueNode node in list.ChildNodes)
            {
                if (node == null || node.Value == null)
                    continue;
                dcs.Add(new LeadSimpleSearchQueryResultSetDataContract { Id = node.Value.Id.Value, Title = node.Value.Title.Value, Status = node.Value.Status.Value });
            }
            return dcs;
        }

        // The parameters of the leads' search, into the model given (a new one when none is).
        public static LeadSimpleSearchQueryParametersModel Transform(LeadSimpleSearchQueryParametersModel model, LeadSimpleSearchQueryParametersDataContract dc)
        {
            if (model == null)
                model = new LeadSimpleSearchQueryParametersModel();
            if (dc == null)
                return model;
            model.AllWords2Search.Value = dc.AllWords2Search;
            return model;
        }

        // The lead read from the service, into the model given (a new one when none is).
        public static LeadModel Transform(LeadModel model, LeadDataContract dc)
        {
            if (model == null)
                model = new LeadModel();
            if (dc == null)
                return model;
            model.Id.Value = dc.Id;
            model.Status.Value = dc.Status;
            model.DossierUniqueIdentifier.Value = dc.DossierUniqueIdentifier;
            var ids = new NodeBase<Int64ValueNode>();
            if (dc.UserTaskIds != null)
                foreach (long id in dc.UserTaskIds)
                    ids.AddChildNode(new Int64ValueNode(id));
            model.UserTaskIds.Value = ids;
            return model;
        }

        // The lead of the model as the service holds it.
        public static LeadDataContract Transform(LeadModel model)
        {
            if (model == null)
                return null;
            var ids = new List<long>();
            if (model.UserTaskIds.Value != null)
                foreach (Int64ValueNode node in model.UserTaskIds.Value)
                    if (node.Value.HasValue)
                        ids.Add(node.Value.Value);
            return new LeadDataContract
            {
                Id = model.Id.Value,
                Status = model.Status.Value,
                DossierUniqueIdentifier = model.DossierUniqueIdentifier.Value,
                UserTaskIds = ids
            };
        }
    }
}
