// Beside src/: the transforms of the page redirections search (its parameters and found rows, from the data contracts to the
// models), which the page redirection management calls and no TenderingModelsAdapter piece holds.
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using System;
    using System.Linq;
    using AlneDex.Services.Community.Contracts.Tendering;
    using Fenlalio.CommonLibrary.MvcLib.Models;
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

        /// <summary>Merges the rows found into the list (a new one when none is given): a row already held is updated in place.</summary>
        public static NodeBase<SearchQueryResultSetModelValueNode> Transform(NodeBase<SearchQueryResultSetModelValueNode> list, CustomListDataContract<SearchQueryResultSetDataContract> dcs)
        {
            return Merge<SearchQueryResultSetModelValueNode, SearchQueryResultSetModel, SearchQueryResultSetDataContract>(list, dcs, (model, dc) =>
            {
                model = model ?? new SearchQueryResultSetModel();
                model.InternalUID = dc.InternalUID;
                model.Id.Value = dc.Id;
                model.Title.Value = dc.Title;
                model.ActiveFrom.Value = dc.ActiveFrom;
                model.ActiveUntil.Value = dc.ActiveUntil;
                model.Status.Value = dc.Status;
                return model;
            });
        }

        /// <summary>Merges the entities of the data contract list into the list (a new one when none is given): one the list holds
        /// (by its InternalUID) is updated in place, another is added.</summary>
        private static NodeBase<TNode> Merge<TNode, TModel, TDc>(NodeBase<TNode> list, CustomListDataContract<TDc> dcs, Func<TModel, TDc, TModel> transform)
            where TNode : MVCModelValueNodeBase<TModel>, new() where TModel : MVCModelBase where TDc : EntityDataContract
        {
            if (dcs != null && dcs.Count > 0)
            {
                list = list ?? new NodeBase<TNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                var held = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (TDc dc in dcs.Items)
                {
                    if (held.ContainsKey(dc.InternalUID))
                        transform(held[dc.InternalUID], dc);
                    else
                        list.AddChildNode(new TNode { Value = transform(null, dc) });
                }
            }
            return list;
        }
    }
}
