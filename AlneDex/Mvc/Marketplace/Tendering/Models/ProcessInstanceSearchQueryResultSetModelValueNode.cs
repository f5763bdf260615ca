// Stand-in for the product's own code: a node of the model tree holding a ProcessInstanceSearchQueryResultSetModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcessInstanceSearchQueryResultSetModelValueNode : MVCModelValueNodeBase<ProcessInstanceSearchQueryResultSetModel>
    {
        public ProcessInstanceSearchQueryResultSetModelValueNode()
        {
        }

        public ProcessInstanceSearchQueryResultSetModelValueNode(ProcessInstanceSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
