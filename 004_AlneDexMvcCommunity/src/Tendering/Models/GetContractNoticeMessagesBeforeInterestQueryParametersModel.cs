using AlneDex.Mvc.Community.Tendering.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Contract notice messages before interest query parameters model class
    /// </summary>
    [Serializable]
    public class GetContractNoticeMessagesBeforeInterestQueryParametersModel : GetContractNoticeMessagesBeforeInterestQueryParametersModelGenerated
    {
        /// <summary>
        /// Model default constructor
        /// </summary>
        public GetContractNoticeMessagesBeforeInterestQueryParametersModel() : base ()
        { }
    }
}
