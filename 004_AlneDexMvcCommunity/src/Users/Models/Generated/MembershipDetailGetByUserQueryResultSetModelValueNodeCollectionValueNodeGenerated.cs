/*
 * Abstract, memberless, serializable base fixing MVCModelValueNodeCollectionBase's type arguments
 * to the by-user detail value node and the model that node wraps.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Users.Models.Generated
{
    [Serializable]
    public abstract class MembershipDetailGetByUserQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Users.Models.MembershipDetailGetByUserQueryResultSetModelValueNode, AlneDex.Mvc.Community.Users.Models.MembershipDetailGetByUserQueryResultSetModel>
    {
    }
}
