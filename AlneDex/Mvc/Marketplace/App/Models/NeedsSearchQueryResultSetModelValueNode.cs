// Stand-in for the product's own code: a node of the model tree holding a NeedsSearchQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.App.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class NeedsSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<NeedsSearchQueryResultSetModel>
    {
        public NeedsSearchQueryResultSetModelValueNode()
        {
        }

        public NeedsSearchQueryResultSetModelValueNode(NeedsSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
