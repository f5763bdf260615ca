using AlneDex.Mvc.Community.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// You can not directly modify this class since it is generated form ModelTemplate.t4. Instead modify the .tt file and run the task on the project so it gets regenerated.
    /// Place your code here for extending the GetSimpleContractNoticeDataByPPIQueryResultSetModelValueNodeGenerated class
    /// </summary>
    [Serializable]
    public class GetSimpleContractNoticeDataByPPIQueryResultSetModelValueNode : AlneDex.Mvc.Community.Tendering.Models.Generated.GetSimpleContractNoticeDataByPPIQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Parameterless constructor for callers that build the node first and set its value
        /// afterwards, such as serializers or model binding.
        /// </summary>
        public GetSimpleContractNoticeDataByPPIQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Passes the model straight to the generated base, which binds it as this node's value;
        /// nothing else is done here.
        /// </summary>
        public GetSimpleContractNoticeDataByPPIQueryResultSetModelValueNode(GetSimpleContractNoticeDataByPPIQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
