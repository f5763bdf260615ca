using AlneDex.Mvc.Community.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// You can not directly modify this class since it is generated form ModelTemplate.t4. Instead modify the .tt file and run the task on the project so it gets regenerated.
    /// Place your code here for extending the GetUnappliedAmendmentNoticesQueryResultSetModelValueNodeGenerated class
    /// </summary>
    [Serializable]
    public class GetUnappliedAmendmentNoticesQueryResultSetModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.GetUnappliedAmendmentNoticesQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Needed alongside the value constructor so the node can still be created without a model.
        /// </summary>
        public GetUnappliedAmendmentNoticesQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Forwards the model unchanged to the generated base constructor.
        /// </summary>
        public GetUnappliedAmendmentNoticesQueryResultSetModelValueNode(GetUnappliedAmendmentNoticesQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
