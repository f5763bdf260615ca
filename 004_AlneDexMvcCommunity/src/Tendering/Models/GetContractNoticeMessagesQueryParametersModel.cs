using AlneDex.Mvc.Community.Tendering.Models.Generated;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Tendering.Models
{
    /// <summary>
    /// Contract notice messages query parameters model class
    /// </summary>
    [Serializable]
    public class GetContractNoticeMessagesQueryParametersModel : GetContractNoticeMessagesQueryParametersModelGenerated
    {
        /// <summary>
        /// Model default constructor
        /// </summary>
        public GetContractNoticeMessagesQueryParametersModel() : base ()
        { }
    }
}
