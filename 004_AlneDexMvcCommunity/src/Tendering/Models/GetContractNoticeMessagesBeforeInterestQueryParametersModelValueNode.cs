using AlneDex.Mvc.Community.Tendering.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Contract notice messages before interest query parameters value node class
    /// </summary>
    [Serializable]
    public class GetContractNoticeMessagesBeforeInterestQueryParametersModelValueNode : GetContractNoticeMessagesBeforeInterestQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Value node default constructor
        /// </summary>
        public GetContractNoticeMessagesBeforeInterestQueryParametersModelValueNode() : base ()
        { }

        /// <summary>
        /// Value node value constructor
        /// </summary>
        /// <param name="value">Query parameters model value</param>
        public GetContractNoticeMessagesBeforeInterestQueryParametersModelValueNode(GetContractNoticeMessagesBeforeInterestQueryParametersModel value) : base(value)
        { }
    }
}
