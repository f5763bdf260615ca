// Beside src/: the transforms of the page redirections search (its parameters and found rows, from the data contracts to the
// models), which the page redirection management calls and no TenderingModelsAdapter piece holds.
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System.Linq;
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    public static partial class TenderingModelsAdapter
    {
        /// <summary>Fills the search parameters model (a new one when none is given) with the data contract's.</summary>
        public static SearchQueryParametersModel Transform(SearchQueryParametersModel model, SearchQueryParametersDataContract dc)
        {
            if (dc == null)
                return model;
            if (model == null)
                model = new SearchQueryParametersModel();
            model.AllWords2Search.Value = dc.AllWords2Search;
            model.Id.Value = dc.Id;
            model.Title.Value = dc.Title;
            model.ActiveFrom.Value = dc.ActiveFrom;
            model.ActiveUntil.Value = dc.ActiveUntil;
            model.Status.Value = dc.Status;
            model.SystemDate.Value = dc.SystemDate;
            model.Canceled.Value = dc.Canceled;
            model.StartIdx.Value = dc.StartIdx;
            model.EndIdx.Value = dc.EndIdx;
            model.OrderParam.Value = dc.OrderParam;
            return model;
        }

        /// <summary>Adds the rows found to the list (a new one when none is given); a row already in the list is updated in place.</summary>
        public static NodeBase<SearchQueryResultSetModelValueNode> Transform(NodeBase<SearchQueryResultSetModelValueNode> list, CustomListDataContract<SearchQueryResultSetDataContract> dcs)
        {
            if (dcs == null)
                return list;
            list = list ?? new NodeBase<SearchQueryResultSetModelValueNode>();
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            var held = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
            foreach (SearchQueryResultSetDataContract dc in dcs.Items)
            {
                SearchQueryResultSetModel model;
                if (!held.TryGetValue(dc.InternalUID, out model))
                {
                    model = new SearchQueryResultSetModel();
                    list.AddChildNode(new SearchQueryResultSetModelValueNode(model));
                    held.Add(dc.InternalUID, model);
                }
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Title.Value = dc.Title;
                model.ActiveFrom.Value = dc.ActiveFrom;
                model.ActiveUntil.Value = dc.ActiveUntil;
                model.Status.Value = dc.Status;
            }
            return list;
        }
    }
}
