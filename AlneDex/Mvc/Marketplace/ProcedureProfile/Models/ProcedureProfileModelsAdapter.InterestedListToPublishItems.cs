// Stand-in for the product's own code: the transforms of the items of a procedure's interested list to publish that part 024's
// publication dialog of the buyer dossier work area reads (a chunk of rows into the model's list) and saves (the rows the buyer changed).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class ProcedureProfileModelsAdapter
    {
        // Adds a model per row to the list (a new list when none is given).
        public static NodeBase<GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode> Transform(
            NodeBase<GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode> list,
            CustomListDataContract<GetProcedureInterestedListToPublishItemsQueryResultSetDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode>();
            if (dcs == null)
                return list;
            foreach (GetProcedureInterestedListToPublishItemsQueryResultSetDataContract dc in dcs)
            {
                var model = new GetProcedureInterestedListToPublishItemsQueryResultSetModel();
                model.Id.Value = dc.Id;
                model.Order.Value = dc.Order;
                model.InterestInReplyingDate.Value = dc.InterestInReplyingDate;
                model.OwnerCompanyCode.Value = dc.OwnerCompanyCode;
                model.ExcludedByBuyer.Value = dc.ExcludedByBuyer;
                list.AddChildNode(new GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode(model));
            }
            return list;
        }

        // The rows of the list as data contracts (an empty list when none is given).
        public static CustomListDataContract<GetProcedureInterestedListToPublishItemsQueryResultSetDataContract> Transform(
            NodeBase<GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode> list)
        {
            var dcs = new CustomListDataContract<GetProcedureInterestedListToPublishItemsQueryResultSetDataContract>();
            if (list == null)
                return dcs;
            foreach (GetProcedureInterestedListToPublishItemsQueryResultSetModelValueNode node in list.ChildNodes)
            {
                if (node == null || node.Value == null)
                    continue;
                var model = node.Value;
                dcs.Add(new GetProcedureInterestedListToPublishItemsQueryResultSetDataContract
                {
                    Id = model.Id.Value ?? 0,
                    Order = model.Order.Value,
                    InterestInReplyingDate = model.InterestInReplyingDate.Value,
                    OwnerCompanyCode = model.OwnerCompanyCode.Value,
                    ExcludedByBuyer = model.ExcludedByBuyer.Value
                });
            }
            return dcs;
        }
    }
}
