/*
 * Concrete value node that wraps one by-code-or-name result-set row. Its two constructors either
 * leave the value to the parent or pass the given row model to it.
 */
namespace AlneDex.Mvc.Community.Administration.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [global::System.SerializableAttribute()]
    public class MarketSearchByCodeOrNameQueryResultSetModelValueNode : AlneDex.Mvc.Community.Administration.Models.Generated.MarketSearchByCodeOrNameQueryResultSetModelValueNodeGenerated
    {
        public MarketSearchByCodeOrNameQueryResultSetModelValueNode()
             : base()
        {
        }

        public MarketSearchByCodeOrNameQueryResultSetModelValueNode(AlneDex.Mvc.Community.Administration.Models.MarketSearchByCodeOrNameQueryResultSetModel value)
             : base(value)
        {
        }
    }
}
