// Stand-in for the maker's framework: a column of a custom (query builder) query result.
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class QueryResultColumnModel : MVCInstanceModelBase
    {
        public QueryResultColumnModel()
        {
            Name = new StringValueNode();
            AddChildNode(Name);
            Label = new StringValueNode();
            AddChildNode(Label);
        }

        public StringValueNode Name { get; set; }

        public StringValueNode Label { get; set; }
    }
}
