/*
 * Abstract, memberless, serializable base fixing MVCModelValueNodeCollectionBase to the
 * membership-by-user value node and the model it wraps, in that order.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class MembershipGetByUserQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Users.Models.MembershipGetByUserQueryResultSetModelValueNode, AlneDex.Mvc.Community.Users.Models.MembershipGetByUserQueryResultSetModel>
    {
    }
}
