// Stand-in for the maker's framework: turns the query builder's data contracts into the models of a screen and back.
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;

    public static class QuerybuilderModelsAdapter
    {
        // The rows of the list are added to the node (a new one when it is null).
        public static NodeBase<QueryResultRowModelValueNode> Transform(NodeBase<QueryResultRowModelValueNode> list, CustomListDataContract<QueryResultRowDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<QueryResultRowModelValueNode>();
            if (dcs == null)
                return list;
            list.HasMoreChildNodes = dcs.HasMoreEntities;
            foreach (QueryResultRowDataContract dc in dcs.Items)
            {
                var model = new QueryResultRowModel();
                if (dc.Values != null)
                    foreach (string value in dc.Values)
                        model.Values.Value.AddChildNode(new StringValueNode(value));
                list.AddChildNode(new QueryResultRowModelValueNode(model));
            }
            return list;
        }

        public static NodeBase<QueryResultColumnModelValueNode> Transform(NodeBase<QueryResultColumnModelValueNode> list, CustomListDataContract<QueryResultColumnDataContract> dcs)
        {
            if (list == null)
                list = new NodeBase<QueryResultColumnModelValueNode>();
            if (dcs == null)
                return list;
            foreach (QueryResultColumnDataContract dc in dcs.Items)
                list.AddChildNode(new QueryResultColumnModelValueNode(Transform(dc)));
            return list;
        }

        public static QueryResultColumnModel Transform(QueryResultColumnDataContract dc)
        {
            var model = new QueryResultColumnModel();
            model.Name.Value = dc.Name;
            model.Label.Value = dc.Label;
            return model;
        }

        // The columns a query is asked to answer.
        public static List<QueryResultColumnDataContract> Transform(NodeBase<QueryResultColumnModelValueNode> columns)
        {
            var dcs = new List<QueryResultColumnDataContract>();
            if (columns != null)
                foreach (QueryResultColumnModelValueNode column in columns)
                    if (column.HasValue)
                        dcs.Add(new QueryResultColumnDataContract { Name = column.Value.Name.Value, Label = column.Value.Label.Value });
            return dcs;
        }
    }
}
