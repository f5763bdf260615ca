using AlneDex.Mvc.Community.Tendering.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Contract notice messages query parameters value node class
    /// </summary>
    [Serializable]
    public class GetContractNoticeMessagesQueryParametersModelValueNode : GetContractNoticeMessagesQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Value node default constructor
        /// </summary>
        public GetContractNoticeMessagesQueryParametersModelValueNode() : base ()
        { }

        /// <summary>
        /// Value node value constructor
        /// </summary>
        /// <param name="value">Query parameters model value</param>
        public GetContractNoticeMessagesQueryParametersModelValueNode(GetContractNoticeMessagesQueryParametersModel value) : base(value)
        { }
    }
}
