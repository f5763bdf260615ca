// Beside src/: the Directory models adapter's transform of the feedbacks given on a contract (the Directory service's answer, which the
// contract detail view's non-compliances list shows) into their models, which no DirectoryModelsAdapter piece holds: each value copied
// and taken as the original.
namespace AlneDex.Mvc.Community.Directory.Models
{
    using AlneDex.Services.Community.Contracts.Directory;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class DirectoryModelsAdapter
    {
        /// <summary>
        /// Fills one model from one result row, reusing the passed model or making one, and copies
        /// the eight fields the contract detail's non-compliances list shows.
        /// </summary>
        public static GetCompanyFeedbacksByContractQueryResultSetModel Transform(GetCompanyFeedbacksByContractQueryResultSetModel model, GetCompanyFeedbacksByContractQueryResultSetDataContract dc)
        {
            // A null row copies nothing, and the model comes back as passed, null included.
            if (dc != null)
            {
                // A passed model is overwritten field by field, so any edits it held are lost.
                model = model ?? new GetCompanyFeedbacksByContractQueryResultSetModel();
                model.Id.Value = dc.Id; model.Id.OriginalValue = model.Id.Value;
                model.Type.Value = dc.Type; model.Type.OriginalValue = model.Type.Value;
                model.ModifiedDate.Value = dc.ModifiedDate; model.ModifiedDate.OriginalValue = model.ModifiedDate.Value;
                model.IssueDate.Value = dc.IssueDate; model.IssueDate.OriginalValue = model.IssueDate.Value;
                model.EndDate.Value = dc.EndDate; model.EndDate.OriginalValue = model.EndDate.Value;
                model.FineValue.Value = dc.FineValue; model.FineValue.OriginalValue = model.FineValue.Value;
                model.FineCurrencyCode.Value = dc.FineCurrencyCode; model.FineCurrencyCode.OriginalValue = model.FineCurrencyCode.Value;
                model.State.Value = dc.State; model.State.OriginalValue = model.State.Value;
            }
            return model;
        }

        /// <summary>
        /// Builds the grid's nodes from the service's rows, each through the single-row Transform
        /// above with a null model, so every node gets a fresh model.
        /// </summary>
        public static NodeBase<GetCompanyFeedbacksByContractQueryResultSetModelValueNode> Transform(NodeBase<GetCompanyFeedbacksByContractQueryResultSetModelValueNode> list, CustomListDataContract<GetCompanyFeedbacksByContractQueryResultSetDataContract> dcs)
        {
            // A null contract or a null Items leaves the list as passed, possibly null; an empty
            // Items still creates the list and sets its flag but adds no node.
            if (dcs != null && dcs.Items != null)
            {
                list = list ?? new NodeBase<GetCompanyFeedbacksByContractQueryResultSetModelValueNode>();
                // Carries over the service's flag that more rows exist beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // The passed list is not cleared first, and rows are added in the service's order.
                foreach (GetCompanyFeedbacksByContractQueryResultSetDataContract dc in dcs.Items)
                    list.AddChildNode(new GetCompanyFeedbacksByContractQueryResultSetModelValueNode { Value = Transform(null, dc) });
            }
            return list;
        }
    }
}
