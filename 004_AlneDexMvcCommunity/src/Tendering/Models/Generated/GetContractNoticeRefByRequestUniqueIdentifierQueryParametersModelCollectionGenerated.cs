/*
 * Declares an abstract, serializable collection node whose only type argument is the
 * request-unique-identifier parameters model, and adds no members to the NodeBase it derives from.
 */
#region

using System;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#endregion

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class GetContractNoticeRefByRequestUniqueIdentifierQueryParametersModelCollectionGenerated : NodeBase<GetContractNoticeRefByRequestUniqueIdentifierQueryParametersModel>
    {
    }
}
