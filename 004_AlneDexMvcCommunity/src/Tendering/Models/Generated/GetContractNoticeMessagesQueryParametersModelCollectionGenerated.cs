/*
 * Empty abstract base that types NodeBase to the contract notice messages query parameters model,
 * inheriting everything.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [System.Serializable]
    public abstract class GetContractNoticeMessagesQueryParametersModelCollectionGenerated : NodeBase<GetContractNoticeMessagesQueryParametersModel>
    {
    }
}
